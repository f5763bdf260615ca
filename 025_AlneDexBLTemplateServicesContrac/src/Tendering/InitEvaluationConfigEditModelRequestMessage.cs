namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using Fenlalio.CommonLibrary.SOA;

	/// <summary>
	/// Subclass that repeats the base constructors because they are not inherited. Any new
	/// constructor in the base must also be added here to be usable through this type.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class InitEvaluationConfigEditModelRequestMessage : InitEvaluationConfigEditModelRequestMessageGenerated
	{
    	
    	/// <summary>
		/// Constructor for serialization
		/// </summary>
		protected InitEvaluationConfigEditModelRequestMessage() : base() {}
		
		/// <summary>
		/// Constructor that takes the Request information from the Request Caller
		/// </summary>
		/// <param name = "reqCaller">The Request Caller instance that holds the Request Information</param>
		public InitEvaluationConfigEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {}
		
		/// <summary>
		/// Constructor that takes a Request Messager Info instance
		/// </summary>
		/// <param name = "reqInfo">The Request Message Info</param>
		public InitEvaluationConfigEditModelRequestMessage(RequestMessageInfo reqInfo) : base (reqInfo) {}
	}
}
