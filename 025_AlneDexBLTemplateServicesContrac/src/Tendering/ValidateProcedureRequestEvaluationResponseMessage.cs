using System.ServiceModel;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
	/// <summary>
	/// Confirms if the process can be published to the portal
	/// </summary>
	[MessageContract]
	public class ValidateProcedureRequestEvaluationResponseMessage : ValidateProcedureRequestEvaluationResponseMessageGenerated
	{
		
	}
}
