using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Generated MVC Model that should not be edited by the user.
    /// </summary>
    [System.Serializable]
    public abstract class RENVITECIsUserInCompanyQueryResultSetModelCollectionGenerated : NodeBase<RENVITECIsUserInCompanyQueryResultSetModel>
    {
    /// <summary>
    /// The protected constructor allows only derived classes to create this collection.
    /// </summary>
    protected RENVITECIsUserInCompanyQueryResultSetModelCollectionGenerated(){}
    }
}
