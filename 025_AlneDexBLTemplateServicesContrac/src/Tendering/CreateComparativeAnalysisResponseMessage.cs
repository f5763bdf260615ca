/*
 * Wraps the CreateComparativeAnalysis response; every body member, including ErrorMessage, the
 * saved analysis identifiers and CanCreateComparativeMap, is inherited from the generated base.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
	public class CreateComparativeAnalysisResponseMessage : CreateComparativeAnalysisResponseMessageGenerated
	{
	
	}

}
