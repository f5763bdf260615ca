/*
 * WCF message contract for adopting prices into a budget from a comparative map; all of its data
 * lives in the base, and each constructor forwards unchanged.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{	
	[MessageContract]
	public class AdoptPricesToBudgetFromComparativeMapRequestMessage : Generated.AdoptPricesToBudgetFromComparativeMapRequestMessageGenerated
	{
		/// <summary>
		/// Protected, so outside code must pass a caller or message info.
		/// </summary>
		protected AdoptPricesToBudgetFromComparativeMapRequestMessage()
            : base()
        {
        }
		
		public AdoptPricesToBudgetFromComparativeMapRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
		
		public AdoptPricesToBudgetFromComparativeMapRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
	}
}
