/*
 * Extension point for the tree view include creator: it adds no behavior and passes the buyer
 * dossier edit model to the generated base class, where LoadModel does the work.
 */
using System.Web;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;




namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// BuyerDossierEditTreeViewModelCreator. 
    /// Intended for extending functionality. 
    /// </summary>
    public class BuyerDossierEditTreeViewModelCreator : BuyerDossierEditTreeViewModelCreatorGenerated
    {
		
		/// <summary>
		/// Hands parentModel to the base, which stores it as ParentModel.
		/// </summary>
		public BuyerDossierEditTreeViewModelCreator(AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditModel parentModel) : base(parentModel)
		{
		}
				
	}
    
}
