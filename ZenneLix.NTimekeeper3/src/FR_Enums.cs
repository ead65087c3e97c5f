/*
 * Enumerations for FR-prefixed device options and commands, plus a fixed-size byte struct for
 * native marshaling.
 */
using System.Runtime.InteropServices;

namespace ZenneLix.NTimekeeper3
{
    public enum FR21_ManageMode
    {
        TA, InOut, Caffe
    }

    public enum FR21_InoutMode
    {
        Access, InOrBreakfast, OutOrLunch, BreakOrDinner, ReturnOrSupper
    }

    public enum FR21_AuthType
    {
        CardOnly, FaceOnly, CardOrFace, CardAndFace, UserIDAndFace
    }

    public enum FR21_EventStatusCd
    {
        Fail, Success
    }

    /// <summary>
    /// Admin is set to 1, so General is 2 and Visitor is 3; no member is 0.
    /// </summary>
    public enum FR33_UserLevel
    {
        Admin = 1, General, Visitor
    }

    public enum FR36_DeleteType
    {
        User, General, FaceOnly, Admin, All
    }

    public enum FR37_WearingGlasses
    {
        NotWearing, Wearing
    }

    public enum FR61_System
    {
        rebootDevice, deleteAllUsers, deleteGeneralUsers, deleteFaceonlyUsers, deleteAdmin, deleteLogData, deleteSettingData, deleteAllData
    }
}

namespace ZenneLix.NTimekeeper3
{
    public struct MINUTIAVECT
    {
        /// <summary>
        /// Marshals inline as exactly 400 bytes inside the native struct; the managed field itself
        /// starts null.
        /// </summary>
        [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 400)]
        public byte[] Data;
    }

    /// <summary>
    /// Members follow the same order as FR21_AuthType, so the two enums match value for value.
    /// </summary>
    public enum UserAuthType
    {
        CardOnly, FaceOnly, CardOrFace, CardAndFace, UserIDAnDFace
    }
}
