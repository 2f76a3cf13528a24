-- Schema of the Default data store.
CREATE TABLE IF NOT EXISTS JsonStockSpareParts (
  tbCountry char(3) NOT NULL,
  CCSGrupoID char(20) NOT NULL,
  SSPSucursalId bigint NOT NULL,
  SSPRecordId char(30) NOT NULL,
  SSPvtaProcesoFechaEnvio date,
  SSPEmpresaId bigint,
  SSPNombre_Empresa varchar(100),
  SSPSucursal varchar(100),
  SSPSucursalComunaId bigint,
  SSPSucursalComuna varchar(100),
  SSPBodegaId bigint,
  SSPBodega varchar(100),
  SSPUbicacionId bigint,
  SSPUbicacion varchar(100),
  SSPCodigo_Repuesto varchar(100),
  SSPDescripcion_Repuesto varchar(100),
  SSPCantidad_Repuesto bigint,
  SSPGrupo_Repuesto varchar(100),
  SSPMarca_Repuesto varchar(100),
  SSPCUP bigint,
  SSPPrecio_Venta bigint,
  SSPFecha_Ultima_Compra date,
  SSPFecha_Ultima_Venta date,
  SSP_Homologado smallint,
  SSPCargaFecha date,
  SSPCargaHora char(8),
  PRIMARY KEY (tbCountry, CCSGrupoID, SSPSucursalId, SSPRecordId)
);

-- Values stored for each user (GeneXus Access Manager user id) under a key: grid states and
-- column layouts.
CREATE TABLE IF NOT EXISTS UserCustomizations (
  UserCustomizationsId varchar(40) NOT NULL,
  UserCustomizationsKey varchar(200) NOT NULL,
  UserCustomizationsValue text,
  PRIMARY KEY (UserCustomizationsId, UserCustomizationsKey)
);
