/*
 * Gives the management model initialization request its public, non-generated type. It adds no
 * members beyond the redeclared constructors.
 */
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile {
    [MessageContract]
    public class InitProcedureProfileCatalogManagementModelRequestMessage : InitProcedureProfileCatalogManagementModelRequestMessageGenerated {

        /// <summary>
        /// Constructors are not inherited in C#, so all three are redeclared here. The
        /// parameterless one stays protected, as in the base class.
        /// </summary>
        protected InitProcedureProfileCatalogManagementModelRequestMessage() {
        }
        
        public InitProcedureProfileCatalogManagementModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitProcedureProfileCatalogManagementModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
