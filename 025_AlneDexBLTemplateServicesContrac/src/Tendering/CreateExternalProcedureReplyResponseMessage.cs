/*
 * Response message contract; every body member it carries is declared on the base type.
 */
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract]
	public class CreateExternalProcedureReplyResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CreateExternalProcedureReplyResponseMessageGenerated
	{
	
	}
}
