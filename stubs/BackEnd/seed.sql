-- The back-end stand-in's seed: one ward, one nurse, a few inpatients, the sign categories and
-- some recorded signs.
insert into BM_BMBM00 values (101, '心内科病区'), (201, '心内科');
insert into BM_YGBM00 values (1001, '李护士', 101);
insert into ZY_BRXXB0 (ZYID00, ZYH000, XM0000, XB0000, BRNL00, RYCWH0, DQBQ00, DQKS00, BRZT00, RYRQ00, RYSJ00, SJRYRQ, SJRYSJ, HLJB00) values
    (1, 'Z0001', '王建国', '男', '65岁', '01', 101, 201, '20', '20261201', '09:30', '2026-12-01 09:30:00', '09:30', '二级'),
    (2, 'Z0002', '陈秀英', '女', '52岁', '02', 101, 201, '20', '20261205', '14:10', '2026-12-05 14:10:00', '14:10', '一级'),
    (3, 'Z0003', '刘洋', '男', '38岁', '03', 101, 201, '20', '20261210', '10:00', '2026-12-10 10:00:00', '10:00', '三级');
insert into BQ_TZLB00 (TZLBID, TZLBMC, DW0000, HLDLB0, SFMRTZ, PXXSXH) values
    (0, '体温', '℃', '0', '1', 1), (1, '脉搏', '次/分', '0', '1', 2), (2, '呼吸', '次/分', '0', '1', 3),
    (4, '心率', '次/分', '0', '1', 4), (5, '血压', 'mmHg', '0', '1', 5), (6, '体重', 'kg', '0', '1', 6),
    (7, '大便次数', '次', '0', '1', 7), (8, '尿量', 'ml', '0', '1', 8), (9, '入院时间', null, '0', '0', null),
    (10, '出院时间', null, '0', '0', null), (11, '手术', null, '0', '0', null), (12, '转入', null, '0', '0', null),
    (13, '死亡', null, '0', '0', null), (14, '分娩', null, '0', '0', null), (15, '婴儿转入', null, '0', '0', null);
insert into BQ_BRTZXX (ZYID00, TZLBID, JLRQ00, JLSJ00, TZNR00, LRR000, LRRQ00, LRSJ00) values
    (1, 0, '20261201', '10', '37.2', 1001, '20261201', '10:05:00'), (1, 1, '20261201', '10', '80', 1001, '20261201', '10:05:00'),
    (1, 2, '20261201', '10', '18', 1001, '20261201', '10:05:00'), (1, 0, '20261202', '06', '38.1', 1001, '20261202', '06:10:00'),
    (2, 0, '20261205', '14', '36.8', 1001, '20261205', '14:20:00'), (2, 1, '20261205', '14', '76', 1001, '20261205', '14:20:00');
-- Batch entry: the order and readings a day of the sign categories, the intake and output
-- categories of the intensive care record (HLDLB0 '2'), and the hospital whose summary print shows.
update BQ_TZLB00 set PLXH00 = PXXSXH, LS0000 = case when TZLBID = 5 then '2' when TZLBID > 5 then '1' else '6' end where PXXSXH is not null;
insert into BQ_TZLB00 (TZLBID, TZLBMC, HLDLB0, SFMRTZ) values
    (2015, '入量名称', '2', '0'), (2016, '入量', '2', '0'), (2018, '出量名称', '2', '0'), (2019, '病情及护理措施', '2', '0'), (2020, '出量', '2', '0');
insert into XT_XTCS00 values ('BQ_HLDSSYYMC', 'SERMYY');
-- Patient 1's intensive care intake and output since 07:00 yesterday (the day the database is made).
insert into BQ_BRTZXX (ZYID00, TZLBID, JLRQ00, JLSJ00, TZNR00, LRR000) values
    (1, 2016, strftime('%Y%m%d', 'now', 'localtime', '-1 day'), '09:00:00', '500', 1001), (1, 2016, strftime('%Y%m%d', 'now', 'localtime', '-1 day'), '15:00:00', '300', 1001),
    (1, 2018, strftime('%Y%m%d', 'now', 'localtime', '-1 day'), '12:00:00', '尿', 1001), (1, 2020, strftime('%Y%m%d', 'now', 'localtime', '-1 day'), '12:00:00', '400', 1001);
-- The admission dates as the patient record keeps them, yyyyMMdd.
update ZY_BRXXB0 set SJRYRQ = RYRQ00;
-- Free categories for the entry screens' selector, intake and output; the event categories of
-- the day entry.
insert into BQ_TZLB00 (TZLBID, TZLBMC, DW0000, HLDLB0, SFMRTZ, PXXSXH, PLXH00) values
    (16, '入量', 'ml', '0', '0', 16, 1), (17, '出量', 'ml', '0', '0', 17, 2), (18, '引流量', 'ml', '0', '0', 18, 3),
    (19, '腹围', 'cm', '0', '0', 19, 4), (20, '科室手术', null, '0', '0', null, null), (21, '死亡时间', null, '0', '0', null, null);
-- The 24-hour intake and output columns of the clinical nursing record (HLDLB0 4), which FrmQuote
-- reads through ClinicalNursingConfig.ini.
insert into BQ_TZLB00 (TZLBID, TZLBMC, DW0000, HLDLB0, SFMRTZ, PXXSXH) values
    (41, '入量名称', null, '4', '0', null), (42, '入量', 'ml', '4', '0', null), (43, '出量名称', null, '4', '0', null),
    (44, '出量', 'ml', '4', '0', null), (45, '出量明细', null, '4', '0', null);
-- The patients' stays in the ward: 刘洋 came in from another ward and changed bed.
insert into BQ_BRLDXX (ZYID00, KSH000, BQH000, CH0000, QSZT00, QSRQ00, QSSJ00, JSZT00, JSRQ00, JSSJ00, BZ0000) values
    (1, 201, 101, '01', '新入', '20261201', '09:30:00', null, null, null, null),
    (2, 201, 101, '02', '新入', '20261205', '14:10:00', null, null, null, null),
    (3, 202, 102, '12', '新入', '20261210', '10:00:00', '转出', '20261211', '09:00:00', '普外科'),
    (3, 201, 101, '05', '转入', '20261211', '09:00:00', '转床', '20261212', '08:00:00', '心内科'),
    (3, 201, 101, '03', '转床', '20261212', '08:00:00', null, null, null, null);
insert into SS_YW0000 (SSDH00, ZYGHID, SSMC00, SSRQ00, SSSJ00) values (501, 2, '冠状动脉造影术', '20261207', '09:00:00');
-- The output details of the intensive care record (HLDLB0 2), whose other columns are above; all
-- read through IntenCareUnitNursingConfig.ini.
insert into BQ_TZLB00 (TZLBID, TZLBMC, DW0000, HLDLB0, SFMRTZ, PXXSXH) values (55, '出量明细', null, '2', '0', null);
-- 陈秀英 is critically ill (病危) by an order in force.
insert into BQ_YJYZ00 (ZYID00, ZLXMJC, YZZT00, TZRQ00) values (2, '病危', 1, null), (1, '病重', 4, '20261203');
-- The chart rows and the categories of the chart's events; the nurse may add drain categories.
update BQ_TZLB00 set DYBZ00 = TZLBMC || '(' || DW0000 || ')' where TZLBID in (5, 6, 7, 8);
insert into BQ_TZLB00 (TZLBID, TZLBMC, DW0000, HLDLB0, SFMRTZ, PXXSXH) values
    (22, '手术日数', null, '0', '0', null), (23, '婴儿转出', null, '0', '0', null), (24, '婴儿转院', null, '0', '0', null);
insert into XT_YHGNQX values (1001, 'HS_FRONT_RCGL00_0024');
-- 王建国 moved to 心外科 on his 9th day and had an operation there; 陈秀英 is to leave on 12-12.
update BQ_BRLDXX set JSZT00 = '转出', JSRQ00 = '20261209', JSSJ00 = '15:20:00', BZ0000 = '心内科' where ZYID00 = 1 and QSZT00 = '新入';
insert into BQ_BRLDXX (ZYID00, KSH000, BQH000, CH0000, QSZT00, QSRQ00, QSSJ00, BZ0000) values (1, 203, 101, '05', '转入', '20261209', '15:20:00', '心外科');
update BQ_BRLDXX set JSZT00 = '出院', JSRQ00 = '20261212', JSSJ00 = '10:00:00', BZ0000 = '心内科' where ZYID00 = 2 and QSZT00 = '新入';
update ZY_BRXXB0 set SJCYRQ = '20261212', SJCYSJ = '10:00:00' where ZYID00 = 2;
insert into SS_YW0000 (SSDH00, ZYGHID, SSMC00, SSRQ00, SSSJ00) values (502, 1, '冠状动脉旁路移植术', '20261210', '10:00:00');
-- A hospital-wide sign template category with one template of the usual morning signs.
insert into BQ_TZMBFL (MBFLID, MBFLMC, MBLB00, MBGS00, SYMBKS, SYMBYS, CJR000, YXBZ00, BZ0000) values
    (1, '常规体征', '0', '2', 101, 1001, 1001, '1', null);
insert into BQ_TZMB00 (MBID00, MBFLID, SJ0000, PLXH00, YXBZ00) values (1, 1, '6', 1, '1');
insert into BQ_TZMBMX (MBMXID, MBID00, TZLBID, TZNR00) values (1, 1, 0, '36.5'), (2, 1, 1, '80'), (3, 1, 2, '18');
-- A nurse of another ward, 普外科病区, with a category of her own and one of her ward's.
insert into BM_BMBM00 values (102, '普外科病区');
insert into BM_YGBM00 values (1002, '赵护士', 102);
insert into BQ_TZMBFL (MBFLID, MBFLMC, MBLB00, MBGS00, SYMBKS, SYMBYS, CJR000, YXBZ00, BZ0000) values
    (2, '术后体征', '0', '0', 102, 1002, 1002, '1', null), (3, '普外科体征', '0', '1', 102, 1002, 1002, '1', null);
-- The categories of the general nursing record (HLDLB0 '1'), the items of its templates.
insert into BQ_TZLB00 (TZLBID, TZLBMC, DW0000, HLDLB0, SFMRTZ, PXXSXH) values
    (1001, '意识', null, '1', '0', null), (1002, '饮食', null, '1', '0', null), (1003, '病情观察', null, '1', '0', null);
