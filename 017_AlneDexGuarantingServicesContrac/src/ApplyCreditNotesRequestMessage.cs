namespace AlneDex.Guaranting.Services.Contracts.Contracts
{
    using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;


    /// <summary>
    /// Request message data contract for the ApplyCreditNotesRequestMessage operation
    /// </summary>
    [MessageContractAttribute()]
    public partial class ApplyCreditNotesRequestMessage : Generated.ApplyCreditNotesRequestMessageGenerated
    {
		/// <summary>
		/// Creates a new instance of the ApplyCreditNotesRequestMessage
		/// </summary>
		protected ApplyCreditNotesRequestMessage() : base()
		{
		}

		/// <summary>
		/// Creates a new instance of the ApplyCreditNotesRequestMessage
		/// </summary>
		/// <param name="reqCaller">Request info</param>
		public ApplyCreditNotesRequestMessage(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}

		/// <summary>
		/// Creates a new instance of the ApplyCreditNotesRequestMessage
		/// </summary>
		/// <param name="reqInfo">Request info</param>
		public ApplyCreditNotesRequestMessage(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
    }
}
