/*
 * Gives the bulk action initialization request its public, non-generated type. It adds no members
 * and simply re-exposes the generated base class's constructors.
 */
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile {
    [MessageContract]
    public class InitProcedureProfileCatalogManagementBulkActionModelRequestMessage : InitProcedureProfileCatalogManagementBulkActionModelRequestMessageGenerated {
        /// <summary>
        /// C# does not inherit constructors, so each base constructor is redeclared here. The
        /// parameterless one stays protected.
        /// </summary>
        protected InitProcedureProfileCatalogManagementBulkActionModelRequestMessage() {
        }
        
        public InitProcedureProfileCatalogManagementBulkActionModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitProcedureProfileCatalogManagementBulkActionModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
