using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Generated MVC Model that should not be edited by the user.
    /// </summary>
    [System.Serializable]
    public abstract class RENVITECIsUserInCompanyQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<RENVITECIsUserInCompanyQueryResultSetModelValueNode, RENVITECIsUserInCompanyQueryResultSetModel>
    {
    /// <summary>
    /// The protected constructor allows only derived classes to create this wrapper.
    /// </summary>
    protected RENVITECIsUserInCompanyQueryResultSetModelValueNodeCollectionValueNodeGenerated(){}
    }
}
