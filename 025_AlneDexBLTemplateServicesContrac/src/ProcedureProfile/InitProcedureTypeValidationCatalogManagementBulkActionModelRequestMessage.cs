/*
 * Subclasses the generated bulk-action request and restates its three constructors, because C#
 * does not inherit constructors; without them this class would get only an implicit public
 * parameterless constructor.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
{
    [MessageContract()]
    public partial class InitProcedureTypeValidationCatalogManagementBulkActionModelRequestMessage : InitProcedureTypeValidationCatalogManagementBulkActionModelRequestMessageGenerated
    {
        /// <summary>
        /// Protected, matching the base, so outside callers still have to supply a caller or
        /// request info.
        /// </summary>
        protected InitProcedureTypeValidationCatalogManagementBulkActionModelRequestMessage() : base()
        {
        }
        
        public InitProcedureTypeValidationCatalogManagementBulkActionModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
        
        public InitProcedureTypeValidationCatalogManagementBulkActionModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
