/*
 * Request message asking for opportunity dossier states to change. It adds no members, so its
 * single RequestId body field comes from the base class.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class ChangeOpportunitiesDossierStatesRequestMessage : Generated.ChangeOpportunitiesDossierStatesRequestMessageGenerated
    {
        protected ChangeOpportunitiesDossierStatesRequestMessage() : base()
        {
        }

        /// <summary>
        /// Forwards the caller unchanged to the base.
        /// </summary>
        public ChangeOpportunitiesDossierStatesRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public ChangeOpportunitiesDossierStatesRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

    }
}
