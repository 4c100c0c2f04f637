CREATE TABLE MotivosRechazo (
  EmpresaId INTEGER NOT NULL,
  Motivo TEXT NOT NULL,
  MotivoGlosa TEXT NOT NULL,
  MotivoOrigenDeRechazo TEXT,
  PRIMARY KEY (EmpresaId, Motivo)
);
