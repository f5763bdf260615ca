namespace AlneDex.Guaranting.Services.Contracts.Contracts
{
    using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;


    /// <summary>
    /// Request message data contract for the BuyerGuarantingContractCloseRequestMessage operation
    /// </summary>
    [MessageContractAttribute()]
    public partial class BuyerGuarantingContractCloseRequestMessage : Generated.BuyerGuarantingContractCloseRequestMessageGenerated
    {
		/// <summary>
		/// Creates a new instance of the BuyerGuarantingContractCloseRequestMessage
		/// </summary>
		protected BuyerGuarantingContractCloseRequestMessage() : base()
		{
		}

		/// <summary>
		/// Creates a new instance of the BuyerGuarantingContractCloseRequestMessage
		/// </summary>
		/// <param name="reqCaller">Request info</param>
		public BuyerGuarantingContractCloseRequestMessage(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}

		/// <summary>
		/// Creates a new instance of the BuyerGuarantingContractCloseRequestMessage
		/// </summary>
		/// <param name="reqInfo">Request info</param>
		public BuyerGuarantingContractCloseRequestMessage(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
    }
}
