-- The shared database Database/name.db of DoorManager, NTimekeeper3 and TimeKeeper, read and written
-- through NTimekeeper3's DBManager. The build runs this file through sqlite3 when the database is absent.
-- Declared types decide what System.Data.SQLite hands back: DATETIME gives DateTime, BIT/BOOLEAN gives
-- bool, BLOB gives byte[], INT gives Int32, INTEGER gives Int64. Shift flags are INT 0/1 (read as "1"/"0").
-- OvertimeSchedule, OvertimeRule, UserDailyDeduction, FPInfo and userFRData carry the exact DDL of
-- DBManager.CheckDBVersion's last migration step, so it finds nothing to migrate.

CREATE TABLE [userInfo] ([ID] INTEGER PRIMARY KEY AUTOINCREMENT, [userID] VARCHAR(20) NOT NULL UNIQUE, [userName] NVARCHAR(50),
  [userCompanyName] NVARCHAR(100), [userDepartmentName] NVARCHAR(100), [userPosition] NVARCHAR(50), [userContractType] NVARCHAR(50),
  [userAddress] NVARCHAR(200), [userPhone1] VARCHAR(20), [userPhone2] VARCHAR(20), [privateID] NVARCHAR(20), [reserved2] NVARCHAR(20),
  [userPhoto] BLOB);

CREATE TABLE [userFPInfo] ([userID] VARCHAR(20) NOT NULL, [userFPAuthID] VARCHAR(20), [userFPPassword] VARCHAR(20),
  [userRFCardUse] INT DEFAULT 0, [userRFID] VARCHAR(16), [userAuthStartDate] DATETIME, [userAuthEndDate] DATETIME,
  [userDailyLimit] VARCHAR(10), [userSecurityLevel] VARCHAR(10), [userTimeZoneIndex] VARCHAR(10), [userValidation] VARCHAR(10),
  [userManagementType] INTEGER DEFAULT 0, [userAuthWithFP] VARCHAR(3), [userAuthWithCard] VARCHAR(3), [userAuthWithIDAndFP] VARCHAR(3),
  [userAuthWithIDAndPW] VARCHAR(3), [userAuthwithIDFPAndPW] VARCHAR(3), [userAuthWithCardFPAndPW] VARCHAR(3),
  [userAuthWithCardAndFP] VARCHAR(3), [userAuthWithCardAndPW] VARCHAR(3),
  [DPhoto] BIT NOT NULL DEFAULT 0, [DNotice] BIT NOT NULL DEFAULT 0, [DLog] BIT NOT NULL DEFAULT 0);
CREATE INDEX [userFPInfo_userFPAuthID] ON [userFPInfo] ([userFPAuthID]);

CREATE TABLE [userFPData] ([userID] VARCHAR(20) NOT NULL, [userFPData1] BLOB, [userFPData2] BLOB, [userFPData3] BLOB,
  [userFPData4] BLOB, [userFPData5] BLOB);

CREATE TABLE [userWorkInfo] ([userID] VARCHAR(20) NOT NULL, [userWorkStatus] NVARCHAR(20), [userHiredDate] DATETIME,
  [userResignationStatus] BIT NOT NULL DEFAULT 0, [userResignationDate] DATETIME);

CREATE TABLE [userAdjustmentList] ([userID] VARCHAR(20) NOT NULL, [adjustmentDay] DATETIME NOT NULL, [adjustmentCode] VARCHAR(3));

CREATE TABLE [userContract] ([contractCode] VARCHAR(20) NOT NULL PRIMARY KEY, [contractType] NVARCHAR(50));
CREATE TABLE [userWorkConditionCode] ([userWorkCode] VARCHAR(10), [userWorkStatus] NVARCHAR(20));
CREATE TABLE [company] ([companyCode] VARCHAR(10), [companyName] NVARCHAR(100));
CREATE TABLE [department] ([departmentCode] VARCHAR(10), [departmentName] NVARCHAR(100));
CREATE TABLE [jobPosition] ([jobPositionCode] VARCHAR(10), [jobPositionType] NVARCHAR(50));

CREATE TABLE [loginManagement] ([ID] INTEGER PRIMARY KEY AUTOINCREMENT, [loginUserID] VARCHAR(20) NOT NULL UNIQUE,
  [loginUserPassword] VARCHAR(64), [companyName] NVARCHAR(100), [lastUpdated] DATETIME);

CREATE TABLE [FPEvent] ([ID] INTEGER PRIMARY KEY AUTOINCREMENT, [eventTime] DATETIME NOT NULL, [eventType] NVARCHAR(100),
  [eventMode] VARCHAR(10), [eventStatus] VARCHAR(10), [TA] VARCHAR(3), [userAuthID] VARCHAR(20), [eventUpdateInfo] NVARCHAR(200),
  [FPIP] VARCHAR(100), [FPLocation] NVARCHAR(100), [FPSystemID] VARCHAR(20), [PhotoData] BLOB);
CREATE INDEX [FPEvent_eventTime] ON [FPEvent] ([eventTime], [userAuthID]);

-- PhotoID: the terminal's photo number that TimeKeeper stores with a meal event.
CREATE TABLE [FPMealEvent] ([ID] INTEGER PRIMARY KEY AUTOINCREMENT, [eventTime] DATETIME NOT NULL, [eventType] NVARCHAR(100),
  [eventMode] VARCHAR(10), [eventStatus] VARCHAR(10), [TA] VARCHAR(3), [userAuthID] VARCHAR(20), [eventUpdateInfo] NVARCHAR(200),
  [FPIP] VARCHAR(100), [FPLocation] NVARCHAR(100), [FPSystemID] VARCHAR(20), [PhotoData] BLOB, [PhotoID] VARCHAR(20));
CREATE INDEX [FPMealEvent_eventTime] ON [FPMealEvent] ([eventTime], [userAuthID]);

CREATE TABLE [holidayScheduleList] ([holidayCode] VARCHAR(10), [holidayDate] DATETIME NOT NULL, [holidayName] NVARCHAR(50));

CREATE TABLE [mealSchedule] ([mealCount] VARCHAR(3), [mealStartTime] VARCHAR(5), [mealEndTime] VARCHAR(5), [mealType] VARCHAR(3),
  [mealSelfPaidMoney] INT NOT NULL DEFAULT 0, [mealCompanyPaidMoney] INT NOT NULL DEFAULT 0);

CREATE TABLE [shiftInfo] ([ShiftCode] VARCHAR(10) NOT NULL PRIMARY KEY, [ShiftName] NVARCHAR(50), [schedulePeriod] INT NOT NULL DEFAULT 0,
  [BreakTime] INT NOT NULL DEFAULT 0,
  [AllowExtraTimeBeforeWorkStartTime] INT NOT NULL DEFAULT 0, [ExtraWorkTimeBeforeStartTime] INT NOT NULL DEFAULT 0,
  [AllowExtraTimeAfterWorkEndTime] INT NOT NULL DEFAULT 0, [ValidExtraWorkTimeAfterWorkEndTime] INT NOT NULL DEFAULT 0,
  [MaxExtraWorkTimeAfterEndTime] INT NOT NULL DEFAULT 0, [MinExtraWorkTimeAfterEndTime] INT NOT NULL DEFAULT 0,
  [AllowLateWorkAfterStartTime] INT NOT NULL DEFAULT 0, [LateWorkTimeMarginAfterStartTime] INT NOT NULL DEFAULT 0,
  [AllowEarlyLeaveBeforeWorkEndTime] INT NOT NULL DEFAULT 0, [EarlyLeaveMarginBeforeWorkEndTime] INT NOT NULL DEFAULT 0,
  [AllowDayOffWorkTime] INT NOT NULL DEFAULT 0, [DayOffWorkMaxTime] INT NOT NULL DEFAULT 0, [shiftStartDate] VARCHAR(19),
  [UseAutoClockIn] INT NOT NULL DEFAULT 0, [AutoClockInStartDate] VARCHAR(19), [AutoClockInTime] VARCHAR(5),
  [UseAutoClockOut] INT NOT NULL DEFAULT 0, [AutoClockOutStartDate] VARCHAR(19), [AutoClockOutTime] VARCHAR(5),
  [OvertimeRule] INT NOT NULL DEFAULT 0, [AddEarlyWorkToTime] INT NOT NULL DEFAULT 0);

-- ShiftDate: the turn number of a rotation; ShiftScheduleType '근무' (work) or '휴무' (rest).
CREATE TABLE [shiftSchedule] ([ShiftCode] VARCHAR(10) NOT NULL, [ShiftDate] VARCHAR(3), [WorkStartTime] VARCHAR(5),
  [WorkEndTime] VARCHAR(5), [BreakTime] INT NOT NULL DEFAULT 0, [ShiftScheduleType] NVARCHAR(10));

CREATE TABLE [shiftAssignedSchedule] ([userID] VARCHAR(20) NOT NULL, [shiftOrder] VARCHAR(3), [StartDate] DATETIME,
  [EndDate] DATETIME, [ShiftCode] VARCHAR(10));

CREATE TABLE [shiftAdjustmentCode] ([adjustmentCode] VARCHAR(3), [adjustmentReason] NVARCHAR(50), [adjustmentType] VARCHAR(3));

CREATE TABLE [dailyTimeZone] ([timeZoneName] NVARCHAR(32), [timeZoneIndex] INT NOT NULL, [timeCodeHour] BLOB);
CREATE TABLE [weeklyTimeZone] ([timeZoneName] NVARCHAR(32), [timeZoneIndex] INT NOT NULL, [timeCodeDay] BLOB);
-- Time zones 0 and 1 are the terminal's own (never sent; the terminal configuration lists them first):
-- 0 the whole day on every weekday, 1 no time at all. A weekly zone holds seven 4-byte daily indexes.
INSERT INTO [dailyTimeZone] VALUES ('항상', 0, X'FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF');
INSERT INTO [dailyTimeZone] VALUES ('사용안함', 1, X'000000000000000000000000000000000000000000000000');
INSERT INTO [weeklyTimeZone] VALUES ('항상', 0, X'00000000000000000000000000000000000000000000000000000000');
INSERT INTO [weeklyTimeZone] VALUES ('사용안함', 1, X'01000000010000000100000001000000010000000100000001000000');

CREATE TABLE [ProgramConfig] ([ModuleInitConnection] BIT NOT NULL DEFAULT 0, [DUZONSupported] BIT NOT NULL DEFAULT 0, [maxDate] VARCHAR(5));

CREATE TABLE [AutoClockInOut] ([AutoClockInOutDate] VARCHAR(10) NOT NULL, [CompleteAutoClockIn] BIT NOT NULL DEFAULT 0,
  [CompleteAutoClockOut] BIT NOT NULL DEFAULT 0);

-- TimeKeeper's SMS notice: one settings row (SMSEvents: a '0'/'1' flag per TA 0, 1, 2, 4, 8) and the
-- receivers; AUTH_ID '*' receives every user's events.
CREATE TABLE [SMSConfig] ([UseSMS] BIT NOT NULL DEFAULT 0, [SendPhone] VARCHAR(20), [ServerPort] INT NOT NULL DEFAULT 0,
  [SMSEvents] VARCHAR(5) NOT NULL DEFAULT '00000');
CREATE TABLE [SMSReceiver] ([SMS_ID] INTEGER PRIMARY KEY AUTOINCREMENT, [RECV_TEL] VARCHAR(20) NOT NULL, [AUTH_ID] VARCHAR(20) NOT NULL);

CREATE TABLE [OvertimeSchedule] ([schedule_id] INTEGER PRIMARY KEY AUTOINCREMENT,[userID] NVARCHAR(20) NOT NULL, [OvertimeDate] DATETIME NOT NULL, [StartDate] DATETIME NOT NULL,  [EndDate] DATETIME NOT NULL, [PermittedOvertime] INT NOT NULL DEFAULT 0);
CREATE INDEX [OvertimeSchedule_index] ON [OvertimeSchedule] ([OvertimeDate], [userID]);

CREATE TABLE [OvertimeRule] ([contractCode] VARCHAR(20) NOT NULL ON CONFLICT FAIL CONSTRAINT[FK_OvertimeRule_contractCode] REFERENCES[userContract]([contractCode]) ON DELETE CASCADE ON UPDATE CASCADE,  [ClockIn] VARCHAR(4) NOT NULL DEFAULT 0830, [ClockOut] VARCHAR(4) NOT NULL DEFAULT 1630, [Sunday] SMALLINT(1) NOT NULL DEFAULT 0, [Monday] SMALLINT(1) NOT NULL DEFAULT 1,  [Tuesday] SMALLINT(1) NOT NULL DEFAULT 1, [Wednesday] SMALLINT(1) NOT NULL DEFAULT 1, [Thursday] SMALLINT(1) NOT NULL DEFAULT 1, [Friday] SMALLINT(1) NOT NULL DEFAULT 1,  [Saturday] SMALLINT(1) NOT NULL DEFAULT 0, [WeekdaysDeduction] VARCHAR(4) NOT NULL DEFAULT 0100, [WeekendDeduction] VARCHAR(4) NOT NULL DEFAULT 0000,  [WeekdaysPermitted] VARCHAR(4) NOT NULL DEFAULT 0400, [WeekendPermitted] VARCHAR(4) NOT NULL DEFAULT 0400, [IsPartTime] BIT NOT NULL DEFAULT 0, [IsEarlyWorkOver1Hour] BIT NOT NULL DEFAULT 0,  [IsDeductionByTime] BIT NOT NULL DEFAULT 0, CONSTRAINT[sqlite_autoindex_OvertimeRule_1] PRIMARY KEY([contractCode]) ON CONFLICT FAIL);

CREATE TABLE [UserDailyDeduction] ([deduction_id] INTEGER PRIMARY KEY AUTOINCREMENT, [privateID] NVARCHAR(20) NOT NULL, [date] DATETIME NOT NULL, [deductions] INT NOT NULL DEFAULT 60, [type] NVARCHAR(20) NOT NULL);
CREATE INDEX[UserDailyDeduction_index] ON[UserDailyDeduction] ([date], [privateID]);

CREATE TABLE [FPInfo] ('ID' INTEGER PRIMARY KEY AUTOINCREMENT, 'CompanyName' NVARCHAR(100), 'FPSystemID' VARCHAR(20), 'FPSystemIP' NVARCHAR(100), 'FPLocation' NVARCHAR(100), 'FPUseType' NVARCHAR(3), 'FPActivation' BOOLEAN, 'FPSystemPort' INTEGER, 'PhotoSupported' BOOLEAN, 'enhancedSecurity' BOOLEAN, 'passcord' NVARCHAR(8), 'DeviceType' INTEGER DEFAULT 0);

CREATE TABLE [userFRData] ([userID] VARCHAR(20) NOT NULL CONSTRAINT[FK_userFRData_userID] REFERENCES[userInfo]([userID]) ON DELETE CASCADE ON UPDATE CASCADE,  [cardNo] VARCHAR(4) NOT NULL, [authType] int NOT NULL, [userLevel] int NOT NULL, [templateFile] BLOB); CREATE UNIQUE INDEX[userFRData_userID] ON[userFRData] ([userID]);

-- The rows the programs cannot start without: the settings row, the SMS settings row (SMS off) and the
-- admin login (password admin1234, stored as the lower-case hex SHA-256 that CheckLogin compares).
INSERT INTO [ProgramConfig] ([ModuleInitConnection], [DUZONSupported], [maxDate]) VALUES (0, 0, '90');
INSERT INTO [SMSConfig] ([UseSMS], [SendPhone], [ServerPort], [SMSEvents]) VALUES (0, '', 0, '00000');
INSERT INTO [loginManagement] ([loginUserID], [loginUserPassword], [companyName])
  VALUES ('admin', 'ac9689e2272427085e35b9d3e3e8bed88cb3434828b43b86fc0596cad4c6e270', '전체');

-- The remarks the attendance reports write (type '9': not offered as an adjustment): a normal day, resigned,
-- a day the shift does not work, a public holiday, no shift assigned.
INSERT INTO [shiftAdjustmentCode] ([adjustmentCode], [adjustmentReason], [adjustmentType]) VALUES
  ('000', '정상', '9'), ('994', '퇴사', '9'), ('995', '휴무', '9'), ('998', '공휴일', '9'), ('999', '근무조없음', '9');
