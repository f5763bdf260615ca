/*
 * Response message for CreateComparativeEvaluation; the created evaluation, ErrorMessage and the
 * NeedsRedirectToDorviFen flag with its DorviFen step come from the generated base.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
	public class CreateComparativeEvaluationResponseMessage : CreateComparativeEvaluationResponseMessageGenerated
	{
	
	}

}
