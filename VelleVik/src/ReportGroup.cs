/*
 * The classifications of a tally, in the order of Total's classification flags.
 */
namespace VelleVik
{
    /// <summary>
    /// 集計区分
    /// </summary>
    public enum ReportGroup
    {
        printer = 0,
        printerGroup = 1,
        user = 2,
        userID = 3,
        userGroup = 4,
        currentTime = 5,
        logAcquireTime = 6
    }
}
