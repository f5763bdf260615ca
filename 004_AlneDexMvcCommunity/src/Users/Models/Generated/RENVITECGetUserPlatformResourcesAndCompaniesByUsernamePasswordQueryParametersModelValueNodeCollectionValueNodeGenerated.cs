/*
 * Binds the generic collection base to the platform-resources parameters value node and parameters
 * model, so a collection of these value nodes is typed once here and the concrete subclass only
 * adds a public constructor.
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
    public abstract class RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersModelValueNode, RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersModel>
    {
    /// <summary>
    /// Protected, so instances come only from derived classes.
    /// </summary>
    protected RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersModelValueNodeCollectionValueNodeGenerated(){}
    }
}
