/*
 * WCF message contract for allowing the preliminary report sending schedule; it declares no
 * members and passes each constructor argument to its base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{	
	[MessageContract]
	public class AllowPreliminaryReportSendingScheduleRequestMessage : Generated.AllowPreliminaryReportSendingScheduleRequestMessageGenerated
	{
		/// <summary>
		/// Protected, so outside code must supply a caller or message info.
		/// </summary>
		protected AllowPreliminaryReportSendingScheduleRequestMessage()
            : base()
        {
        }
		
		public AllowPreliminaryReportSendingScheduleRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
		
		public AllowPreliminaryReportSendingScheduleRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
	}
}
