/*
 * Calendar type codes: MOON 0, SUN 1, and ALL 2.
 */
namespace GPConst
{
    public enum EnumCalendarType
    {
        MOON = 0,
        SUN = 1,
        ALL = 2
    }
}
