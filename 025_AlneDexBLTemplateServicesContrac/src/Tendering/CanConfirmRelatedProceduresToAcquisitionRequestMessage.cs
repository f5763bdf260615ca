/*
 * Hand-written request message over its generated base. It declares no members, and each
 * constructor passes its argument unchanged to the matching base constructor.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Service Operation
	/// </summary>
	[MessageContract]
	public partial class CanConfirmRelatedProceduresToAcquisitionRequestMessage: CanConfirmRelatedProceduresToAcquisitionRequestMessageGenerated 
	{
		/// <summary>
		/// Protected, so outside code must supply an IRequestCaller or a RequestMessageInfo.
		/// </summary>
		protected CanConfirmRelatedProceduresToAcquisitionRequestMessage()
			: base()
		{
		}
		public CanConfirmRelatedProceduresToAcquisitionRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}
		public CanConfirmRelatedProceduresToAcquisitionRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
	}
}
