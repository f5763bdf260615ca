/*
 * Concrete validator attached by the originator-party model constructor; with no rules added, the
 * inherited OnValidate returns true.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{    
    using System;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;    
	
	[Serializable()]
	public class GetOriginatorPartyByRequestUniqueIdentifierQueryResultSetModelValidator : GetOriginatorPartyByRequestUniqueIdentifierQueryResultSetModelValidatorGenerated
	{		
        
		
		public  GetOriginatorPartyByRequestUniqueIdentifierQueryResultSetModelValidator() : base()
		{
		}
	}
}
