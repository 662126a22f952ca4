/*
 * Gender codes: Male 0, FeMale 1, and Unknown 2.
 */
namespace GPConst
{
    public enum EmGender
    {
        Male = 0,
        FeMale = 1,
        Unknown = 2
    }
}
