// Stand-in for the maker's framework: what a member of a group of companies may do on the group's behalf (part 024's procedure reply
// edit hides its submit buttons from a member who only submits for the group).
namespace Fenlalio.CommonLibrary.Common
{
    public enum GroupOperationOptions
    {
        GROUP_SUBMIT
    }
}
