/*
 * Request message for CreateContractDetailFronorneRiaContract; the inherited members carry the
 * whole ProcurementContract, the ContractDetail and PreviousScopeData, and hash strings for the
 * budget settings HTML instead of the HTML itself.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
	public class CreateContractDetailFronorneRiaContractRequestMessage : CreateContractDetailFronorneRiaContractRequestMessageGenerated
	{
	
        #region Constructors
 
        /// <summary>
        /// Protected, which leaves the caller-based and info-based constructors as the public ways
        /// to build it.
        /// </summary>
        protected CreateContractDetailFronorneRiaContractRequestMessage() : base() {}
        public CreateContractDetailFronorneRiaContractRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {}
        public CreateContractDetailFronorneRiaContractRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
        #endregion Constructors
	}

}
