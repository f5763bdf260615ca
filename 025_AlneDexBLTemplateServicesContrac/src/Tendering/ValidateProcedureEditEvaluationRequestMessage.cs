using System.ServiceModel;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
	/// <summary>
	/// This service validates the if there is an already open qualification process
	/// for the evaluation block when publishing a procedure request
	/// </summary>
	[MessageContract]
	public class ValidateProcedureEditEvaluationRequestMessage : ValidateProcedureEditEvaluationRequestMessageGenerated {
		#region ctor
		/// <summary>
		/// Default constructor
		/// </summary>
		protected ValidateProcedureEditEvaluationRequestMessage() : base() {}

		/// <summary>
		/// Constructor that receives a request caller like a session token or a
		/// user token.
		/// </summary>
		/// <param name="reqCaller">The request caller object.</param>
		public ValidateProcedureEditEvaluationRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {}
 
		/// <summary>
		/// Builds the message with the required info.
		/// </summary>
		/// <param name="reqInfo">The info about the service call.</param>
		public ValidateProcedureEditEvaluationRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
		#endregion

	}
}
