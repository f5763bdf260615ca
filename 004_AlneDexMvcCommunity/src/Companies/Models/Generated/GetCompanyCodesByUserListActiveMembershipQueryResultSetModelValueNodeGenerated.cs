using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// ValueNode model for the <see cref="GetCompanyCodesByUserListActiveMembershipQueryResultSetModel"/> model
    /// </summary>
    [System.Serializable]
    public abstract partial class GetCompanyCodesByUserListActiveMembershipQueryResultSetModelValueNodeGenerated: MVCModelValueNodeBase<GetCompanyCodesByUserListActiveMembershipQueryResultSetModel>
    {
        /// <summary>
        /// Default constructor for the <see cref="GetCompanyCodesByUserListActiveMembershipQueryResultSetModelValueNodeGenerated"/> value node
        /// model
        /// </summary>
        public GetCompanyCodesByUserListActiveMembershipQueryResultSetModelValueNodeGenerated( ) : base(  ) {}
            
        /// <summary>
        /// Parameterized Constructor for the GetCompanyCodesByUserListActiveMembershipQueryResultSetModel which defines the 
        /// <see cref="GetCompanyCodesByUserListActiveMembershipQueryResultSetModel"/> Value
        /// </summary>
        public GetCompanyCodesByUserListActiveMembershipQueryResultSetModelValueNodeGenerated( GetCompanyCodesByUserListActiveMembershipQueryResultSetModel value ) : base( value ) {}
            
    }
}
