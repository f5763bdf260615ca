/*
 * Concrete validator created by the negotiation-notices model constructor; it adds no rules, so
 * the inherited OnValidate, which returns true, decides.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{    
    using System;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;    
	
	[Serializable()]
	public class GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValidator : GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValidatorGenerated
	{		
        
		
		public  GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValidator() : base()
		{
		}
	}
}
