/*
 * Builds the budgets widget controller that is embedded in the opportunity work area grids page
 * and hooks it into the host controller. LoadModel creates a new WidgetBudgetsController for an
 * include element and gives it the host's controller context. If the parent model holds a stored
 * model key, that key is handed to the child. When the child still has no model, its Index action
 * runs with the parent's dossier and contract notice identifiers. The new model is then registered
 * as a child of the parent, and its key is written back. The initialization hooks then run in a
 * fixed order whether the model was new or reused. The derived creator adds nothing to the base
 * behaviour.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Linq;
using System.Web.Mvc;
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Security;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Class OpportunityWorkAreaSpecificAreaGridsMyBudgetsWidgetModelCreatorGenerated
    /// </summary>
    public class OpportunityWorkAreaSpecificAreaGridsMyBudgetsWidgetModelCreatorGenerated : IMVCIncludeModelCreator<WidgetBudgetsController, WidgetBudgetsModel, OpportunityWorkAreaSpecificAreaGridsModel>
    {
        /// <summary>
        /// Property ParentModel
        /// </summary>
        public OpportunityWorkAreaSpecificAreaGridsModel ParentModel { get; set; }

        /// <summary>
        /// Keeps the parent model so LoadModel can read the stored child key and the identifiers
        /// passed to Index, and can write the new key back afterwards.
        /// </summary>
        public OpportunityWorkAreaSpecificAreaGridsMyBudgetsWidgetModelCreatorGenerated(OpportunityWorkAreaSpecificAreaGridsModel parentModel)
        {
            ParentModel = parentModel;
        }

        /// <summary>
        /// Loads the model controller for the given include element based on the current model
        /// Loads the model controller based on the 
        /// WidgetBudgetsModel/WidgetBudgets business item
        /// </summary>
        public virtual void LoadModel(MVCViewInclude<WidgetBudgetsController, WidgetBudgetsModel, OpportunityWorkAreaSpecificAreaGridsModel> includeElement)
        {
            includeElement.IncludedController = new WidgetBudgetsController();
            includeElement.IncludedController.IsIncludedController = true;
            // The child shares the host's ControllerContext, so it works on the same request, and
            // ParentController links it back to the host controller.
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            // The parent carries the child's model key between loads. Handing it to the child here
            // comes before the Model null check below, which decides whether a new model has to be
            // built.
            if (ParentModel.MyBudgetsWidgetModelKey.HasValue)
            {
                includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.MyBudgetsWidgetModelKey.Value);
            }
            

            if (includeElement.IncludedController.Model == null)
            {
                // These flags are set before Index runs. Element initialization is skipped during
                // Index because this method calls the container initialization explicitly at its
                // end.
                includeElement.IncludedController.AvoidCallingInitTransaction = false;
                includeElement.IncludedController.AvoidInitializingElements = true;
                includeElement.IncludedController.Index(
                    ParentModel.CurrentDossierUniqueIdentifier,
                    ParentModel.CurrentContractNoticeUniqueIdentifier                    );
                
                // InitIncludeModel does nothing in this class; a subclass can override it to
                // adjust the new model before it is added to the parent.
                InitIncludeModel(includeElement);
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                //Making sure the view elements are prepareded with the correct prefix id
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                // Storing the new key on the parent is what lets the HasValue branch above pass it
                // to the child on a later load.
                ParentModel.MyBudgetsWidgetModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
                    // These four calls run on both paths, new or reused model, in this order:
                    // after-bind hook, before-init hook, container element setup, after-init hook.
                    includeElement.IncludedController.OnAfterModelBinds();//Calling the OnAfterModelBinds at the right controller
            includeElement.IncludedController.OnBeforeInitializeElements();
             includeElement.IncludedController.InitializeWidgetBudgetsContainerElement();
            includeElement.IncludedController.OnAfterInitializeElements();//Calling the OnAfterInitializeElements at the right controller
        }

        
        /// <summary>
        /// Inits the given WidgetBudgetsModel include model
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude<WidgetBudgetsController, WidgetBudgetsModel, OpportunityWorkAreaSpecificAreaGridsModel> includeElement)
        {
            // Empty hook; LoadModel calls it only when a new child model was just created.
            return;
        }
    }

    /// <summary>
    /// Class OpportunityWorkAreaSpecificAreaGridsMyBudgetsWidgetModelCreator
    /// </summary>
    public class OpportunityWorkAreaSpecificAreaGridsMyBudgetsWidgetModelCreator : OpportunityWorkAreaSpecificAreaGridsMyBudgetsWidgetModelCreatorGenerated
    {
        /// <summary>
        /// Constructor 
        /// </summary>
        public OpportunityWorkAreaSpecificAreaGridsMyBudgetsWidgetModelCreator(OpportunityWorkAreaSpecificAreaGridsModel parentModel) : base(parentModel)
        {
        }        
    }
}
