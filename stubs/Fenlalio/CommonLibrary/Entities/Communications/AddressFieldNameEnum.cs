// Stand-in for the maker's framework: the fields of a communication address.
namespace Fenlalio.CommonLibrary.Entities.Communications
{
    public enum AddressFieldNameEnum
    {
        Id
    }
}
