namespace AlneDex.Guaranting.Services.Contracts.Contracts
{
    using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;


    /// <summary>
    /// Request message data contract for the BuyerGuarantingContractActivateRequestMessage operation
    /// </summary>
    [MessageContractAttribute()]
    public partial class BuyerGuarantingContractActivateRequestMessage : Generated.BuyerGuarantingContractActivateRequestMessageGenerated
    {
		/// <summary>
		/// Creates a new instance of the BuyerGuarantingContractActivateRequestMessage
		/// </summary>
		protected BuyerGuarantingContractActivateRequestMessage() : base()
		{
		}

		/// <summary>
		/// Creates a new instance of the BuyerGuarantingContractActivateRequestMessage
		/// </summary>
		/// <param name="reqCaller">Request info</param>
		public BuyerGuarantingContractActivateRequestMessage(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}

		/// <summary>
		/// Creates a new instance of the BuyerGuarantingContractActivateRequestMessage
		/// </summary>
		/// <param name="reqInfo">Request info</param>
		public BuyerGuarantingContractActivateRequestMessage(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
    }
}
