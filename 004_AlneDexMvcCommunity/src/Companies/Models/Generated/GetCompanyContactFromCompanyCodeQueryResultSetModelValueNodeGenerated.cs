using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// ValueNode model for the <see cref="GetCompanyContactFromCompanyCodeQueryResultSetModel"/> model
    /// </summary>
    [System.Serializable]
    public abstract partial class GetCompanyContactFromCompanyCodeQueryResultSetModelValueNodeGenerated: MVCModelValueNodeBase<GetCompanyContactFromCompanyCodeQueryResultSetModel>
    {
        /// <summary>
        /// Default constructor for the <see cref="GetCompanyContactFromCompanyCodeQueryResultSetModelValueNodeGenerated"/> value node
        /// model
        /// </summary>
        public GetCompanyContactFromCompanyCodeQueryResultSetModelValueNodeGenerated( ) : base(  ) {}
            
        /// <summary>
        /// Parameterized Constructor for the GetCompanyContactFromCompanyCodeQueryResultSetModel which defines the 
        /// <see cref="GetCompanyContactFromCompanyCodeQueryResultSetModel"/> Value
        /// </summary>
        public GetCompanyContactFromCompanyCodeQueryResultSetModelValueNodeGenerated( GetCompanyContactFromCompanyCodeQueryResultSetModel value ) : base( value ) {}
            
    }
}
