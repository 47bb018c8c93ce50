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
-- A hospital-wide sign template category with one template of the usual morning signs.
insert into BQ_TZMBFL (MBFLID, MBFLMC, MBLB00, MBGS00, SYMBKS, SYMBYS, CJR000, YXBZ00, BZ0000) values
    (1, '常规体征', '0', '2', 101, 1001, 1001, '1', null);
insert into BQ_TZMB00 (MBID00, MBFLID, SJ0000, PLXH00, YXBZ00) values (1, 1, '6', 1, '1');
insert into BQ_TZMBMX (MBMXID, MBID00, TZLBID, TZNR00) values (1, 1, 1, '36.5'), (2, 1, 2, '80'), (3, 1, 3, '18');
