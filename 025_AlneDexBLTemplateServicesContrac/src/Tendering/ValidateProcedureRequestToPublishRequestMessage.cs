using System.ServiceModel;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
	/// <summary>
	/// This service validates if procedure request can be published
	/// </summary>
	[MessageContract]
	public class ValidateProcedureRequestToPublishRequestMessage : ValidateProcedureRequestToPublishRequestMessageGenerated {
		#region ctor
		/// <summary>
		/// Default constructor
		/// </summary>
		protected ValidateProcedureRequestToPublishRequestMessage() : base() {}

		/// <summary>
		/// Constructor that receives a request caller like a session token or a
		/// user token.
		/// </summary>
		/// <param name="reqCaller">The request caller object.</param>
		public ValidateProcedureRequestToPublishRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {}
 
		/// <summary>
		/// Builds the message with the required info.
		/// </summary>
		/// <param name="reqInfo">The info about the service call.</param>
		public ValidateProcedureRequestToPublishRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
		#endregion

	}
}
