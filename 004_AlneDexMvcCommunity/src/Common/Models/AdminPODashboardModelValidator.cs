/*
 * Concrete admin PO dashboard validator; its generated base's OnValidate always returns true.
 */
using System;
namespace AlneDex.Mvc.Community.Common.Models
{
    [Serializable]
    public class AdminPODashboardModelValidator : Generated.AdminPODashboardModelValidatorGenerated
    {         
		public AdminPODashboardModelValidator() : base() { }        
    }
}
