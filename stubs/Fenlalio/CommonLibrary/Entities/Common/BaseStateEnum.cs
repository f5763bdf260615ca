// Stand-in for the maker's framework: 
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum BaseStateEnum
    {
        Inactive = 0,
        Active = 1,
    }
}
