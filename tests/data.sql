-- Company 1 has five invoices in envelope 5 (one with PDF and QR bytes, one with NULLs in every
-- nullable column) and one in envelope 6; company 2 has one in envelope 5; envelope 7 is empty.
DELETE FROM FacturaElectronica;
INSERT INTO FacturaElectronica (EmpresaId, FEFechaAlta, FECabId, SobreEEId, FEIDDocTipoCFE, FEIDDocSerie, FEIDDocNro,
   FEIDDocFchEmis, FEIDDocFmaPago, FETOTMntPagar, FECabEstadoFactura, FEFacturaEnUso, FEPDF, FEPDFName, FEPDFType,
   FEQRImage, FEQRImageName, FEQRImageType) VALUES
   (1, '2024-01-15', 1, 5, 111, 'A', 100, '2024-01-14', 2, 1234.50, 'AE', true, '%PDF-1.4 invoice 100'::bytea, 'factura100', 'pdf', '\x89504e47'::bytea, 'qr100', 'png'),
   (1, '2024-01-15', 2, 5, 101, 'A', 101, '2024-01-15', 1, 10, 'PF', false, NULL, NULL, NULL, NULL, NULL, NULL),
   (1, '2024-01-16', 3, 5, 112, 'B', 7, '2024-01-16', 1, 99.99, 'ER', false, NULL, NULL, NULL, NULL, NULL, NULL),
   (1, '2024-02-01', 4, 5, 113, 'B', 8, '2024-02-01', 1, 5, 'SL', false, NULL, NULL, NULL, NULL, NULL, NULL),
   (1, '2024-02-02', 9, 6, 111, 'C', 1, '2024-02-02', 1, 1, 'AE', false, NULL, NULL, NULL, NULL, NULL, NULL),
   (2, '2024-01-15', 1, 5, 111, 'Z', 1, '2024-01-15', 1, 1, 'AE', false, NULL, NULL, NULL, NULL, NULL, NULL);
INSERT INTO FacturaElectronica (EmpresaId, FEFechaAlta, FECabId, SobreEEId) VALUES (1, '2024-03-01', 5, 5);
