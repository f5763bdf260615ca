// Stand-in for the maker's framework: the permission levels of a marketplace document's member (the sum of its flags: view 1, read 2,
// edit 4, create 8, control 16); the owner company of a team gets every one.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    public enum MarketplacePermonssionsLevel : short
    {
        EditAccess = 31
    }
}
