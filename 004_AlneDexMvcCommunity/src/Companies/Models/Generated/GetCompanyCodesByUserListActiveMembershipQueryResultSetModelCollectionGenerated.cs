using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// Collection model for the <see cref="GetCompanyCodesByUserListActiveMembershipQueryResultSetModel"/> model
    /// </summary>
    [System.Serializable]
    public abstract partial class GetCompanyCodesByUserListActiveMembershipQueryResultSetModelCollectionGenerated: NodeBase<GetCompanyCodesByUserListActiveMembershipQueryResultSetModel>
    {}
}
