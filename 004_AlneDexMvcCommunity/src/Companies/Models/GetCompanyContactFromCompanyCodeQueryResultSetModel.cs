using AlneDex.Mvc.Community.Companies.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Model for the GetCompanyContactFromCompanyCodeQueryResultSetModel
    /// </summary>
    [System.Serializable]
    public partial class GetCompanyContactFromCompanyCodeQueryResultSetModel: GetCompanyContactFromCompanyCodeQueryResultSetModelGenerated
    {}
	
	/// <summary>
    /// ValueNode model for the <see cref="GetCompanyContactFromCompanyCodeQueryResultSetModel"/> model
    /// </summary>
    [System.Serializable]
    public  partial class GetCompanyContactFromCompanyCodeQueryResultSetModelValueNode: GetCompanyContactFromCompanyCodeQueryResultSetModelValueNodeGenerated
    {		/// <summary>
        /// Default constructor for the GetCompanyContactFromCompanyCodeQueryResultSetModelValueNode value node
        /// model
        /// </summary>
        public GetCompanyContactFromCompanyCodeQueryResultSetModelValueNode( ) : base(  ) {}
            
        /// <summary>
        /// Parameterized Constructor for the GetCompanyContactFromCompanyCodeQueryResultSetModel which defines the 
        /// <see cref="GetCompanyContactFromCompanyCodeQueryResultSetModel"/> Value
        /// </summary>
        public GetCompanyContactFromCompanyCodeQueryResultSetModelValueNode( GetCompanyContactFromCompanyCodeQueryResultSetModel value ) : base( value ) {}
    }

    /// <summary>
    /// Collection model for the <see cref="GetCompanyContactFromCompanyCodeQueryResultSetModel"/> model
    /// </summary>
    [System.Serializable]
    public partial class GetCompanyContactFromCompanyCodeQueryResultSetModelCollection: GetCompanyContactFromCompanyCodeQueryResultSetModelCollectionGenerated
    {}
	
	/// <summary>
    /// ValueNode collection model for the <see cref="GetCompanyContactFromCompanyCodeQueryResultSetModel"/> model
    /// </summary>
    [System.Serializable]
    public partial class GetCompanyContactFromCompanyCodeQueryResultSetModelValueNodeCollectionValueNode: GetCompanyContactFromCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {}
    /// <summary>
    /// Validator for the GetCompanyContactFromCompanyCodeQueryResultSetModel
    /// </summary>
    [System.Serializable]
    public partial class GetCompanyContactFromCompanyCodeQueryResultSetModelValidator: GetCompanyContactFromCompanyCodeQueryResultSetModelValidatorGenerated
    {}
}
