using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// This service allows to change the RequestSchedule attained to an Amendment Request;
	/// </summary>
	[MessageContract]
	public class ChangeRequestScheduleAmendmentRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ChangeRequestScheduleAmendmentRequestMessageGenerated
	{
		/// <summary>
		/// Protected for the serializer only. Requests for schedule amendments are built from a
		/// caller or request info.
		/// </summary>
		protected ChangeRequestScheduleAmendmentRequestMessage(): base()
		{
		}
		
		public ChangeRequestScheduleAmendmentRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		public ChangeRequestScheduleAmendmentRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	} // ChangeRequestScheduleAmendmentRequestMessage
} // AlneDex.BLTemplate.Services.Contracts.Tendering
