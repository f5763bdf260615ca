/*
 * Exposes the generated offer search response, carrying price list items, results, billing items
 * and inactive offers, as a message contract.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
	[MessageContract]
	public class CallZalvaRoOfferSearchResponseMessage : Generated.CallZalvaRoOfferSearchResponseMessageGenerated
	{
		public CallZalvaRoOfferSearchResponseMessage()
			: base()
		{
		}
	}
}
