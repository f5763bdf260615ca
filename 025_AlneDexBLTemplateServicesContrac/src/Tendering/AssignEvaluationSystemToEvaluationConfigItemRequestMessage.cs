/*
 * Request message contract for assigning an evaluation system to one evaluation config item. The
 * item id, the optional amendment id, the identifiers and the flags all come from
 * AssignEvaluationSystemToEvaluationConfigItemRequestMessageGenerated, and this class only
 * forwards its constructors.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.Runtime;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.WCF.Validators;
using Fenlalio.CommonLibrary.WCF.Utils;
using Fenlalio.CommonLibrary.WCF;
using Fenlalio.CommonLibrary.Services.Contracts.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract]
	public class AssignEvaluationSystemToEvaluationConfigItemRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.AssignEvaluationSystemToEvaluationConfigItemRequestMessageGenerated
	{
		/// <summary>
		/// Protected, so outside code cannot build the request without caller information.
		/// </summary>
		protected AssignEvaluationSystemToEvaluationConfigItemRequestMessage()
		{
		}
		public AssignEvaluationSystemToEvaluationConfigItemRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public AssignEvaluationSystemToEvaluationConfigItemRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
