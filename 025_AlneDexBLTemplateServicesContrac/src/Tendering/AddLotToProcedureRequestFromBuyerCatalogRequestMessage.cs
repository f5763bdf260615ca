/*
 * Request message whose catalog lot body members come from its Generated base; constructors
 * forward unchanged because C# does not inherit them.
 */
using System.ServiceModel;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract()]
	public class AddLotToProcedureRequestFromBuyerCatalogRequestMessage : 
		Generated.AddLotToProcedureRequestFromBuyerCatalogRequestMessageGenerated	

	{

		/// <summary>
		/// Protected: code outside the hierarchy must create it with an IRequestCaller or
		/// RequestMessageInfo.
		/// </summary>
		protected AddLotToProcedureRequestFromBuyerCatalogRequestMessage() : base()
		{
		}

		public AddLotToProcedureRequestFromBuyerCatalogRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public AddLotToProcedureRequestFromBuyerCatalogRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}

	}
}
