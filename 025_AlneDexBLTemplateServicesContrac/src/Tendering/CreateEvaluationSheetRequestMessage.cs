/*
 * Request message contract with no members of its own; it restates the three base constructors
 * because constructors aren't inherited, keeping the parameterless one protected.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract]
	public class CreateEvaluationSheetRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CreateEvaluationSheetRequestMessageGenerated
	{
		protected CreateEvaluationSheetRequestMessage()
		{
		}

		public CreateEvaluationSheetRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public CreateEvaluationSheetRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
