/*
 * Derived creator that adds nothing to its generated base, so it serves as the place for
 * hand-written overrides of the tree view include logic.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
	using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	
	public class ProcedureEditTreeViewModelCreator : ProcedureEditTreeViewModelCreatorGenerated
	{	
		public ProcedureEditTreeViewModelCreator(ProcedureEditModel parentModel) : base(parentModel)
		{
		}
	}
}
