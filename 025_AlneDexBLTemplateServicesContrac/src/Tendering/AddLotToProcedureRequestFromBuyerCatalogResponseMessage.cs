/*
 * Response message adding nothing to its Generated base, which carries a single Success flag; the
 * implicit constructor chains to the base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract()]
	public class AddLotToProcedureRequestFromBuyerCatalogResponseMessage : 
		Generated.AddLotToProcedureRequestFromBuyerCatalogResponseMessageGenerated
	{
	}
}
