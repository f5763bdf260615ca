/*
 * Exposes the generated clicked-item change response as a WCF message contract; its body holds
 * only extension data.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
	[MessageContract]
	public class ChangeClickedOnShoppingCartItemResponseMessage : Generated.ChangeClickedOnShoppingCartItemResponseMessageGenerated
	{
		/// <summary>
		/// Takes no caller or request info, unlike the matching request message.
		/// </summary>
		public ChangeClickedOnShoppingCartItemResponseMessage()
			: base()
		{
		}
	}
}
