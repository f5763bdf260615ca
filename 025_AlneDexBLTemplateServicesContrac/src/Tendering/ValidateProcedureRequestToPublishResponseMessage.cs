/*
 * Response contract for the publish check, carrying the generated base's Success flag and
 * ErrorMessages list unchanged.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
	/// <summary>
	/// Adds no members; hand-written additions belong here because the generated base is marked not
	/// to be edited.
	/// </summary>
	[MessageContract]
	public class ValidateProcedureRequestToPublishResponseMessage : ValidateProcedureRequestToPublishResponseMessageGenerated
	{
		
	}
}
