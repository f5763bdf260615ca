using System.ServiceModel;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
	/// <summary>
	/// This service validates the availability of the procedure request questionnaire.
	/// </summary>
	[MessageContract]
	public class ValidateProcedureRequestQuestionnaireRequestMessage : ValidateProcedureRequestQuestionnaireRequestMessageGenerated {
		#region ctor
		/// <summary>
		/// Default constructor
		/// </summary>
		protected ValidateProcedureRequestQuestionnaireRequestMessage() : base() {}

		/// <summary>
		/// Constructor that receives a request caller like a session token or a
		/// user token.
		/// </summary>
		/// <param name="reqCaller">The request caller object.</param>
		public ValidateProcedureRequestQuestionnaireRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {}
 
		/// <summary>
		/// Builds the message with the required info.
		/// </summary>
		/// <param name="reqInfo">The info about the service call.</param>
		public ValidateProcedureRequestQuestionnaireRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
		#endregion

	}
}
