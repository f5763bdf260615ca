/*
 * Request message for CreateContractDetailFronorneRiaContractAndSetAwardContractDetail; it names
 * the procurement contract by ProcurementContractId plus a base state and a state string, where
 * the CreateContractDetailFronorneRiaContract request sends a whole contract object.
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
	public class CreateContractDetailFronorneRiaContractAndSetAwardContractDetailRequestMessage : CreateContractDetailFronorneRiaContractAndSetAwardContractDetailRequestMessageGenerated
	{
	
        #region Constructors
 
        /// <summary>
        /// The parameterless form is protected; build it with an IRequestCaller or
        /// RequestMessageInfo, and both pass straight to the base.
        /// </summary>
        protected CreateContractDetailFronorneRiaContractAndSetAwardContractDetailRequestMessage() : base() {}
        public CreateContractDetailFronorneRiaContractAndSetAwardContractDetailRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {}
        public CreateContractDetailFronorneRiaContractAndSetAwardContractDetailRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
        #endregion Constructors
	}

}
