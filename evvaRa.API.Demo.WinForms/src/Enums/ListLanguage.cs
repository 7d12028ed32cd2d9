/*
 * Declares a two-value enum, US and DE, for list language.
 */
namespace evvaRa.API.Demo.WinForms.Enums
{
    public enum ListLanguage
    {
        US,
        DE
    }
}
