/*
 * An address as five separate lines, plus a CSV rendering through ToCSVString.
 */
namespace Sage.DALRONO.AccountantsDatasetManager.Interfaces
{
    public interface IAddress
    {
        string Address_1 { get; }
        string Address_2 { get; }
        string Address_3 { get; }
        string Address_4 { get; }
        string Address_5 { get; }

        string ToCSVString();
    }
}
