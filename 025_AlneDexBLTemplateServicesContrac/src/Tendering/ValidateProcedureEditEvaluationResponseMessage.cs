using System.Linq;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
	/// <summary>
	/// Confirms if the evaluation block can be moved from the tender to the qualification phase
	/// </summary>
	[MessageContract]
	public class ValidateProcedureEditEvaluationResponseMessage : ValidateProcedureEditEvaluationResponseMessageGenerated
	{
		
	}
}
