-- TaldaRa_DB, database version 6 (no GenInfo Application/DbVersion row).
-- GenInfoTableAdapter.UpdateDB7() adds MaterialNo and MaterialName to MachinePLCData and MachinePLCDataLog.

CREATE TABLE [GenInfo] (
    [Section] nvarchar(50) NOT NULL,
    [Ident] nvarchar(50) NOT NULL,
    [Value] nvarchar(255) NULL,
    CONSTRAINT [PK_GenInfo] PRIMARY KEY ([Section], [Ident])
)
GO

CREATE TABLE [TUser] (
    [UserID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [UserName] nvarchar(50) NULL,
    [Password] nvarchar(50) NULL,
    [UserKind] int NULL
)
GO

CREATE TABLE [UserDepartment] (
    [UserID] int NULL,
    [DepartmentID] int NULL
)
GO

CREATE TABLE [PlcUnit] (
    [UnitNum] int NOT NULL PRIMARY KEY,
    [UnitID] int NULL,
    [Active] bit NULL,
    [UnitDesc] nvarchar(50) NULL,
    [Host] nvarchar(50) NULL,
    [Port] int NULL,
    [ReadTimeout] int NULL,
    [WriteTimeout] int NULL,
    [RWDelay] int NULL,
    [SocketErrorTimeout] int NULL,
    [Department] int NULL,
    [UnitKind] int NULL,
    [PlcKind] int NULL,
    [SamplingActive] bit NULL,
    [SamplingMode] int NULL,
    [SamplingInterval] int NULL,
    [SamplingIntervalUnits] int NULL,
    [Model] int NULL
)
GO

CREATE TABLE [Mode] (
    [ID] int NOT NULL PRIMARY KEY,
    [ModeIndex] int NULL,
    [ModeName] nvarchar(50) NULL
)
GO

CREATE TABLE [MachineParam] (
    [UnitNum] int NOT NULL PRIMARY KEY,
    [ModeID] int NULL
)
GO

CREATE TABLE [DisplayMatrix] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ModeID] int NULL,
    [ParamID] int NULL,
    [DisplayType] int NULL
)
GO

CREATE TABLE [Screw] (
    [ID] int NOT NULL PRIMARY KEY,
    [ScrewName] nvarchar(50) NULL
)
GO

CREATE TABLE [MachinePLCData] (
    [UnitNum] int NOT NULL PRIMARY KEY,
    [ShWgt] float NULL,
    [ProdWgt] bigint NULL,
    [DesiredPerc] float NULL,
    [DesiredKgh] float NULL,
    [ActualPerc] float NULL,
    [ActualKgh] float NULL,
    [HopperWgt] float NULL,
    [MotorSpeed] float NULL,
    [TotWgt] bigint NULL,
    [TotCycl] bigint NULL,
    [TotTime] nvarchar(50) NULL,
    [CyclTime] float NULL,
    [DosingTime] float NULL,
    [ExtrFlow] bigint NULL,
    [RecipeNo] int NULL,
    [RecipeName] nvarchar(30) NULL,
    [NewDesirPerc] float NULL,
    [OrigDesirPerc] float NULL,
    [GramR] float NULL,
    [Convergence] bit NULL,
    [InjectTime] float NULL,
    [LastShot] bigint NULL,
    [LastSample] bigint NULL,
    [Pulses] bigint NULL,
    [AnalogInput] bigint NULL,
    [PulsesFromEncoder] int NULL,
    [NoMaterAlm] bit NULL,
    [SpeedOver100Alm] bit NULL,
    [SpeedUnd1Alm] bit NULL,
    [MinGrtMaxAlm] bit NULL,
    [FeedDevAlm] bit NULL,
    [CalibErrZero200Alm] bit NULL,
    [CalibErrGainLowAlm] bit NULL,
    [NoRotatAlm] bit NULL,
    [OutOfTolerAlm] bit NULL
)
GO

CREATE TABLE [MachinePLCDataLog] (
    [LogID] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FillTime] datetime NULL,
    [UnitNum] int NOT NULL,
    [ChannelNum] int NULL,
    [ShWgt] float NULL,
    [ProdWgt] bigint NULL,
    [DesiredPerc] float NULL,
    [DesiredKgh] float NULL,
    [ActualPerc] float NULL,
    [ActualKgh] float NULL,
    [HopperWgt] float NULL,
    [MotorSpeed] float NULL,
    [TotWgt] bigint NULL,
    [TotCycl] bigint NULL,
    [TotTime] nvarchar(50) NULL,
    [CyclTime] float NULL,
    [DosingTime] float NULL,
    [ExtrFlow] bigint NULL,
    [RecipeNo] int NULL,
    [RecipeName] nvarchar(30) NULL,
    [NewDesirPerc] float NULL,
    [OrigDesirPerc] float NULL,
    [GramR] float NULL,
    [Convergence] bit NULL,
    [InjectTime] float NULL,
    [LastShot] bigint NULL,
    [LastSample] bigint NULL,
    [Pulses] bigint NULL,
    [AnalogInput] bigint NULL,
    [PulsesFromEncoder] int NULL,
    [NoMaterAlm] bit NULL,
    [SpeedOver100Alm] bit NULL,
    [SpeedUnd1Alm] bit NULL,
    [MinGrtMaxAlm] bit NULL,
    [FeedDevAlm] bit NULL,
    [CalibErrZero200Alm] bit NULL,
    [CalibErrGainLowAlm] bit NULL,
    [NoRotatAlm] bit NULL,
    [OutOfTolerAlm] bit NULL,
    [Screw] smallint NULL
)
GO

CREATE TABLE [AlarmLog] (
    [LogID] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Machine_num] smallint NULL,
    [ChannelNum] smallint NULL,
    [TimeStamp] datetime NULL,
    [EndTime] datetime NULL,
    [AlarmCode] nvarchar(10) NULL
)
GO

CREATE TABLE [ObvoTra] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [LicenseString] nvarchar(4000) NULL,
    [ActivationDate] datetime NULL
)
GO

INSERT INTO [Mode] ([ID], [ModeIndex], [ModeName]) VALUES
    (1, 0, N'Mode 0'),
    (2, 1, N'Mode 1'),
    (3, 2, N'Mode 2'),
    (4, 3, N'Mode 3'),
    (5, 4, N'Mode 4'),
    (6, 5, N'Mode 5')
GO

INSERT INTO [DisplayMatrix] ([ModeID], [ParamID], [DisplayType]) VALUES
    (1, 0, 1),
    (1, 1, 1),
    (1, 5, 1),
    (2, 0, 1),
    (2, 1, 1),
    (2, 5, 1),
    (3, 0, 1),
    (3, 1, 1),
    (3, 5, 1),
    (4, 0, 1),
    (4, 1, 1),
    (4, 5, 1),
    (5, 0, 1),
    (5, 1, 1),
    (5, 5, 1),
    (6, 0, 1),
    (6, 1, 1),
    (6, 5, 1)
GO

INSERT INTO [Screw] ([ID], [ScrewName]) VALUES
    (1, N'Screw 1'),
    (2, N'Screw 2'),
    (3, N'Screw 3')
GO
