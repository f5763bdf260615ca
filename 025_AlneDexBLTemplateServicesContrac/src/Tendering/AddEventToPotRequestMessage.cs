/*
 * Request message whose EventId and DocUID body members come from its Generated base; the
 * constructors only forward, because C# does not inherit constructors.
 */
using System.ServiceModel;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract()]
	public class AddEventToPotRequestMessage : 
		Generated.AddEventToPotRequestMessageGenerated	

	{

		protected AddEventToPotRequestMessage() : base()
		{
		}

		public AddEventToPotRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public AddEventToPotRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}

	}
}
