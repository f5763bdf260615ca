/*
 * Exposes the generated shopping-cart search response, whose body is one list of result sets, as a
 * message contract.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
	[MessageContract]
	public class CallShoppingCartSearchResponseMessage : Generated.CallShoppingCartSearchResponseMessageGenerated
	{
		public CallShoppingCartSearchResponseMessage()
			: base()
		{
		}
	}
}
