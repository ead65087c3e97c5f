namespace ZenneLix.TimeKeeper
{
  /// <summary>
  /// Terminal command codes that FPClient takes from here instead of writing them literally, and
  /// the reply flag values. None of them equals a code FPClient sends literally.
  /// </summary>
  internal static class Protocol
  {
    public enum Command
    {
      UserEnroll = 51,        // 0x33, between getUser (50) and updateUser (53)
      ReadHoliday = 65,       // 0x41, after updateAccess (64)
      BankHolidayClear = 66,  // 0x42
      AddHoliday = 67,        // 0x43
      DeleteHoliday = 68,     // 0x44
      ReStart = 193           // 0xC1, after delCoreLog (192)
    }

    public enum AckData
    {
      Ack = 6,
      Nak = 21
    }
  }
}
