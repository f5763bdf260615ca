/*
 * Request message contract that adds no members and only restates the base type's constructors,
 * because C# constructors aren't inherited and callers need the IRequestCaller and
 * RequestMessageInfo forms.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract]
	public class CreateEmptyProcedureRequestRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CreateEmptyProcedureRequestRequestMessageGenerated
	{
		protected CreateEmptyProcedureRequestRequestMessage()
		{
		}

		public CreateEmptyProcedureRequestRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public CreateEmptyProcedureRequestRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
