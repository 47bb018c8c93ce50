-- The back-end stand-in's tables: the hospital's Oracle tables that the client uses, in SQLite.
-- Dates are text: JLRQ00 and the like 'yyyyMMdd', Oracle DATE columns 'yyyy-MM-dd HH:mm:ss'.
create table BM_BMBM00 (BMBH00 integer primary key, BMMC00 text);
create table BM_YGBM00 (YGBH00 integer primary key, ZWXM00 text, BMBH00 integer);
create table XT_XTCS00 (CSMC00 text primary key, CSZ000 text);
create table ZY_BRXXB0 (ZYID00 integer primary key, ZYH000 text, XM0000 text, XB0000 text, BRNL00 text,
    RYCWH0 text, DQBQ00 integer, DQKS00 integer, BRZT00 text, RYRQ00 text, RYSJ00 text, SJRYRQ text,
    SJRYSJ text, SJCYRQ text, SJCYSJ text, HLJB00 text, ZRZYBZ text);
create view VW_BQ_ZYBRLB_YDHL as
    select z.*, k.BMMC00 SSKSMC from ZY_BRXXB0 z left join BM_BMBM00 k on k.BMBH00 = z.DQKS00 where z.BRZT00 = '20';
create table BQ_TZLB00 (TZLBID integer primary key, TZLBMC text, DW0000 text, HLDLB0 text, SFMRTZ text,
    PXXSXH integer);
create table BQ_BRTZXX (ID0000 integer primary key autoincrement, ZYID00 integer, TZLBID integer, JLRQ00 text,
    JLSJ00 text, TZNR00 text, YEXM00 text, LRR000 integer, LRRQ00 text, LRSJ00 text, BZ0000 text);
-- A patient's sign records with their category, patient and recorder.
create view VIEW_BQ_BRTZXX_TZLB as
    select t.*, l.TZLBMC, l.DW0000, l.HLDLB0, l.SFMRTZ, l.PXXSXH, z.XM0000, y.ZWXM00 LRRXM0
    from BQ_BRTZXX t join BQ_TZLB00 l on l.TZLBID = t.TZLBID join ZY_BRXXB0 z on z.ZYID00 = t.ZYID00
    left join BM_YGBM00 y on y.YGBH00 = t.LRR000;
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
