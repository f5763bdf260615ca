/*
 * Binds the generic collection base to the platform-resources result-set value node and result-set
 * model, so the concrete collection value node only has to add a public constructor.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Generated MVC Model that should not be edited by the user.
    /// </summary>
    [System.Serializable]
    public abstract class RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetModelValueNode, RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetModel>
    {
    /// <summary>
    /// Protected, so only derived classes such as the concrete collection value node create
    /// instances.
    /// </summary>
    protected RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetModelValueNodeCollectionValueNodeGenerated(){}
    }
}
