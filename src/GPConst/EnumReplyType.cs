/*
 * Reply type codes: ALL 0, NONE 1, YEAR 2, WEEK 3, MOTH 4.
 */
namespace GPConst
{
    public enum EnumReplyType
    {
        ALL = 0,
        NONE = 1,
        YEAR = 2,
        WEEK = 3,
        MOTH = 4
    }
}
