/*
 * Request contract for creating an award-report objection message; its nine identifying and
 * descriptive fields are declared in the generated base.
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
    public class CreateAwardReportObjectionMessageRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CreateAwardReportObjectionMessageRequestMessageGenerated
    {
		#region constructors
		protected CreateAwardReportObjectionMessageRequestMessage() : base() { }

		/// <summary>
		/// Forwards the caller only; every string field and MessageSide stay null until assigned.
		/// </summary>
		public CreateAwardReportObjectionMessageRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public CreateAwardReportObjectionMessageRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#endregion

    }
}
