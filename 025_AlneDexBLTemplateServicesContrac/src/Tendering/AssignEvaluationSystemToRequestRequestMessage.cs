/*
 * Request message contract that inherits the evaluation config, the config item, the flags, the
 * optional amendment id and the language from
 * AssignEvaluationSystemToRequestRequestMessageGenerated. Its constructors add nothing beyond
 * calling the base.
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
	public class AssignEvaluationSystemToRequestRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.AssignEvaluationSystemToRequestRequestMessageGenerated
	{
		/// <summary>
		/// Protected, which leaves the IRequestCaller and RequestMessageInfo constructors as the
		/// public ways to create it.
		/// </summary>
		protected AssignEvaluationSystemToRequestRequestMessage()
		{
		}
		public AssignEvaluationSystemToRequestRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public AssignEvaluationSystemToRequestRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
