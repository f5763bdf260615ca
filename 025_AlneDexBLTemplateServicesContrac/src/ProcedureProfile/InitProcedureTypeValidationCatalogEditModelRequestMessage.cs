/*
 * Subclasses the generated validation catalog edit request and redeclares its three constructors,
 * because C# does not inherit constructors and would otherwise give this class only an implicit
 * parameterless one.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
{
    [MessageContract()]
    public partial class InitProcedureTypeValidationCatalogEditModelRequestMessage : InitProcedureTypeValidationCatalogEditModelRequestMessageGenerated
    {
        /// <summary>
        /// Protected, matching the base, so outside code still has to pass a caller or request
        /// info.
        /// </summary>
        protected InitProcedureTypeValidationCatalogEditModelRequestMessage() : base()
        {
        }
        
        public InitProcedureTypeValidationCatalogEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
        
        public InitProcedureTypeValidationCatalogEditModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
