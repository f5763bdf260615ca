/*
 * Response message contract; each of its body members comes from the base type.
 */
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract]
	public class CreateEvaluationSheetResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CreateEvaluationSheetResponseMessageGenerated
	{
	
	}
}
