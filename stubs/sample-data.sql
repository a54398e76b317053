-- Sample data for the schema of src/Database/XRefTool.sql: made-up parts, type names in upper case.
INSERT INTO [Suppliers] VALUES (1, 'OBSARIA');
INSERT INTO [Suppliers] VALUES (2, 'ACME');
INSERT INTO [Suppliers] VALUES (3, 'GLOBEX');
INSERT INTO [Families] VALUES (1, 'Voltage regulator');
INSERT INTO [Families] VALUES (2, 'Transistor');
INSERT INTO [Families] VALUES (3, 'Op amp');
INSERT INTO [Packages] VALUES (1, 'TO220');
INSERT INTO [Packages] VALUES (2, 'SOT23');
INSERT INTO [Packages] VALUES (3, 'SO8');
-- OBSARIA types
INSERT INTO [Types] VALUES (1, 'OBX7805', 1, 1);
INSERT INTO [Types] VALUES (2, 'OBX7805A', 1, 1);
INSERT INTO [Types] VALUES (3, 'OBX2222', 1, 2);
-- AC7805 is crossed to two OBSARIA parts, AC7805B shares its prefix, GX358 has no cross,
-- and IN2222 is the name of two types.
INSERT INTO [Types] VALUES (10, 'AC7805', 2, 1);
INSERT INTO [Types] VALUES (11, 'AC7805B', 2, 1);
INSERT INTO [Types] VALUES (12, 'GX358', 3, 3);
INSERT INTO [Types] VALUES (13, 'IN2222', 2, 2);
INSERT INTO [Types] VALUES (14, 'IN2222', 3, 2);
INSERT INTO [Products] VALUES (1, 1, 1, 'http://www.vendor.example/products/OBX7805', 'Active');
INSERT INTO [Products] VALUES (2, 2, 1, 'http://www.vendor.example/products/OBX7805A', 'Active');
INSERT INTO [Products] VALUES (3, 3, 2, 'http://www.vendor.example/products/OBX2222', 'Not for new designs');
INSERT INTO [Products] VALUES (10, 10, 1, NULL, NULL);
INSERT INTO [Products] VALUES (11, 11, 1, NULL, NULL);
INSERT INTO [Products] VALUES (12, 12, 3, NULL, NULL);
INSERT INTO [Products] VALUES (13, 13, 2, NULL, NULL);
INSERT INTO [Products] VALUES (14, 14, 2, NULL, NULL);
INSERT INTO [Crosses] VALUES (10, 1, 'Drop-in', 'Same pinning');
INSERT INTO [Crosses] VALUES (10, 2, 'Functional', 'Higher output current');
INSERT INTO [Crosses] VALUES (11, 2, 'Functional', NULL);
INSERT INTO [Crosses] VALUES (13, 3, 'Drop-in', NULL);
INSERT INTO [OfflineGlobalVariables] VALUES ('2026-12-01 00:00:00', '2026.12');
