#region Using
using AlneDex.BLTemplate.Mvc.OpportunityBudget.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Marketplace.OpportunityBudget.Models;
using AlneDex.CommonBusiness.Mvc.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers;
using AlneDex.ProcurementProcedureProfile.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Authentication;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcBase.Configuration;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcBase.Models;
#endregion

namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers.Generated
{
    /// <summary>
    /// Generated controller template for Edit (model) 
    /// </summary>
    public abstract partial class OpportunityBudgetEditControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<OpportunityBudgetEditModel>
    {
        /// <summary>
        /// Call the initialization method for P2Gen@ element
        /// 
        /// <param name="parent">The view element that will be container for this "screen element" (generally a fieldset) </param>
        /// <param name="item">The value in current iteration on all the blocks of this branch (for each) </param>
        /// <param name="rowIdxRequestsGroupsInformation">The relative index for the element, in the "for each" command (starting 0) </param>
        /// <returns> The (MVC view) element, representing the "screen element" control </returns>
        /// </summary>
        public virtual MVCViewFieldSet InitializeBudgetGroupPreviewP2GenElement(MVCViewElement parent, BudgetGroupModelValueNode item, int rowIdxRequestsGroupsInformation)
        {
            // = = = = = = = = = = = = = = = = = = = = = = 
            //
            // Default value for help text
            StringValueWrapper helpText = new StringValueWrapper("");
            
            // = = = = = = = = = = = = = = = = = = = = = = 
            //
            // Initialization of the FieldSet --- P2Gen@
            MVCViewFieldSet fdsBudgetGroupPreviewP2Gen = new MVCViewFieldSet("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.fdsBudgetGroupPreviewP2Gen@")
            {
                // Initialize with the current controller
                Controller = this,
                // Initialize the id of the control
                Id = $"fdsBudgetGroupPreviewP2Gen_{rowIdxRequestsGroupsInformation}",
                // Initialize with the parent element to allow linking
                ParentElement = parent,
                
                // Initialize the help text
                HelpText = helpText,
                // Initialize the title
                Title = helpText,
                
                Legend = helpText,
                // Initialize the key to find the string according to the language of visualization
                SentenceCode = "BusinessLine.OpportunityBudget.OpportunityBudgetEdit.fdsBudgetGroupPreviewP2Gen@.ScreenElementHelpText",
            };

            // The child collection is created fresh before any child is added, so each call starts
            // the panel with exactly one grid and nothing carried over from another row.
            fdsBudgetGroupPreviewP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // The grid gets this panel as its parent and the same item and row index, so it shows
            // the requests matched to this budget group only; the index keeps the grid's ids apart
            // across panels, as with the panel id "fdsBudgetGroupPreviewP2Gen_2" for the third
            // group.
            MVCViewGrid dgAssociatedRequestsMatchingResults = InitializeAssociatedRequestsMatchingResultsElement(fdsBudgetGroupPreviewP2Gen, item, rowIdxRequestsGroupsInformation);
            // Adding the grid here puts it inside the panel; a grid built but not added would not
            // appear under this group.
            fdsBudgetGroupPreviewP2Gen.ChildElements.Add(dgAssociatedRequestsMatchingResults);

            // The caller decides where the panel goes; this method only sets its ParentElement
            // link and does not add the panel to the parent's children.
            return fdsBudgetGroupPreviewP2Gen;
        }
    }
}
