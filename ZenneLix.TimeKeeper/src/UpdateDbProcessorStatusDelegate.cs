namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// Raised by the exporters after each database write: the worker number and whether it worked.
    /// </summary>
    public delegate void UpdateDbProcessorStatusDelegate(int workerNo, bool result);
}
