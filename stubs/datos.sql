-- Datos de ejemplo para el stand-in de SQL Server (stubs/ServidorSql): dos carpetas, tres aduanas
-- y dos clientes. La carpeta 1001 tiene cliente y aduanas; la 1002 no tiene CUIT.
INSERT INTO dbo.aduana (id, descripcion) VALUES
    ('001', 'BUENOS AIRES'),
    ('073', 'EZEIZA'),
    ('033', 'ROSARIO');

INSERT INTO dbo.clientes (Cuit, Nombre, Domicilio, email, Telefonos, localidad, codpost) VALUES
    ('30-71234567-8', 'IMPORTADORA DEL SUR S.A.', 'Av. Belgrano 1234', 'compras@delsur.com.ar', '011 4321-0000', 'CABA', '1092'),
    ('30-70000001-5', 'METALURGICA NORTE S.R.L.', 'Ruta 9 km 300', 'info@mnorte.com.ar', '0341 400-1111', 'ROSARIO', '2000');

INSERT INTO CARATULA (interno, FECHA, fechaalta, identificador_externo, CUITCLIENTE, IDADUANA, IDADUANASAL,
                      FOBDIVISAS, SEGURODIVISAS, DCKgNeto, FOBDIVCAMBIO, idempresa, FACTURAS, FACTURA1, FACTURA7,
                      DJAI_FECHA_EMB_APROX, DJAI_FECHA_ARRIB_APROX) VALUES
    ('1001', '2026-03-15', '2026-03-10', 'OE-4455', '30-71234567-8', '001', '073',
     '12500.50', '125.00', 1520.75, 1.5, 7, 'A-0001-00001234', 'A-0001-00000001', 'A-0001-00000007',
     '2026-04-01', '2026-04-20'),
    ('1002', '2026-05-02', '2026-05-01', 'OE-7788', NULL, '033', NULL,
     '800.00', NULL, 42.5, NULL, 7, NULL, NULL, NULL,
     NULL, NULL);
