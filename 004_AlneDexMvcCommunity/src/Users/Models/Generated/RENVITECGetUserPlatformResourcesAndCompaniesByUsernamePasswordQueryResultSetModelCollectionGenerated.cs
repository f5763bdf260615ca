using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Generated MVC Model that should not be edited by the user.
    /// </summary>
    [System.Serializable]
    public abstract class RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetModelCollectionGenerated : NodeBase<RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetModel>
    {
    /// <summary>
    /// The protected constructor allows only derived classes to create this collection; instantiate
    /// the concrete collection class instead.
    /// </summary>
    protected RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetModelCollectionGenerated(){}
    }
}
