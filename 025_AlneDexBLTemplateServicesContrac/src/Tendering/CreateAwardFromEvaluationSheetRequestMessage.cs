/*
 * Request contract for creating an award from an evaluation sheet; CurrentStep, EvaluationSheet
 * and AwardDocUniqueName live in the generated base.
 */
using Fenlalio.CommonLibrary.Common;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Validation;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.Web;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract()]
    public class CreateAwardFromEvaluationSheetRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CreateAwardFromEvaluationSheetRequestMessageGenerated
    {
		#region constructors
		protected CreateAwardFromEvaluationSheetRequestMessage() : base() { }

		/// <summary>
		/// Sets no payload, so the step, sheet and award document name are all null until the
		/// caller fills them in.
		/// </summary>
		public CreateAwardFromEvaluationSheetRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public CreateAwardFromEvaluationSheetRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#endregion

    }
}
