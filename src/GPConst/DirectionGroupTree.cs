/*
 * Two layout directions: LeftToRight is 0 and UpToDown is 1.
 */
namespace GPConst
{
    public enum DirectionGroupTree
    {
        LeftToRight = 0,

        UpToDown = 1,
    }
}
