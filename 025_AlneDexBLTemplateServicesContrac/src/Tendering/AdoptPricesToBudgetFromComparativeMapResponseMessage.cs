/*
 * WCF message contract answering the price adoption request; redirect flag, identifiers and error
 * text come from its base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{	
	[MessageContract]
	public class AdoptPricesToBudgetFromComparativeMapResponseMessage : Generated.AdoptPricesToBudgetFromComparativeMapResponseMessageGenerated
	{
		public AdoptPricesToBudgetFromComparativeMapResponseMessage() : base()
		{
		}
	}
}
