/*
 * Concrete controller whose behaviour all comes from the generated base class, adding nothing of
 * its own.
 */
using AlneDex.Mvc.Community.Common.Controllers;

namespace AlneDex.Mvc.Community.Companies.Controllers
{
	public class CompanyTypeProfileManagementController : AlneDex.Mvc.Community.Companies.Controllers.Generated.CompanyTypeProfileManagementControllerGenerated
	{
        /// <summary>
        /// The body is empty, so construction is left to the base.
        /// </summary>
        public CompanyTypeProfileManagementController()
        {
        }
	}
}
