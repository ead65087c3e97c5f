namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// The encryption helper userSMSManagementForm creates. Nothing in the code calls a member of it,
    /// so it has none.
    /// </summary>
    class AES
    {
    }
}
