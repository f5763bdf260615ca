/*
 * Response message contract whose body members all come from its base type, with nothing added
 * here.
 */
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract]
	public class CreateEmptyProcedureRequestResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CreateEmptyProcedureRequestResponseMessageGenerated
	{
	
	}
}
