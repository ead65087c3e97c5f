// The parts use each other's classes by their plain names; these usings let every part reach the
// others' namespaces. A class's own namespace still wins, so each part keeps its own copy of a class
// that stands in two parts. The aliases point a name that two namespaces define, or another name for
// a class that exists, at the fullest class.
global using DoorManager;
global using ZenneLix.NTimekeeper3;
global using ZenneLix.NTimekeeper3.Overtime;
global using ZenneLix.TimeKeeper;
global using ZenneLix.TimeKeeper.Forms;

global using FPClient = ZenneLix.TimeKeeper.FPClient;
global using DBManager = ZenneLix.NTimekeeper3.DBManager;
global using FormFindDevice = DoorManager.FindDeviceForm;
global using NICListForm = ZenneLix.NTimekeeper3.FormNICList;
global using LoginManagement = ZenneLix.NTimekeeper3.FormLoginMgmt;
global using ModuleUploadForm = ZenneLix.NTimekeeper3.FormModuleUpload;
global using UploadManagerForm = ZenneLix.NTimekeeper3.FormUploadManager;
global using UserPeriodicReportForm = ZenneLix.NTimekeeper3.FormUserPeriodicReport;
global using userPeriodicStaticReportForm = ZenneLix.NTimekeeper3.FormUserPeriodicStatics;
global using userDailyPeriodicForm = ZenneLix.NTimekeeper3.FormUserDailyPeriodic;
global using RetiredUserForm = ZenneLix.NTimekeeper3.FormRetiredUser;
global using MealPeriodicReportForm = ZenneLix.NTimekeeper3.FormMealPeriodicReport;
global using userManagementForm = ZenneLix.NTimekeeper3.FormUserMgmt;
global using CodeManagementForm = ZenneLix.NTimekeeper3.FormCodeMgmt;
global using dataInterworkForm = ZenneLix.NTimekeeper3.FormDataInterwork;
global using userAceessLogListForm = ZenneLix.NTimekeeper3.FormUserAccessLog;
global using MealAccessLogManagementForm = ZenneLix.NTimekeeper3.FormMealAccessLogMgmt;
global using MealPeriodicStaticReportForm = ZenneLix.NTimekeeper3.FormMealPeriodicStatics;
global using checkSignalForm = ZenneLix.NTimekeeper3.FormCheckSignal;
global using userDetailedWorkReportForm = ZenneLix.NTimekeeper3.FormUserDetailedWork;
global using FormOverworkReportDS = ZenneLix.NTimekeeper3.FormOvertimePrintDS;
global using ShiftCodeManagementForm = ZenneLix.NTimekeeper3.FormShiftCodeMgmt;
global using ShiftCodeAssignForm = ZenneLix.NTimekeeper3.FormShiftCodeAssign;
global using ShiftAdjustmentForm = ZenneLix.NTimekeeper3.FormShiftAdjustment;
global using MealManagementForm = ZenneLix.NTimekeeper3.FormMealMgmt;
global using DoorLockSetForm = ZenneLix.NTimekeeper3.FormDoorMgmt;
global using TimeZoneForm = ZenneLix.NTimekeeper3.FormTimeZone;
