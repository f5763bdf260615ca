/*
 * Derives from SubmitDeliveryPanelRequestMessageGenerated and adds no members. Each constructor
 * hands its argument to the matching base constructor, and only derived types may use the
 * parameterless one.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Simulator;
using AlneDex.Services.Community.Contracts.Communication;
using AlneDex.Services.Community.Contracts.Triggering;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract]
	public class SubmitDeliveryPanelRequestMessage : SubmitDeliveryPanelRequestMessageGenerated
	{
		protected SubmitDeliveryPanelRequestMessage() { }

		public SubmitDeliveryPanelRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

		public SubmitDeliveryPanelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
	}
}
