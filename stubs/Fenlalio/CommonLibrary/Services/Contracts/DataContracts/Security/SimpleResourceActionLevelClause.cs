// Stand-in for the maker's framework: a security clause over a resource's action.
namespace Fenlalio.CommonLibrary.Services.Contracts.DataContracts.Security
{
    /// <summary>Named by part 022 (a using alias); none of its members is used yet.</summary>
    public class SimpleResourceActionLevelClause
    {
    }
}
