/*
 * Request message whose ProcedureRequestId, lot and data sheet body members come from its
 * Generated base; each constructor only forwards, as C# does not inherit constructors.
 */
using System.ServiceModel;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract()]
	public class AddLotToProcedureRequestRequestMessage : 
		Generated.AddLotToProcedureRequestRequestMessageGenerated	

	{

		protected AddLotToProcedureRequestRequestMessage() : base()
		{
		}

		public AddLotToProcedureRequestRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public AddLotToProcedureRequestRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}

	}
}
