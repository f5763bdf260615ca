namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.SOA;

	/// <summary>
	/// Subclass over the generated base. It repeats all three constructors because C# constructors
	/// are not inherited, so dropping one here removes that way of building the message.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class InitDocumentGroupEditModelRequestMessage : InitDocumentGroupEditModelRequestMessageGenerated
	{
    	
    	/// <summary>
		/// Constructor for serialization
		/// </summary>
		protected InitDocumentGroupEditModelRequestMessage() : base() {}
		
		/// <summary>
		/// Constructor that takes the Request information from the Request Caller
		/// </summary>
		/// <param name = "reqCaller">The Request Caller instance that holds the Request Information</param>
		public InitDocumentGroupEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {}
		
		/// <summary>
		/// Constructor that takes a Request Messager Info instance
		/// </summary>
		/// <param name = "reqInfo">The Request Message Info</param>
		public InitDocumentGroupEditModelRequestMessage(RequestMessageInfo reqInfo) : base (reqInfo) {}
	}
}
