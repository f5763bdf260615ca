/*
 * Closes the generic collection base over the companies result-set value node type and its model
 * type, adding no members of its own.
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
    public abstract class RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetModelValueNode, RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetModel>
    {
    /// <summary>
    /// Protected so only derived types, such as the concrete collection value node, can construct
    /// it.
    /// </summary>
    protected RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetModelValueNodeCollectionValueNodeGenerated(){}
    }
}
