namespace AlneDex.Guaranting.Services.Contracts.Contracts
{
    using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;


    /// <summary>
    /// Request message data contract for the CompanySearchWithoutGuarantingRequestMessage operation
    /// </summary>
    [MessageContractAttribute()]
    public partial class CompanySearchWithoutGuarantingRequestMessage : Generated.CompanySearchWithoutGuarantingRequestMessageGenerated
    {
		/// <summary>
		/// Creates a new instance of the CompanySearchWithoutGuarantingRequestMessage
		/// </summary>
		protected CompanySearchWithoutGuarantingRequestMessage() : base()
		{
		}

		/// <summary>
		/// Creates a new instance of the CompanySearchWithoutGuarantingRequestMessage
		/// </summary>
		/// <param name="reqCaller">Request info</param>
		public CompanySearchWithoutGuarantingRequestMessage(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}

		/// <summary>
		/// Creates a new instance of the CompanySearchWithoutGuarantingRequestMessage
		/// </summary>
		/// <param name="reqInfo">Request info</param>
		public CompanySearchWithoutGuarantingRequestMessage(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
    }
}
