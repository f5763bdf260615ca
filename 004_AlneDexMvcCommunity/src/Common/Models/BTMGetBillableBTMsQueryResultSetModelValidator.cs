/*
 * Concrete validator for billable BTM result rows; its generated base's OnValidate always returns
 * true.
 */
using System;
namespace AlneDex.Mvc.Community.Common.Models
{
    [Serializable]
    public class BTMGetBillableBTMsQueryResultSetModelValidator : Generated.BTMGetBillableBTMsQueryResultSetModelValidatorGenerated
    {         
		public BTMGetBillableBTMsQueryResultSetModelValidator() : base() { }        
    }
}
