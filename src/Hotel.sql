-- Tables of the program (SQL Server and SQLite alike: no IDENTITY, the program gives ids as MAX(id)+1).
-- Settings: one row (id 1).
CREATE TABLE CONFIGURACION (
    id int NOT NULL PRIMARY KEY,
    hotel_nombre nvarchar(100), hotel_direccion nvarchar(200), hotel_telefono nvarchar(50), hotel_celular nvarchar(50),
    hotel_pagina nvarchar(200), hotel_slogan nvarchar(200), hotel_url_logo nvarchar(300), hotel_logo varbinary(max),
    inmo_nombre nvarchar(100), inmo_direccion nvarchar(200), inmo_telefono nvarchar(50), inmo_celular nvarchar(50),
    inmo_pagina nvarchar(200), inmo_slogan nvarchar(200), inmo_url_logo nvarchar(300), inmo_logo varbinary(max),
    matricula int NOT NULL,
    server_host nvarchar(100), puerto int NOT NULL, ssl bit NOT NULL, enviar_email bit NOT NULL,
    id_estado_confirmada int, id_estado_pendiente int, id_estado_vencido int,
    id_subconcepto_pago int, id_subconcepto_senia int, id_subconcepto_venta int, id_subconcepto_a_cuenta int,
    id_cuenta_propia int, id_forma_pago_ca int,
    incluir_adicionales bit NOT NULL, limpieza_automatizada bit NOT NULL, condiciones_unidades bit NOT NULL,
    altura_filas int NOT NULL, version nvarchar(20), hora_check_in int NOT NULL, hora_check_out int NOT NULL
);
-- Colours are stored as ARGB integers.
CREATE TABLE INTERFACES (
    id_interfaz int NOT NULL PRIMARY KEY, nombre nvarchar(50) NOT NULL,
    fondo int NOT NULL, grilla int NOT NULL, btn_normal int NOT NULL, btn_hover int NOT NULL, btn_down int NOT NULL
);
CREATE TABLE PERMISOS (
    id_permiso int NOT NULL PRIMARY KEY, nombre nvarchar(50) NOT NULL,
    unidades bit NOT NULL, estadisticas bit NOT NULL, usuarios bit NOT NULL, cuentas bit NOT NULL, ocupaciones bit NOT NULL,
    bar bit NOT NULL, ventas bit NOT NULL, operaciones bit NOT NULL, reservas bit NOT NULL, cajas bit NOT NULL,
    configuracion bit NOT NULL, verificador bit NOT NULL
);
-- pin and password_mail as Seguridad.Encriptar gives them.
CREATE TABLE USUARIOS (
    dni int NOT NULL PRIMARY KEY, nombre nvarchar(100) NOT NULL, telefono nvarchar(50), celular nvarchar(50),
    direccion nvarchar(200), mail nvarchar(100), id_localidad int, id_permiso int NOT NULL, pin nvarchar(100),
    id_interfaz int NOT NULL, password_mail nvarchar(200), alta bit NOT NULL
);
CREATE TABLE ESTADOS (
    id_estado int NOT NULL PRIMARY KEY, nombre nvarchar(50) NOT NULL, color int NOT NULL,
    inicial bit NOT NULL, cancelada bit NOT NULL, senia bit NOT NULL
);
-- The states a booking in id_estado may move to.
CREATE TABLE ESTADOS_SIGUIENTES (
    id_estado int NOT NULL, id_siguiente int NOT NULL, PRIMARY KEY (id_estado, id_siguiente)
);
CREATE TABLE CONCEPTOS (
    id_concepto int NOT NULL PRIMARY KEY, descripcion nvarchar(100) NOT NULL, ingreso bit NOT NULL, egreso bit NOT NULL
);
CREATE TABLE SUBCONCEPTOS (
    id_subconcepto int NOT NULL PRIMARY KEY, id_concepto int NOT NULL, descripcion nvarchar(100) NOT NULL, ca bit NOT NULL,
    id_unidad int
);
CREATE TABLE FORMAS_PAGO (
    id_forma_pago int NOT NULL PRIMARY KEY, nombre nvarchar(50) NOT NULL,
    acarrear bit NOT NULL, altera_limite bit NOT NULL, caja bit NOT NULL, cotizar bit NOT NULL, enviar_datos bit NOT NULL,
    relevante bit NOT NULL, solo_cuentas_propias bit NOT NULL, ver_cuentas bit NOT NULL
);
CREATE TABLE CUENTAS (
    id_cuenta int NOT NULL PRIMARY KEY, titular nvarchar(100) NOT NULL, cbu nvarchar(30), cuit_cuil nvarchar(20),
    es_cuit bit NOT NULL, nro_cuenta nvarchar(30), propia bit NOT NULL,
    id_banco int, id_sucursal int, id_tipo_cuenta int, dni_propietario int, alta bit NOT NULL
);
-- Bookings, their stays and the occupations of units.
CREATE TABLE RESERVAS (
    id_reserva int NOT NULL PRIMARY KEY, desde datetime NOT NULL, hasta datetime NOT NULL, id_estado int NOT NULL,
    alta bit NOT NULL, precio decimal(18,2) NOT NULL, observaciones nvarchar(1000), comentarios nvarchar(1000),
    dni_cliente int, dni_usuario int, id_origen int, Fecha_Creada datetime NOT NULL, credito decimal(18,2) NOT NULL, cerrada bit NOT NULL,
    comida int NOT NULL
);
CREATE TABLE OCUPACIONES (
    id_ocupacion int NOT NULL PRIMARY KEY, id_lugar int NOT NULL, desde datetime NOT NULL, hasta datetime NOT NULL,
    descripcion nvarchar(200), importe decimal(18,2) NOT NULL
);
CREATE TABLE ESTADIAS (
    id_ocupacion int NOT NULL PRIMARY KEY, id_reserva int NOT NULL
);
CREATE TABLE COMPLEJAS (
    id_ocupacion int NOT NULL PRIMARY KEY, Pasajeros int NOT NULL, id_tipo int, id_paquete int, cuna bit NOT NULL
);
-- Cash desks and their operations.
CREATE TABLE CAJAS (
    id_caja int NOT NULL PRIMARY KEY, fecha datetime NOT NULL, cerrada bit NOT NULL
);
CREATE TABLE OPERACIONES (
    id_operacion int NOT NULL PRIMARY KEY, id_caja int NOT NULL, id_forma_pago int NOT NULL, id_subconcepto int NOT NULL,
    dni_usuario int, importe decimal(18,2) NOT NULL, comentario nvarchar(500), fecha datetime NOT NULL,
    ingreso bit NOT NULL, verificada bit NOT NULL
);
CREATE TABLE PAGOS (
    id_operacion int NOT NULL PRIMARY KEY, id_ocupacion int NOT NULL, cotizacion decimal(18,2) NOT NULL
);
CREATE TABLE SENIAS (
    id_operacion int NOT NULL PRIMARY KEY, pendiente bit NOT NULL, fecha_venc datetime
);
CREATE TABLE [CONTRATOS-OPERACIONES] (
    id_contrato int NOT NULL, id_operacion int NOT NULL PRIMARY KEY
);
-- One row a change, for the other workstations: what changed (ids, 0 for none) and how (A alta, M modificación, B baja).
CREATE TABLE REGISTROS (
    id int NOT NULL PRIMARY KEY, ocupacion int NOT NULL, reserva int NOT NULL, operacion int NOT NULL,
    venta int NOT NULL, lugar int NOT NULL, A bit NOT NULL, M bit NOT NULL, B bit NOT NULL, fecha datetime
);
-- People: provinces and their localities, clients, maids.
CREATE TABLE PROVINCIAS (
    id_provincia int NOT NULL PRIMARY KEY, nombre nvarchar(100) NOT NULL
);
CREATE TABLE LOCALIDADES (
    id_localidad int NOT NULL PRIMARY KEY, id_provincia int NOT NULL, nombre nvarchar(100) NOT NULL
);
CREATE TABLE CLIENTES (
    dni int NOT NULL PRIMARY KEY, nombre nvarchar(100) NOT NULL, telefono nvarchar(50), celular nvarchar(50),
    direccion nvarchar(200), mail nvarchar(100), id_localidad int, profesion nvarchar(100), fecha_nac datetime, patente nvarchar(20)
);
CREATE TABLE MUCAMAS (
    dni int NOT NULL PRIMARY KEY, nombre nvarchar(100) NOT NULL, telefono nvarchar(50), celular nvarchar(50),
    direccion nvarchar(200), mail nvarchar(100), id_localidad int
);
-- cajas
-- The balances a desk opened with: what closing the desk before it carried, one row a form of payment.
CREATE TABLE SALDOS_INICIALES (
    id_caja int NOT NULL, id_forma_pago int NOT NULL, importe decimal(18,2) NOT NULL, PRIMARY KEY (id_caja, id_forma_pago)
);
-- bancarias
-- Banks and their branches (known by number), kinds of account, account owners, and contracts: what an
-- account collects for, from desde to hasta, up to limite (disponible is what is left).
CREATE TABLE BANCOS (
    id_banco int NOT NULL PRIMARY KEY, nombre nvarchar(100) NOT NULL
);
CREATE TABLE SUCURSALES (
    id_sucursal int NOT NULL PRIMARY KEY, id_banco int NOT NULL, numero int NOT NULL
);
CREATE TABLE TIPOS_CUENTAS (
    id_tipo_cuenta int NOT NULL PRIMARY KEY, nombre nvarchar(50) NOT NULL
);
CREATE TABLE PROPIETARIOS (
    dni int NOT NULL PRIMARY KEY, nombre nvarchar(100) NOT NULL, telefono nvarchar(50), celular nvarchar(50),
    direccion nvarchar(200), mail nvarchar(100), id_localidad int
);
CREATE TABLE CONTRATOS (
    id_contrato int NOT NULL PRIMARY KEY, id_cuenta int NOT NULL, descripcion nvarchar(200) NOT NULL,
    desde datetime NOT NULL, hasta datetime NOT NULL, limite decimal(18,2) NOT NULL, disponible decimal(18,2) NOT NULL,
    cerrado bit NOT NULL
);
-- Legends and origins: mail texts per state and form of payment (id_estado set) or free ones (id_estado NULL),
-- and where bookings come from, with the commission they take (RESERVAS.id_origen).
CREATE TABLE LEYENDAS (
    id_leyenda int NOT NULL PRIMARY KEY, titulo nvarchar(100) NOT NULL, descripcion nvarchar(2000),
    id_estado int, id_forma_pago int, predefinido bit NOT NULL
);
CREATE TABLE ORIGENES (
    id_origen int NOT NULL PRIMARY KEY, descripcion nvarchar(100) NOT NULL, comision decimal(18,2) NOT NULL
);
-- lugares y servicios
-- Kinds of place (unidad: a room type, shown in the Unidades menu; unidad_externa: units of owners outside the
-- hotel; neither: extras such as parking or umbrellas). LUGARES holds every place (OCUPACIONES.id_lugar);
-- UNIDADES and UNIDADES_EXTERNAS the extra fields of units. alta 0 = deactivated. A unit's present condition
-- (id_tipo_condicion) and setup (id_tipo_reserva_actual); its usual setup (id_tipo_reserva).
CREATE TABLE TIPOS_LUGARES (
    id_tipo_lugar int NOT NULL PRIMARY KEY, descripcion nvarchar(100) NOT NULL, unidad bit NOT NULL, unidad_externa bit NOT NULL
);
CREATE TABLE LUGARES (
    id_lugar int NOT NULL PRIMARY KEY, nombre nvarchar(100) NOT NULL, id_tipo_lugar int NOT NULL, alta bit NOT NULL
);
CREATE TABLE UNIDADES (
    id_lugar int NOT NULL PRIMARY KEY, descripcion nvarchar(500), banios int NOT NULL, id_tipo_reserva int,
    id_tipo_condicion int, id_tipo_reserva_actual int
);
CREATE TABLE UNIDADES_EXTERNAS (
    id_lugar int NOT NULL PRIMARY KEY, dni_propietario int, direccion nvarchar(200)
);
-- The extras suggested with a unit.
CREATE TABLE ADICIONALES_SUGERIDOS (
    id_unidad int NOT NULL, id_adicional int NOT NULL, PRIMARY KEY (id_unidad, id_adicional)
);
CREATE TABLE PAQUETES (
    id_paquete int NOT NULL PRIMARY KEY, nombre nvarchar(100) NOT NULL
);
CREATE TABLE TIPOS_RESERVAS (
    id_tipo_reserva int NOT NULL PRIMARY KEY, nombre nvarchar(100) NOT NULL, una_plaza int NOT NULL, dos_plazas int NOT NULL,
    personas int NOT NULL
);
CREATE TABLE TIPOS_CONDICIONES (
    id_tipo_condicion int NOT NULL PRIMARY KEY, nombre nvarchar(100) NOT NULL, color int NOT NULL
);
-- Services and their duties: a task every cant_dias days.
CREATE TABLE SERVICIOS (
    id_servicio int NOT NULL PRIMARY KEY, nombre nvarchar(100) NOT NULL, bar bit NOT NULL
);
CREATE TABLE DEBERES (
    id_servicio int NOT NULL, id_tarea int NOT NULL, cant_dias int NOT NULL, PRIMARY KEY (id_servicio, id_tarea)
);
CREATE TABLE TAREAS (
    id_tarea int NOT NULL PRIMARY KEY, descripcion nvarchar(100) NOT NULL, por_una_plaza bit NOT NULL,
    por_dos_plazas bit NOT NULL, por_bano bit NOT NULL, por_persona bit NOT NULL
);
CREATE TABLE TIPOS_CAMBIOS (
    id_tipo_cambio int NOT NULL PRIMARY KEY, descripcion nvarchar(100) NOT NULL
);
-- reservas
-- A booking's meal plan is RESERVAS.comida (eComida); an OCUPACIONES row without an ESTADIAS row is a cause
-- (cCausa); a stay without a COMPLEJAS row is an extra. The companions of a booking, by name.
CREATE TABLE ACOMPANIANTES (
    id_reserva int NOT NULL, nombre nvarchar(100) NOT NULL, PRIMARY KEY (id_reserva, nombre)
);
-- notas y bar
-- Notes from one user to another (dni_emisor, dni_receptor), or maintenance notes (mantenimiento 1, shared by all).
CREATE TABLE NOTAS (
    id_nota int NOT NULL PRIMARY KEY, dni_emisor int NOT NULL, dni_receptor int NOT NULL, escrito datetime NOT NULL,
    fecha datetime NOT NULL, nota nvarchar(1000) NOT NULL, respuesta nvarchar(500), mantenimiento bit NOT NULL, resuelto bit NOT NULL
);
-- The articles of the bar, and the sales charged to a stay: each line with the price of the day of the sale.
CREATE TABLE ARTICULOS (
    id_articulo int NOT NULL PRIMARY KEY, descripcion nvarchar(100) NOT NULL, precio decimal(18,2) NOT NULL
);
CREATE TABLE VENTAS (
    id_venta int NOT NULL PRIMARY KEY, id_ocupacion int NOT NULL, fecha datetime NOT NULL, dni_usuario int
);
CREATE TABLE ITEMS_VENTAS (
    id_venta int NOT NULL, id_articulo int NOT NULL, cantidad int NOT NULL, precio decimal(18,2) NOT NULL,
    PRIMARY KEY (id_venta, id_articulo)
);
-- Which maid cleans which place on a day; the kinds of repair.
CREATE TABLE ASIGNACIONES_MUCAMAS (
    fecha datetime NOT NULL, id_lugar int NOT NULL, dni_mucama int NOT NULL, PRIMARY KEY (fecha, id_lugar)
);
CREATE TABLE TIPOS_REPARACIONES (
    id_tipo_reparacion int NOT NULL PRIMARY KEY, descripcion nvarchar(100) NOT NULL
);
