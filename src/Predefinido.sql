-- Rows the program needs before its first user exists. Colours are ARGB integers.
INSERT INTO INTERFACES (id_interfaz, nombre, fondo, grilla, btn_normal, btn_hover, btn_down)
VALUES (1, 'Defecto', -12566464, -10855846, -5880186, -4167950, -8571547);
INSERT INTO PERMISOS (id_permiso, nombre, unidades, estadisticas, usuarios, cuentas, ocupaciones, bar, ventas, operaciones, reservas, cajas, configuracion, verificador)
VALUES (1, 'Administrador', 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1),
       (2, 'Recepción', 0, 0, 0, 0, 1, 1, 1, 1, 1, 1, 0, 0);
INSERT INTO ESTADOS (id_estado, nombre, color, inicial, cancelada, senia)
VALUES (1, 'Pendiente', -23296, 1, 0, 0),
       (2, 'Confirmada', -12799119, 1, 0, 1),
       (3, 'Vencida', -8355712, 0, 0, 0),
       (4, 'Cancelada', -3318692, 0, 1, 0);
INSERT INTO ESTADOS_SIGUIENTES (id_estado, id_siguiente)
VALUES (1, 2), (1, 3), (1, 4), (2, 4), (3, 2), (3, 4);
INSERT INTO CONCEPTOS (id_concepto, descripcion, ingreso, egreso)
VALUES (1, 'Alojamiento', 1, 0),
       (2, 'Ventas', 1, 0);
INSERT INTO SUBCONCEPTOS (id_subconcepto, id_concepto, descripcion, ca)
VALUES (1, 1, 'Pago', 0),
       (2, 1, 'Seña', 0),
       (3, 1, 'A cuenta', 0),
       (4, 2, 'Venta', 0);
INSERT INTO FORMAS_PAGO (id_forma_pago, nombre, acarrear, altera_limite, caja, cotizar, enviar_datos, relevante, solo_cuentas_propias, ver_cuentas)
VALUES (1, 'Efectivo', 1, 1, 1, 0, 0, 1, 0, 0),
       (2, 'Transferencia', 0, 0, 0, 0, 1, 1, 1, 1),
       (3, 'Tarjeta de débito', 0, 0, 0, 0, 0, 1, 0, 0),
       (4, 'Tarjeta de crédito', 0, 0, 0, 0, 0, 1, 0, 0);
INSERT INTO CONFIGURACION (id, hotel_nombre, hotel_direccion, inmo_nombre, inmo_direccion, matricula,
    server_host, puerto, ssl, enviar_email, id_estado_confirmada, id_estado_pendiente, id_estado_vencido,
    id_subconcepto_pago, id_subconcepto_senia, id_subconcepto_venta, id_subconcepto_a_cuenta, id_cuenta_propia, id_forma_pago_ca,
    incluir_adicionales, limpieza_automatizada, condiciones_unidades, altura_filas, version, hora_check_in, hora_check_out)
VALUES (1, '', '', '', '', 0, 'smtp.gmail.com', 587, 1, 0, 2, 1, 3, 1, 2, 4, 3, NULL, NULL, 0, 0, 0, 24, '1.0', 14, 10);
-- Provinces, each with its capital (a person's locality is picked from its province).
INSERT INTO PROVINCIAS (id_provincia, nombre)
VALUES (1, 'Buenos Aires'),
       (2, 'Ciudad Autónoma de Buenos Aires'),
       (3, 'Catamarca'),
       (4, 'Chaco'),
       (5, 'Chubut'),
       (6, 'Córdoba'),
       (7, 'Corrientes'),
       (8, 'Entre Ríos'),
       (9, 'Formosa'),
       (10, 'Jujuy'),
       (11, 'La Pampa'),
       (12, 'La Rioja'),
       (13, 'Mendoza'),
       (14, 'Misiones'),
       (15, 'Neuquén'),
       (16, 'Río Negro'),
       (17, 'Salta'),
       (18, 'San Juan'),
       (19, 'San Luis'),
       (20, 'Santa Cruz'),
       (21, 'Santa Fe'),
       (22, 'Santiago del Estero'),
       (23, 'Tierra del Fuego'),
       (24, 'Tucumán');
INSERT INTO LOCALIDADES (id_localidad, id_provincia, nombre)
VALUES (1, 1, 'La Plata'),
       (2, 2, 'Buenos Aires'),
       (3, 3, 'San Fernando del Valle de Catamarca'),
       (4, 4, 'Resistencia'),
       (5, 5, 'Rawson'),
       (6, 6, 'Córdoba'),
       (7, 7, 'Corrientes'),
       (8, 8, 'Paraná'),
       (9, 9, 'Formosa'),
       (10, 10, 'San Salvador de Jujuy'),
       (11, 11, 'Santa Rosa'),
       (12, 12, 'La Rioja'),
       (13, 13, 'Mendoza'),
       (14, 14, 'Posadas'),
       (15, 15, 'Neuquén'),
       (16, 16, 'Viedma'),
       (17, 17, 'Salta'),
       (18, 18, 'San Juan'),
       (19, 19, 'San Luis'),
       (20, 20, 'Río Gallegos'),
       (21, 21, 'Santa Fe'),
       (22, 22, 'Santiago del Estero'),
       (23, 23, 'Ushuaia'),
       (24, 24, 'San Miguel de Tucumán');
-- bancarias: the usual kinds of account.
INSERT INTO TIPOS_CUENTAS (id_tipo_cuenta, nombre) VALUES (1, 'Caja de ahorro'), (2, 'Cuenta corriente');
INSERT INTO ORIGENES (id_origen, descripcion, comision) VALUES (1, 'Directo', 0);
-- lugares y servicios: the first place type (the tutorial's units go under it), the type of the letting
-- business's units (no screen creates one) and the changes the cleaning forecast counts
-- (a service's duty counts as the change named as its task).
INSERT INTO TIPOS_LUGARES (id_tipo_lugar, descripcion, unidad, unidad_externa) VALUES (1, 'Habitaciones', 1, 0), (2, 'Unidades externas', 1, 1);
INSERT INTO TIPOS_CAMBIOS (id_tipo_cambio, descripcion) VALUES (1, 'Cambio de sábanas'), (2, 'Cambio de toallas');
