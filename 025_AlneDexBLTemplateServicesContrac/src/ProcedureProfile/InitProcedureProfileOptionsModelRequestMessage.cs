/*
 * Subclasses the generated options request and repeats its three constructors, because C# does not
 * inherit constructors.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
{
    [MessageContract()]
    public partial class InitProcedureProfileOptionsModelRequestMessage : InitProcedureProfileOptionsModelRequestMessageGenerated
    {
        /// <summary>
        /// Kept protected, so a parameterless instance can still only be created from inside the
        /// hierarchy.
        /// </summary>
        protected InitProcedureProfileOptionsModelRequestMessage() : base()
        {
        }
        
        public InitProcedureProfileOptionsModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
        
        public InitProcedureProfileOptionsModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
