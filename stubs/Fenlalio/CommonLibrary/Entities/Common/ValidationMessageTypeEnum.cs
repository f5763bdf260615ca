// Stand-in for the maker's framework: the kind of a validation message.
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum ValidationMessageTypeEnum
    {
        Error,
        Warning,
        Information
    }
}
