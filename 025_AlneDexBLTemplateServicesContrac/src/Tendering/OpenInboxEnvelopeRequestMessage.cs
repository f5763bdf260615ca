/*
 * Gives the generated request its final name and repeats its constructors, which C# does not
 * inherit.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    


    [MessageContract()]
    public class OpenInboxEnvelopeRequestMessage : OpenInboxEnvelopeRequestMessageGenerated
                                                           {
        /// <summary>
        /// Protected, because otherwise the compiler would add a public parameterless constructor.
        /// </summary>
        protected OpenInboxEnvelopeRequestMessage() : base() { }
    
        public OpenInboxEnvelopeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    
        public OpenInboxEnvelopeRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }


    }
}
