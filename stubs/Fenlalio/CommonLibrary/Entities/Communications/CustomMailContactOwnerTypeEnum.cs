// Stand-in for the maker's framework: 
namespace Fenlalio.CommonLibrary.Entities.Communications
{
    public enum CustomMailContactOwnerTypeEnum
    {
    }
}
