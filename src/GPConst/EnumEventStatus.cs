/*
 * Event status codes: ALL 0, OPEN 1, and CLOSE 2.
 */
namespace GPConst
{
    public enum EnumEventStatus
    {
        ALL = 0,
        OPEN = 1,
        CLOSE = 2
    }
}
