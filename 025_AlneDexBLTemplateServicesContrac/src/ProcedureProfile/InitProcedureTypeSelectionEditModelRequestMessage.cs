/*
 * Subclasses the generated selection edit request and redeclares each of its three constructors,
 * because C# does not pass constructors down to derived classes.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
{
    [MessageContract()]
    public partial class InitProcedureTypeSelectionEditModelRequestMessage : InitProcedureTypeSelectionEditModelRequestMessageGenerated
    {
        /// <summary>
        /// Stays protected, matching the base, so public creation still needs a caller or request
        /// info.
        /// </summary>
        protected InitProcedureTypeSelectionEditModelRequestMessage() : base()
        {
        }
        
        public InitProcedureTypeSelectionEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
        
        public InitProcedureTypeSelectionEditModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
