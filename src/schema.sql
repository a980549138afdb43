-- Tables of marmodificar (SQLite, from the cursors' SQL). Dates are 'yyyy-MM-dd' text, date-times
-- 'yyyy-MM-dd HH:mm:ss'; hours are hh.mm decimals. Columns an INSERT may leave out default to 0 or ''.

-- Employees: the turno (grupo horario) each one works and the permission to modify marks.
CREATE TABLE IF NOT EXISTS [Funciona] (
   [FunId] INTEGER NOT NULL PRIMARY KEY,
   [FunApeNom] VARCHAR(60) NOT NULL DEFAULT '',
   [GHId] CHAR(10) NULL,
   [FunSModMar] SMALLINT NULL DEFAULT 0
);

-- Turnos (grupos horarios): their holiday calendar and default horario.
CREATE TABLE IF NOT EXISTS [GruposHo] (
   [GHId] CHAR(10) NOT NULL PRIMARY KEY,
   [GHDesc] VARCHAR(40) NOT NULL DEFAULT '',
   [GHInactivo] SMALLINT NOT NULL DEFAULT 0,
   [GHCalFerId] CHAR(10) NULL,
   [GHHMId] SMALLINT NULL
);

-- Holiday calendars and their dates.
CREATE TABLE IF NOT EXISTS [CalFer] (
   [CalFerId] CHAR(10) NOT NULL PRIMARY KEY,
   [CalFerDesc] VARCHAR(40) NOT NULL DEFAULT ''
);

CREATE TABLE IF NOT EXISTS [Feriados] (
   [CalFerId] CHAR(10) NOT NULL,
   [FerFecha] DATE NOT NULL,
   [FerDesc] VARCHAR(40) NOT NULL DEFAULT '',
   PRIMARY KEY ([CalFerId], [FerFecha])
);

-- Horarios: hours and the rules of the hours' computation; HMCon… are the concepts each kind of hours goes to.
CREATE TABLE IF NOT EXISTS [Horarios] (
   [HMId] SMALLINT NOT NULL PRIMARY KEY,
   [HMDesc] VARCHAR(40) NOT NULL DEFAULT '',
   [HMInactivo] SMALLINT NOT NULL DEFAULT 0,
   [HMHIng1] NUMERIC(5,2) NOT NULL DEFAULT 0,
   [HMHSal1] NUMERIC(5,2) NOT NULL DEFAULT 0,
   [HMHIng2] NUMERIC(5,2) NOT NULL DEFAULT 0,
   [HMHSal2] NUMERIC(5,2) NOT NULL DEFAULT 0,
   [HMHsExtrasAut] NUMERIC(5,2) NOT NULL DEFAULT 0,
   [HMHsExtCumplio] SMALLINT NOT NULL DEFAULT 0,
   [HMDNDuracion] NUMERIC(5,2) NOT NULL DEFAULT 0,
   [HMDPDuracion] NUMERIC(5,2) NOT NULL DEFAULT 0,
   [HMDPMinimo] NUMERIC(5,2) NOT NULL DEFAULT 0,
   [HMHsExtMin] NUMERIC(5,2) NOT NULL DEFAULT 0,
   [HMTolDesPago] NUMERIC(5,2) NOT NULL DEFAULT 0,
   [HMUnidadComputo] NUMERIC(5,2) NOT NULL DEFAULT 0,
   [HMRedondeo] SMALLINT NOT NULL DEFAULT 0,
   [HMHUnComHExt] NUMERIC(5,2) NOT NULL DEFAULT 0,
   [HMRedHExt] SMALLINT NOT NULL DEFAULT 0,
   [HMHUnComNoc] NUMERIC(5,2) NOT NULL DEFAULT 0,
   [HMRedHNoc] SMALLINT NOT NULL DEFAULT 0,
   [HMHUnComHNoc] NUMERIC(5,2) NOT NULL DEFAULT 0,
   [HMRedHENoc] SMALLINT NOT NULL DEFAULT 0,
   [HMHUnComFaltadas] NUMERIC(5,2) NOT NULL DEFAULT 0,
   [HMRedHFaltadas] SMALLINT NOT NULL DEFAULT 0,
   [HMHUnComTarde] NUMERIC(5,2) NOT NULL DEFAULT 0,
   [HMRedHTarde] SMALLINT NOT NULL DEFAULT 0,
   [HMRedApliDP] SMALLINT NOT NULL DEFAULT 0,
   [HMHsExtAntes] CHAR(1) NOT NULL DEFAULT '',
   [HMHRRedondeo] SMALLINT NOT NULL DEFAULT 0,
   [HMHRAjuste] NUMERIC(5,2) NOT NULL DEFAULT 0,
   [HMCantHsDiarias] NUMERIC(5,2) NOT NULL DEFAULT 0,
   [HMIniHNoc] NUMERIC(5,2) NOT NULL DEFAULT 0,
   [HMFinHNoc] NUMERIC(5,2) NOT NULL DEFAULT 0,
   [HMMinHNoc] NUMERIC(5,2) NOT NULL DEFAULT 0,
   [HMNocComplemento] SMALLINT NOT NULL DEFAULT 0,
   [HMTolEntrada] NUMERIC(5,2) NOT NULL DEFAULT 0,
   [HMTolSalida] NUMERIC(5,2) NOT NULL DEFAULT 0,
   [HMIgMarInt] SMALLINT NOT NULL DEFAULT 0,
   [HMUnConDPT] NUMERIC(5,2) NOT NULL DEFAULT 0,
   [HMRedDPT] SMALLINT NOT NULL DEFAULT 0,
   [HMUnComHDE] NUMERIC(5,2) NOT NULL DEFAULT 0,
   [HMRedHDE] SMALLINT NOT NULL DEFAULT 0,
   [HMFormula] SMALLINT NOT NULL DEFAULT 0,
   [HMConHNor] SMALLINT NULL DEFAULT 0,
   [HMConHExtr] SMALLINT NULL DEFAULT 0,
   [HMConHNoc] SMALLINT NULL DEFAULT 0,
   [HMConHENoc] SMALLINT NULL DEFAULT 0,
   [HMConJorna] SMALLINT NULL DEFAULT 0,
   [HMConDiaFa] SMALLINT NULL DEFAULT 0,
   [HMConHsFal] SMALLINT NULL DEFAULT 0,
   [HMConCLT] SMALLINT NULL DEFAULT 0,
   [HMConMLT] SMALLINT NULL DEFAULT 0,
   [HMConDPT] SMALLINT NULL DEFAULT 0,
   [HMConHDE] SMALLINT NULL DEFAULT 0
);

-- Concepts (kinds of hours) and their order on screen.
CREATE TABLE IF NOT EXISTS [Concept] (
   [ConId] SMALLINT NOT NULL PRIMARY KEY,
   [ConDesc] VARCHAR(40) NOT NULL DEFAULT '',
   [ConOrdinal] SMALLINT NULL DEFAULT 0
);

-- Schedules: an employee's own (CroFunId, CroGHId '') or a turno's (CroFunId 0, CroGHId) for a day and jornada.
CREATE TABLE IF NOT EXISTS [Cronogra] (
   [CroFecha] DATE NOT NULL,
   [CroFunId] INTEGER NOT NULL DEFAULT 0,
   [CroNroJorn] SMALLINT NOT NULL DEFAULT 1,
   [CroGHId] CHAR(10) NOT NULL DEFAULT '',
   [HMId] SMALLINT NULL DEFAULT 0,
   [CroHIng1] NUMERIC(5,2) NULL DEFAULT 0,
   [CroHSal1] NUMERIC(5,2) NULL DEFAULT 0,
   [CroHIng2] NUMERIC(5,2) NULL DEFAULT 0,
   [CroHSal2] NUMERIC(5,2) NULL DEFAULT 0,
   [CroHsExtra] NUMERIC(5,2) NULL DEFAULT 0,
   [CroCCId] CHAR(12) NULL DEFAULT '',
   [CroObserva] VARCHAR(200) NULL DEFAULT '',
   [TipoObsCod] CHAR(10) NULL DEFAULT '',
   PRIMARY KEY ([CroFecha], [CroFunId], [CroNroJorn], [CroGHId])
);

-- Clock marks of an employee for a day and jornada: as edited, whether each was modified (Mo), as imported (Im).
CREATE TABLE IF NOT EXISTS [Marcas] (
   [MarFecha] DATE NOT NULL,
   [FunId] INTEGER NOT NULL,
   [MarNroJorn] SMALLINT NOT NULL,
   [MarHIng1] NUMERIC(5,2) NOT NULL DEFAULT 0,
   [MarHSal1] NUMERIC(5,2) NOT NULL DEFAULT 0,
   [MarHIng2] NUMERIC(5,2) NOT NULL DEFAULT 0,
   [MarHSal2] NUMERIC(5,2) NOT NULL DEFAULT 0,
   [MarHIng1Mo] SMALLINT NOT NULL DEFAULT 0,
   [MarHSal1Mo] SMALLINT NOT NULL DEFAULT 0,
   [MarHIng2Mo] SMALLINT NOT NULL DEFAULT 0,
   [MarHSal2Mo] SMALLINT NOT NULL DEFAULT 0,
   [MarHIng1Im] NUMERIC(5,2) NOT NULL DEFAULT 0,
   [MarHSal1Im] NUMERIC(5,2) NOT NULL DEFAULT 0,
   [MarHIng2Im] NUMERIC(5,2) NOT NULL DEFAULT 0,
   [MarHSal2Im] NUMERIC(5,2) NOT NULL DEFAULT 0,
   [MarObs2] VARCHAR(200) NOT NULL DEFAULT '',
   PRIMARY KEY ([MarFecha], [FunId], [MarNroJorn])
);

-- Numeric parameters of the application by group and code.
CREATE TABLE IF NOT EXISTS [Parametr] (
   [ParGrupo] CHAR(20) NOT NULL,
   [ParCodigo] CHAR(20) NOT NULL,
   [ParValor] NUMERIC(10,2) NOT NULL DEFAULT 0,
   PRIMARY KEY ([ParGrupo], [ParCodigo])
);

-- Audit trail: when, who (the signed-in employee), what kind of action and its description.
CREATE TABLE IF NOT EXISTS [Auditori] (
   [AudId] INTEGER PRIMARY KEY AUTOINCREMENT,
   [AudFecHora] DATETIME NOT NULL,
   [FunId] INTEGER NOT NULL DEFAULT 0,
   [AudTipo] SMALLINT NOT NULL DEFAULT 0,
   [AudDescripcion] VARCHAR(400) NOT NULL DEFAULT ''
);
