using System.ServiceModel;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
	/// <summary>
	/// This service validates if a new message can be created for the procedure
	/// request, i.e. if the procedure request is in its reception phase.
	/// </summary>
	[MessageContract]
	public class ValidateRequestForNewMessageRequestMessage : ValidateRequestForNewMessageRequestMessageGenerated {
		#region ctor
		/// <summary>
		/// Default constructor
		/// </summary>
		protected ValidateRequestForNewMessageRequestMessage() : base() {}

		/// <summary>
		/// Constructor that receives a request caller like a session token or a
		/// user token.
		/// </summary>
		/// <param name="reqCaller">The request caller object.</param>
		public ValidateRequestForNewMessageRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {}
 
		/// <summary>
		/// Builds the message with the required info.
		/// </summary>
		/// <param name="reqInfo">The info about the service call.</param>
		public ValidateRequestForNewMessageRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
		#endregion

	}
}
