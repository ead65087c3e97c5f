using System.Drawing.Printing;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// 식수정보 조회수정 (rbFSInquiry): FormUserAccessLog's screen over the meal events
    /// (FPMealEvent and the meal terminals). FormMain passes the logged-in user id, TimeKeeper (as
    /// MealAccessLogManagementForm) the login role.
    /// </summary>
    public class FormMealAccessLogMgmt : FormUserAccessLog
    {
        public FormMealAccessLogMgmt(PrintDocument printDoc, string userType)
            : base(printDoc, userType, FPTypeEnums.FS_MODE)
        {
            this.Name = "FormMealAccessLogMgmt";
            this.Text = "식수 조회수정";
        }
    }
}
