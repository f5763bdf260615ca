/*
 * Gives the generated request its final name and repeats the base constructors, since C# does not
 * inherit them.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    


    [MessageContract()]
    public class IsProcedureRequestInCloningStateRequestMessage : IsProcedureRequestInCloningStateRequestMessageGenerated
                                                                           {
        /// <summary>
        /// Stays protected, because without it the compiler would add a public parameterless
        /// constructor to this class.
        /// </summary>
        protected IsProcedureRequestInCloningStateRequestMessage() : base() { }
    
        public IsProcedureRequestInCloningStateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    
        public IsProcedureRequestInCloningStateRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }


    }
}
