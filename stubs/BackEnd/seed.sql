-- The back-end stand-in's seed: one ward, one nurse, a few inpatients, the sign categories and
-- some recorded signs.
insert into BM_BMBM00 values (101, '心内科病区'), (201, '心内科');
insert into BM_YGBM00 values (1001, '李护士', 101);
insert into ZY_BRXXB0 (ZYID00, ZYH000, XM0000, XB0000, BRNL00, RYCWH0, DQBQ00, DQKS00, BRZT00, RYRQ00, RYSJ00, SJRYRQ, SJRYSJ, HLJB00) values
    (1, 'Z0001', '王建国', '男', '65岁', '01', 101, 201, '20', '20261201', '09:30', '2026-12-01 09:30:00', '09:30', '二级'),
    (2, 'Z0002', '陈秀英', '女', '52岁', '02', 101, 201, '20', '20261205', '14:10', '2026-12-05 14:10:00', '14:10', '一级'),
    (3, 'Z0003', '刘洋', '男', '38岁', '03', 101, 201, '20', '20261210', '10:00', '2026-12-10 10:00:00', '10:00', '三级');
insert into BQ_TZLB00 (TZLBID, TZLBMC, DW0000, HLDLB0, SFMRTZ, PXXSXH) values
    (1, '体温', '℃', '0', '1', 1), (2, '脉搏', '次/分', '0', '1', 2), (3, '呼吸', '次/分', '0', '1', 3),
    (4, '心率', '次/分', '0', '1', 4), (5, '血压', 'mmHg', '0', '1', 5), (6, '体重', 'kg', '0', '1', 6),
    (7, '大便次数', '次', '0', '1', 7), (8, '尿量', 'ml', '0', '1', 8), (9, '入院时间', null, '0', '0', null),
    (10, '出院时间', null, '0', '0', null), (11, '手术', null, '0', '0', null), (12, '转入', null, '0', '0', null),
    (13, '死亡', null, '0', '0', null), (14, '分娩', null, '0', '0', null), (15, '婴儿转入', null, '0', '0', null);
insert into BQ_BRTZXX (ZYID00, TZLBID, JLRQ00, JLSJ00, TZNR00, LRR000, LRRQ00, LRSJ00) values
    (1, 1, '20261201', '10', '37.2', 1001, '20261201', '10:05:00'), (1, 2, '20261201', '10', '80', 1001, '20261201', '10:05:00'),
    (1, 3, '20261201', '10', '18', 1001, '20261201', '10:05:00'), (1, 1, '20261202', '06', '38.1', 1001, '20261202', '06:10:00'),
    (2, 1, '20261205', '14', '36.8', 1001, '20261205', '14:20:00'), (2, 2, '20261205', '14', '76', 1001, '20261205', '14:20:00');
-- The chart rows and the categories of the chart's events; the nurse may add drain categories.
update BQ_TZLB00 set DYBZ00 = TZLBMC || '(' || DW0000 || ')' where TZLBID in (5, 6, 7, 8);
insert into BQ_TZLB00 (TZLBID, TZLBMC, DW0000, HLDLB0, SFMRTZ, PXXSXH) values
    (16, '手术日数', null, '0', '0', null), (17, '婴儿转出', null, '0', '0', null), (18, '婴儿转院', null, '0', '0', null),
    (19, '科室手术', null, '0', '0', null), (20, '死亡时间', null, '0', '0', null);
insert into XT_YHGNQX values (1001, 'HS_FRONT_RCGL00_0024');
-- The stays' movements: 王建国 moved to 心外科 on his 9th day, 陈秀英 is to leave on 12-12.
insert into BQ_BRLDXX (ZYID00, KSH000, BQH000, CH0000, QSZT00, QSRQ00, QSSJ00, JSZT00, JSRQ00, JSSJ00, BZ0000) values
    (1, 201, 101, '101-01', '新入', '20261201', '09:30:00', '转出', '20261209', '15:20:00', '心内科'),
    (1, 202, 101, '101-05', '转入', '20261209', '15:20:00', null, null, null, '心外科'),
    (2, 201, 101, '101-02', '新入', '20261205', '14:10:00', '出院', '20261212', '10:00:00', '心内科'),
    (3, 201, 101, '101-03', '新入', '20261210', '10:00:00', null, null, null, '心内科');
update ZY_BRXXB0 set SJCYRQ = '20261212', SJCYSJ = '10:00:00' where ZYID00 = 2;
insert into BA_BRSSXX (LSH000, SSRQ00, SSSJ00) values (1, '20261210', '10:00:00');
