// Stand-in for the maker's framework: 
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum DateTypeEnum
    {
    }
}
