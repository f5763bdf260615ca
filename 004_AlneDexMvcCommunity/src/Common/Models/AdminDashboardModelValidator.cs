/*
 * Concrete admin dashboard validator; its generated base's OnValidate always returns true.
 */
using System;
namespace AlneDex.Mvc.Community.Common.Models
{
    [Serializable]
    public class AdminDashboardModelValidator : Generated.AdminDashboardModelValidatorGenerated
    {         
		public AdminDashboardModelValidator() : base() { }        
    }
}
