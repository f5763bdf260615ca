// Stand-in for the maker's framework: the create/update/delete operation an entities' success message tells of.
namespace Fenlalio.CommonLibrary.Services.Contracts.SOA
{
    public enum CUDOperation
    {
        Saved
    }
}
