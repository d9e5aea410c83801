/*
 * Parameter source kinds; Text is the only value declared.
 */
namespace ValtaLia.BimCore.Enums
{
    public enum ParameterSource
    {
        Text
    }
}
