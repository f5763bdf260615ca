// Stand-in for the maker's framework: the operation a form carried out (the wording of its success message).
namespace Fenlalio.CommonLibrary.Common
{
    public enum FormOperation
    {
        Create,
        Edit
    }
}
