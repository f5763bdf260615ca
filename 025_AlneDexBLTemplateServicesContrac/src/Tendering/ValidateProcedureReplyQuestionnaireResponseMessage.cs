using System.ServiceModel;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
	/// <summary>
	/// Validates the availability of the questionnaire template in a given
	/// procedure request.
	/// </summary>
	[MessageContract]
	public class ValidateProcedureReplyQuestionnaireResponseMessage : ValidateProcedureReplyQuestionnaireResponseMessageGenerated
	{
		
	}
}
