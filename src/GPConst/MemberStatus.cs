/*
 * Member status codes, where Dead is 0 and Live is 1.
 */
namespace GPConst
{
    public enum MemberStatus
    {
        Dead = 0,
        Live = 1
    }
}
