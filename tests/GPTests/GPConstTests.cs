/*
 * Pins the numeric value of every GPConst enum member, so any change that shifts a member's number
 * fails this test.
 */
using GPConst;
using Xunit;

namespace GPTests
{
    public class GPConstTests
    {
        [Fact]
        public void Enums_KeepTheirNumbers()
        {
            Assert.Equal(new[] { 0, 1 }, new[] { (int)DirectionGroupTree.LeftToRight, (int)DirectionGroupTree.UpToDown });
            // Each enum is compared as a whole array in the listed order, so a failure shows all
            // of that enum's numbers at once.
            Assert.Equal(new[] { 0, 1, 2 }, new[] { (int)EmGender.Male, (int)EmGender.FeMale, (int)EmGender.Unknown });
            Assert.Equal(new[] { 0, 1, 2 }, new[] { (int)EnumCalendarType.MOON, (int)EnumCalendarType.SUN, (int)EnumCalendarType.ALL });
            Assert.Equal(new[] { 0, 1, 2 }, new[] { (int)EnumEventStatus.ALL, (int)EnumEventStatus.OPEN, (int)EnumEventStatus.CLOSE });
            Assert.Equal(new[] { 0, 1, 2 }, new[] { (int)EnumEventType.BIRTH, (int)EnumEventType.DEATH, (int)EnumEventType.OTHER });
            Assert.Equal(new[] { 0, 1, 2, 3, 4 }, new[] { (int)EnumReplyType.ALL, (int)EnumReplyType.NONE, (int)EnumReplyType.YEAR, (int)EnumReplyType.WEEK, (int)EnumReplyType.MOTH });
            Assert.Equal(new[] { 0, 1 }, new[] { (int)MemberStatus.Dead, (int)MemberStatus.Live });
        }
    }
}
