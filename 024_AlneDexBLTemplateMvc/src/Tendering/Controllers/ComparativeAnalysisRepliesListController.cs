/*
 * Declares an MVC controller that adds no members of its own, so every action and behaviour comes
 * from the generated base controller it inherits.
 */
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.ViewModels.Tendering;
using AlneDex.BLTemplate.Services.Contracts.DataContracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class ComparativeAnalysisRepliesListController : ComparativeAnalysisRepliesListControllerGenerated
    {
		
		/// <summary>
		/// Only forwards to the parameterless base constructor, so construction does nothing beyond
		/// the base class setup.
		/// </summary>
		public ComparativeAnalysisRepliesListController() : base()
        {
        }	
	}      
}
