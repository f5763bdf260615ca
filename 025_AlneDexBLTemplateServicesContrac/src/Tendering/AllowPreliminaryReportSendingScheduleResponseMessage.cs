/*
 * Defines the WCF response message contract for the allow-preliminary-report-sending-schedule
 * call. It adds no members, so its whole shape comes from
 * AllowPreliminaryReportSendingScheduleResponseMessageGenerated.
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
	public class AllowPreliminaryReportSendingScheduleResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.AllowPreliminaryReportSendingScheduleResponseMessageGenerated
	{
		/// <summary>
		/// Public and parameterless, so the service side can build an empty response and then fill
		/// in its inherited properties.
		/// </summary>
		public AllowPreliminaryReportSendingScheduleResponseMessage()
		{
		}
	}
}
