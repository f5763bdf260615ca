/*
 * Supplies the concrete creator that fills the approval workflow tree view include on the
 * evaluation sheet edit page. It adds no behaviour of its own and hands the parent model to the
 * generated base class, whose virtual LoadModel and InitIncludeModel can be overridden here.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Usings

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers.Generated;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    #endregion

    public class EvaluationSheetEditEvaluationSheetTreeViewModelCreator : EvaluationSheetEditEvaluationSheetTreeViewModelCreatorGenerated
    {
        #region Constructor & Destructor
        
        /// <summary>
        /// The parent model must be non-null, because the base class LoadModel reads it without
        /// checking.
        /// </summary>
        public EvaluationSheetEditEvaluationSheetTreeViewModelCreator(EvaluationSheetEditModel parentModel) :
            base(parentModel)
        {
        }

        #endregion
    }
}
