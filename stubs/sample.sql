-- Sample rows for trying EvriRel against the SQL Server stand-in.
insert into cs_shipment values (1001, '2026-03-15 00:00:00', 'V01', '012E', 0), (1002, '2026-04-02 00:00:00', 'V02', '104W', 1), (1003, '2026-05-01 00:00:00', 'V01', '014E', 0), (1004, '2026-06-20 00:00:00', 'V01', '020E', 1);
insert into cs_packinglist values (1, 1001, 'CNP1', 'SH01', 'P5001'), (2, 1001, 'CNP2', 'SH01', 'P5002'), (3, 1001, 'CNP3', 'NB02', 'P5003'), (4, 1002, 'CNP4', 'SH01', 'P5004'), (5, 1004, 'CNP5', 'XX09', 'P5005'), (6, 1004, 'CNP6', 'SH01', 'P5006');
insert into cs_packinglistdetails values
 (1, 'ST100', 'RED', 'L1', 'D1', 1, 10, 240, 12.5, 20, 15, 10, 'INV-01', 'BL-A'),
 (1, 'ST100', 'BLU', 'L1', 'D1', 11, 20, 240, 12.5, 20, 15, 10, 'INV-01', 'BL-A'),
 (2, 'ST200', 'RED', 'L2', 'D2', 1, 5, 60, 8, 18, 12, 9, 'INV-01', 'BL-A'),
 (3, 'ST300', 'GRN', 'L1', 'D1', 21, 24, 96, 10, 20, 15, 12, 'INV-02', 'BL-B'),
 (4, 'ST100', 'RED', 'L1', 'D1', 31, 36, 144, 11, 20, 15, 10, 'INV-03', 'BL-C'),
 (5, 'ST300', 'GRN', 'L1', 'D1', 41, 42, 48, 10, 20, 15, 12, 'INV-04', 'BL-D'),
 (6, 'ST100', 'RED', 'L1', 'D1', 43, 45, 72, 12.5, 20, 15, 10, null, null);
insert into zzcordrh values ('P5001', 'SH01', '2026-03-15 00:00:00'), ('P5002', 'SH01', '2026-03-20 00:00:00'), ('P5003', 'NB02', '2026-03-15 00:00:00'), ('P5004', 'SH01', '2026-04-10 00:00:00'), ('P5005', 'XX09', '2026-06-20 00:00:00'), ('P5006', 'SH01', '2026-06-20 00:00:00');
insert into zzxlocar values ('SH01', 'SHANGHAI KNITTING CO.'), ('NB02', 'NINGBO GARMENT FACTORY');
insert into zzmvessl values ('V01', 'EVER GLORY'), ('V02', 'MSC ANNA');
insert into zzxscolr values ('ST100', 'RED', 'L1', 'D1', 24), ('ST100', 'BLU', 'L1', 'D1', 24), ('ST200', 'RED', 'L2', 'D2', 12), ('ST300', 'GRN', 'L1', 'D1', 24);
insert into cs_rfq values
 ('A', 'SP27', 'SH01', 'GRP1', 'ST100', 'RED', 'L1', 'D1', 'CREW NECK TEE', 'RED', '1PK', 1200, 'FOB', 3.25, 0.15, '2026-06-01 00:00:00', 'M01', 'OPEN', 'anna', '2026-02-01 00:00:00'),
 ('A', 'FA27', 'SH01', 'GRP1', 'ST200', 'BLU', 'L2', 'D2', 'V NECK TEE', 'BLUE', '2PK', 800, 'FOB', 4.1, 0.15, '2026-09-01 00:00:00', 'M01', 'BID', 'anna', '2026-02-03 00:00:00'),
 ('B', 'SP27', 'NB02', 'GRP2', 'ST300', 'GRN', 'L1', 'D1', 'POLO SHIRT', 'GREEN', '1PK', 500, 'CIF', 6.75, 0.2, '2026-06-15 00:00:00', 'M02', 'OPEN', 'ben', '2026-02-05 00:00:00'),
 ('C', 'SP27', 'SH01', 'GRP3', 'ST400', 'BLK', 'L3', 'D1', 'HOODIE', 'BLACK', '1PK', 300, 'FOB', 9.5, 0.25, '2026-07-01 00:00:00', 'M03', 'CLOSED', 'carl', '2026-02-07 00:00:00');
