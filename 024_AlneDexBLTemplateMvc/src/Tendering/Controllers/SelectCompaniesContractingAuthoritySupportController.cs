/*
 * Extends the generated base controller and keeps all of its behaviour unchanged.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public class SelectCompaniesContractingAuthoritySupportController : SelectCompaniesContractingAuthoritySupportControllerGenerated
	{
        /// <summary>
        /// Empty body, so construction does only what the base constructor does.
        /// </summary>
        public SelectCompaniesContractingAuthoritySupportController() { }
	}
}
