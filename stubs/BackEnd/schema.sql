-- The back-end stand-in's tables: the hospital's Oracle tables that the client uses, in SQLite.
-- Dates are text: JLRQ00 and the like 'yyyyMMdd', Oracle DATE columns 'yyyy-MM-dd HH:mm:ss'.
create table BM_BMBM00 (BMBH00 integer primary key, BMMC00 text);
create table BM_YGBM00 (YGBH00 integer primary key, ZWXM00 text, BMBH00 integer);
create table XT_XTCS00 (CSMC00 text primary key, CSZ000 text);
create table ZY_BRXXB0 (ZYID00 integer primary key, ZYH000 text, XM0000 text, XB0000 text, BRNL00 text,
    RYCWH0 text, DQBQ00 integer, DQKS00 integer, BRZT00 text, RYRQ00 text, RYSJ00 text, SJRYRQ text,
    SJRYSJ text, SJCYRQ text, SJCYSJ text, HLJB00 text, ZRZYBZ text);
-- With the stay's latest operation (not struck out) and the whole days since it (0 on its day).
create view VW_BQ_ZYBRLB_YDHL as
    select z.*, k.BMMC00 SSKSMC, cast(julianday('now', 'localtime', 'start of day') - julianday(substr(z.RYRQ00, 1, 4) || '-' || substr(z.RYRQ00, 5, 2) || '-' || substr(z.RYRQ00, 7, 2)) as integer) || '天' RYTSMS,
    s.SSMC00, cast(julianday('now', 'localtime', 'start of day') - julianday(substr(s.SSRQ, 1, 4) || '-' || substr(s.SSRQ, 5, 2) || '-' || substr(s.SSRQ, 7, 2)) as integer) SSTS00
    from ZY_BRXXB0 z left join BM_BMBM00 k on k.BMBH00 = z.DQKS00 left join (select ZYGHID, SSMC00, max(coalesce(SSJSRQ, SSRQ00)) SSRQ from SS_YW0000
    where ifnull(SSJCSJ, '') <> '0' group by ZYGHID) s on s.ZYGHID = z.ZYID00 where z.BRZT00 = '20';
create table BQ_TZLB00 (TZLBID integer primary key, TZLBMC text, DW0000 text, HLDLB0 text, SFMRTZ text,
    PXXSXH integer);
create table BQ_BRTZXX (ID0000 integer primary key autoincrement, ZYID00 integer, TZLBID integer, JLRQ00 text,
    JLSJ00 text, TZNR00 text, YEXM00 text, LRR000 integer, LRRQ00 text, LRSJ00 text, BZ0000 text);
-- A patient's sign records with their category, patient and recorder.
create view VIEW_BQ_BRTZXX_TZLB as
    select t.*, l.TZLBMC, l.DW0000, l.HLDLB0, l.SFMRTZ, l.PXXSXH, z.XM0000, y.ZWXM00 LRRXM0
    from BQ_BRTZXX t join BQ_TZLB00 l on l.TZLBID = t.TZLBID join ZY_BRXXB0 z on z.ZYID00 = t.ZYID00
    left join BM_YGBM00 y on y.YGBH00 = t.LRR000;
-- Sign categories: the readings a day (LS0000: 1 a day, 2 morning and evening, 6 at each time
-- slot) and the order (PLXH00) of the free ones.
alter table BQ_TZLB00 add column PLXH00 integer;
alter table BQ_TZLB00 add column LS0000 text;
-- A patient's stays: admission (新入), transfers (转入), bed changes, discharge, by ward and bed.
create table BQ_BRLDXX (LDLSH0 integer primary key autoincrement, ZYID00 integer, KSH000 integer, BQH000 integer, CH0000 text,
    QSZT00 text, QSRQ00 text, QSSJ00 text, QSCZRQ text, QSCZSJ text, JSZT00 text, JSRQ00 text, JSSJ00 text, BZ0000 text);
-- Operations: applied for (SSQSRQ, SQBQ00, SSZT00) and done (SSRQ00, SSSJ00); SSJCSJ '0' marks one
-- struck out on the temperature chart.
create table SS_YW0000 (SSDH00 integer primary key autoincrement, ZYGHID integer, MZZYBZ text, SQBQ00 integer, SSQSRQ text, SSZT00 text,
    SSMC00 text, SSRQ00 text, SSSJ00 text, SSJSRQ text, SSJSSJ text, SSJCSJ text);
-- The log of the nurses' edits, and the system's notices to the doctors.
create table BQ_HLCZRZ (ID0000 integer primary key autoincrement, ZYID00 integer, TZLBID integer, HLDLB0 text, JLRQ00 text, JLSJ00 text,
    CZLX00 text, CZNR00 text, BZ0000 text, CZR000 integer, CZSJ00 text default (datetime('now', 'localtime')));
create table XT_XTTSXX (ID0000 integer primary key autoincrement, XTDM00 text, FSDX00 text, XXNR00 text,
    CZYKS0 integer, CZYXM0 text, CZRQ00 text, YXQ000 text);
-- The patients' orders (YZZT00 1 to 3 in force, TZRQ00 the date stopped).
create table BQ_YJYZ00 (YZID00 integer primary key autoincrement, ZYID00 integer, ZLXMJC text, YZZT00 integer, TZRQ00 text);
-- A stay's record (LSH000 is its ZYID00): the death date and time.
create table BA_BRZYXX (LSH000 integer primary key, SWRQ00 text, SWSJ00 text);
-- Texts kept for a patient's nursing record pages: 科室流转 and 床位流转 of a page (YM0000), the
-- corrected 转科时间 of a movement (LDLSH0, 'yyyyMMdd HH:mm:ss').
create table BQ_BRHLBT (ID0000 integer primary key autoincrement, ZYID00 integer, HLDLB0 text, YM0000 integer,
    BTNR00 text, BZ0000 text, LDLSH0 integer);
-- Births recorded on the mother's stay: the newborn's name, birth date ('yyyy-MM-dd') and time,
-- delivery method, whether it is shown on the chart (SFTWXS), height and weight (g).
create table BQ_JSXX00 (ID0000 integer primary key autoincrement, ZYID00 integer, YEXM00 text, YECSRQ text,
    YECSSJ text, FMFS00 text, SFTWXS text, YESG00 numeric, YETZ00 numeric);
-- Front-end functions granted to a user.
create table XT_YHGNQX (YGBH00 integer, GNID00 text);
-- A category's row label under the temperature chart (DYBZ00) and the departments it is for (KSTYXM).
alter table BQ_TZLB00 add column DYBZ00 text;
alter table BQ_TZLB00 add column KSTYXM text;
-- Sign templates: categories of a class MBLB00 (0 signs, 1 general, 2 critical care records) kept
-- for a scope MBGS00 (0 the user SYMBYS, 1 the ward SYMBKS, 2 the hospital), their templates (one
-- time of day each) and the template items (a value per sign category).
create table BQ_TZMBFL (MBFLID integer primary key autoincrement, MBFLMC text, MBLB00 text, MBGS00 text,
    SYMBKS integer, SYMBYS integer, CJR000 integer, YXBZ00 text, BZ0000 text);
create table BQ_TZMB00 (MBID00 integer primary key autoincrement, MBFLID integer, SJ0000 text, PLXH00 integer,
    YXBZ00 text);
create table BQ_TZMBMX (MBMXID integer primary key autoincrement, MBID00 integer, TZLBID integer, TZNR00 text);
create view VIEW_TZMB_WITH_TZMBMX as
    select m.MBFLID BQ_TZMB00_MBFLID, m.SJ0000 BQ_TZMB00_SJ0000, m.PLXH00 BQ_TZMB00_PLXH00, m.YXBZ00 BQ_TZMB00_YXBZ00,
        x.MBID00 BQ_TZMBMX_MBID00, x.MBMXID BQ_TZMBMX_MBMXID, x.TZLBID BQ_TZMBMX_TZLBID, x.TZNR00 BQ_TZMBMX_TZNR00
    from BQ_TZMB00 m join BQ_TZMBMX x on x.MBID00 = m.MBID00;
