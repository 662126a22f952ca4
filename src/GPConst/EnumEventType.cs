/*
 * Event kinds numbered implicitly: BIRTH 0, DEATH 1, OTHER 2.
 */
namespace GPConst
{
    public enum EnumEventType
    {
        BIRTH = 0,
        DEATH,
        OTHER
    }
}
