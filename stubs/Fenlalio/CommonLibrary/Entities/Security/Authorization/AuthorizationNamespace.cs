// Stand-in for the maker's framework: the namespace of its authorization entities. Part 005
// imports it and uses none of its types, so it holds only this internal marker.
namespace Fenlalio.CommonLibrary.Entities.Security.Authorization
{
    internal static class AuthorizationNamespace
    {
    }
}
