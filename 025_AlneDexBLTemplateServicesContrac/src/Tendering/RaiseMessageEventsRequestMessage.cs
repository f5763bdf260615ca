/*
 * Concrete request type that adds nothing to RaiseMessageEventsRequestMessageGenerated. Each
 * constructor forwards to the matching base constructor, and the parameterless one stays
 * protected.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	///<summary>
	///Represents the request for raising message events.
	///</summary>
	[System.ServiceModel.MessageContract()]
	public partial class RaiseMessageEventsRequestMessage : RaiseMessageEventsRequestMessageGenerated
	{
		protected RaiseMessageEventsRequestMessage()
		{
		}

		/// <summary>
		/// Passes the caller on to the generated base.
		/// </summary>
		public RaiseMessageEventsRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) 
		{
		}

		public RaiseMessageEventsRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
	}
}
