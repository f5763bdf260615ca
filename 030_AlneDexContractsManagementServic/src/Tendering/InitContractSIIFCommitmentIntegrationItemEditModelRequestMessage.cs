/*
 * Extends the SIIF commitment integration item edit model request, adding no members, only
 * constructors.
 */
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContract]
    public partial class InitContractSIIFCommitmentIntegrationItemEditModelRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.InitContractSIIFCommitmentIntegrationItemEditModelRequestMessageGenerated
    {

        /// <summary>
        /// Constructors are not inherited in C#, so this one and the two below forward unchanged to
        /// the matching base constructors.
        /// </summary>
        protected InitContractSIIFCommitmentIntegrationItemEditModelRequestMessage() : base()
        {
        }

        public InitContractSIIFCommitmentIntegrationItemEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public InitContractSIIFCommitmentIntegrationItemEditModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

    }
}
