/*
 * Thin subclass that hands the categories group edit model to its generated base, which holds all
 * the logic for loading the embedded categorization editor, so the base's virtual members can be
 * overridden here.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.CommonBusiness.Mvc.Categories.Controllers;
using AlneDex.Mvc.Community.Categories.Controllers.Generated;

namespace AlneDex.Mvc.Community.Categories.Controllers.Generated
{
    public class CategoriesGroupEditDossierCategorizationModelCreator :
        CategoriesGroupEditDossierCategorizationModelCreatorGenerated
    {
        public CategoriesGroupEditDossierCategorizationModelCreator(global::AlneDex.Mvc.Community.Categories.Models.CategoriesGroupEditModel parentModel) : base(parentModel)
        {
        }
    }
}
