/*
 * Request message whose AmendmentId, lot and data sheet body members come from its Generated base;
 * each constructor only forwards, as C# does not inherit constructors.
 */
using System.ServiceModel;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract()]
	public class AddLotToAmendmentRequestMessage : 
		Generated.AddLotToAmendmentRequestMessageGenerated	

	{

		protected AddLotToAmendmentRequestMessage() : base()
		{
		}

		public AddLotToAmendmentRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public AddLotToAmendmentRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}

	}
}
