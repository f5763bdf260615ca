using AlneDex.Mvc.Community.Companies.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Model for the GetCompanyCodesByUserListActiveMembershipQueryResultSetModel
    /// </summary>
    [System.Serializable]
    public partial class GetCompanyCodesByUserListActiveMembershipQueryResultSetModel: GetCompanyCodesByUserListActiveMembershipQueryResultSetModelGenerated
    {}
	
	/// <summary>
    /// ValueNode model for the <see cref="GetCompanyCodesByUserListActiveMembershipQueryResultSetModel"/> model
    /// </summary>
    [System.Serializable]
    public  partial class GetCompanyCodesByUserListActiveMembershipQueryResultSetModelValueNode: GetCompanyCodesByUserListActiveMembershipQueryResultSetModelValueNodeGenerated
    {		/// <summary>
        /// Default constructor for the GetCompanyCodesByUserListActiveMembershipQueryResultSetModelValueNode value node
        /// model
        /// </summary>
        public GetCompanyCodesByUserListActiveMembershipQueryResultSetModelValueNode( ) : base(  ) {}
            
        /// <summary>
        /// Parameterized Constructor for the GetCompanyCodesByUserListActiveMembershipQueryResultSetModel which defines the 
        /// <see cref="GetCompanyCodesByUserListActiveMembershipQueryResultSetModel"/> Value
        /// </summary>
        public GetCompanyCodesByUserListActiveMembershipQueryResultSetModelValueNode( GetCompanyCodesByUserListActiveMembershipQueryResultSetModel value ) : base( value ) {}
    }

    /// <summary>
    /// Collection model for the <see cref="GetCompanyCodesByUserListActiveMembershipQueryResultSetModel"/> model
    /// </summary>
    [System.Serializable]
    public partial class GetCompanyCodesByUserListActiveMembershipQueryResultSetModelCollection: GetCompanyCodesByUserListActiveMembershipQueryResultSetModelCollectionGenerated
    {}
	
	/// <summary>
    /// ValueNode collection model for the <see cref="GetCompanyCodesByUserListActiveMembershipQueryResultSetModel"/> model
    /// </summary>
    [System.Serializable]
    public partial class GetCompanyCodesByUserListActiveMembershipQueryResultSetModelValueNodeCollectionValueNode: GetCompanyCodesByUserListActiveMembershipQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {}
    /// <summary>
    /// Validator for the GetCompanyCodesByUserListActiveMembershipQueryResultSetModel
    /// </summary>
    [System.Serializable]
    public partial class GetCompanyCodesByUserListActiveMembershipQueryResultSetModelValidator: GetCompanyCodesByUserListActiveMembershipQueryResultSetModelValidatorGenerated
    {}
}
