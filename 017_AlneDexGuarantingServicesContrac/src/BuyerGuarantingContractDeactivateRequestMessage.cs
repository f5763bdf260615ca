namespace AlneDex.Guaranting.Services.Contracts.Contracts
{
    using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;


    /// <summary>
    /// Request message data contract for the BuyerGuarantingContractDeactivateRequestMessage operation
    /// </summary>
    [MessageContractAttribute()]
    public partial class BuyerGuarantingContractDeactivateRequestMessage : Generated.BuyerGuarantingContractDeactivateRequestMessageGenerated
    {
		/// <summary>
		/// Creates a new instance of the BuyerGuarantingContractDeactivateRequestMessage
		/// </summary>
		protected BuyerGuarantingContractDeactivateRequestMessage() : base()
		{
		}

		/// <summary>
		/// Creates a new instance of the BuyerGuarantingContractDeactivateRequestMessage
		/// </summary>
		/// <param name="reqCaller">Request info</param>
		public BuyerGuarantingContractDeactivateRequestMessage(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}

		/// <summary>
		/// Creates a new instance of the BuyerGuarantingContractDeactivateRequestMessage
		/// </summary>
		/// <param name="reqInfo">Request info</param>
		public BuyerGuarantingContractDeactivateRequestMessage(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
    }
}
