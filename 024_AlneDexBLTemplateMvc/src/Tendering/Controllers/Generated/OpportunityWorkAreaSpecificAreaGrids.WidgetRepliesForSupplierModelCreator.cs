/*
 * Builds the supplier replies widget controller that is embedded in the opportunity work area
 * grids page and keeps it in step with the parent model. LoadModel creates a new
 * WidgetRepliesForSupplierController and attaches it to the host controller's context. It hands
 * over a stored model key when the parent has one. When the child still has no model, LoadModel
 * runs its AdvancedView action, registers the new model with the parent and saves its key. Unlike
 * the budgets creator, it then copies a set of parent values into the child model on every load,
 * including IsEnabled and eleven attributes. After that copy, the child's initialization hooks run
 * in a fixed order. The derived creator only forwards the parent model to the base constructor.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Security;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Class OpportunityWorkAreaSpecificAreaGridsRepliesWidgetModelCreatorGenerated
    /// </summary>
    public class OpportunityWorkAreaSpecificAreaGridsRepliesWidgetModelCreatorGenerated : IMVCIncludeModelCreator<WidgetRepliesForSupplierController, WidgetRepliesForSupplierModel, OpportunityWorkAreaSpecificAreaGridsModel>
    {
        /// <summary>
        /// Property ParentModel
        /// </summary>
        public OpportunityWorkAreaSpecificAreaGridsModel ParentModel { get; set; }

        /// <summary>
        /// Keeps the parent model, because LoadModel reads from it and writes to it: the stored
        /// key, the action arguments and the values copied into the child.
        /// </summary>
        public OpportunityWorkAreaSpecificAreaGridsRepliesWidgetModelCreatorGenerated(OpportunityWorkAreaSpecificAreaGridsModel parentModel)
        {
            ParentModel = parentModel;
        }

        /// <summary>
        /// Loads the model controller for the given include element based on the current model
        /// Loads the model controller based on the 
        /// WidgetRepliesForSupplierModel/WidgetRepliesForSupplier business item
        /// </summary>
        public virtual void LoadModel(MVCViewInclude<WidgetRepliesForSupplierController, WidgetRepliesForSupplierModel, OpportunityWorkAreaSpecificAreaGridsModel> includeElement)
        {
            includeElement.IncludedController = new WidgetRepliesForSupplierController();
            includeElement.IncludedController.IsIncludedController = true;
            // Sharing the host's ControllerContext lets the child act on the same request, and
            // ParentController gives it a link back to the host.
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            // A key kept from an earlier load is passed on before the Model null check. That check
            // decides whether AdvancedView has to build a fresh model.
            if (ParentModel.RepliesWidgetModelKey.HasValue)
            {
                includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.RepliesWidgetModelKey.Value);
            }
            

            if (includeElement.IncludedController.Model == null)
            {
                includeElement.IncludedController.AvoidCallingInitTransaction = false;
                // Element initialization is turned off for the action call because the container
                // element is initialized explicitly after the hooks below.
                includeElement.IncludedController.AvoidInitializingElements = true;
                // AdvancedView receives the parent's dossier identifier, the selected contract
                // notice and the create-reply flag, the last two unwrapped from their value
                // wrappers.
                includeElement.IncludedController.AdvancedView(
                    ParentModel.CurrentDossierUniqueIdentifier,
                    ParentModel.SelectedContractNotice.Value,
                    ParentModel.IsCreateReplyActionAvailable.Value.Value                    );


                
                // InitIncludeModel is an empty hook here; it runs after AdvancedView but before
                // the model is added to the parent.
                InitIncludeModel(includeElement);
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                //Making sure the view elements are prepareded with the correct prefix id
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                // The saved key is what the HasValue branch above hands to the child on a later
                // load.
                ParentModel.RepliesWidgetModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
            //This is necessary in order to handle the include on rerendering
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
                        // Each SetAttributeValue call copies one parent value into the child
                        // model. The copy runs outside the new-model branch, so a reused child
                        // model also picks up the parent's current identifiers, amendment
                        // selection, time zone, return URL and reply-permission flags.
                        includeElement.IncludedController.Model.OpportunityDossierUniqueIdentifier.SetAttributeValue(ParentModel.OpportunityDossierUniqueIdentifier.Value, true, false);
        includeElement.IncludedController.Model.ContractNoticeUniqueIdentifier.SetAttributeValue(ParentModel.ContractNoticeUniqueIdentifier.Value, true, false);
        includeElement.IncludedController.Model.IsDeliveryPanelAvailable.SetAttributeValue(ParentModel.IsDeliveryPanelAvailable.Value, true, false);
        includeElement.IncludedController.Model.PPI.SetAttributeValue(ParentModel.PPI.Value, true, false);
        includeElement.IncludedController.Model.SelectedAmendmentUniqueIdentifier.SetAttributeValue(ParentModel.SelectedAmendmentUniqueIdentifier.Value, true, false);
        includeElement.IncludedController.Model.SelectedAmendmentDate.SetAttributeValue(ParentModel.SelectedAmendmentDate.Value, true, false);
        includeElement.IncludedController.Model.TimeZoneCode.SetAttributeValue(ParentModel.TimeZoneCode.Value, true, false);
        includeElement.IncludedController.Model.PrevCtxUrl.SetAttributeValue(ParentModel.PrevCtxUrl.Value, true, false);
        includeElement.IncludedController.Model.LimitRepliesToSmallCompanies.SetAttributeValue(ParentModel.LimitRepliesToSmallCompanies.Value, true, false);
        includeElement.IncludedController.Model.IsSmallCompany.SetAttributeValue(ParentModel.IsSmallCompany.Value, true, false);
        includeElement.IncludedController.Model.AllowCreateReply.SetAttributeValue(ParentModel.AllowCreateReply.Value, true, false);
            // The copy above finishes before these hooks run, so the hooks see the synced values.
            // The order is: after-bind, before-init, container element setup, after-init.
            includeElement.IncludedController.OnAfterModelBinds();//Calling the OnAfterModelBinds at the right controller
            includeElement.IncludedController.OnBeforeInitializeElements();
             includeElement.IncludedController.InitializeWidgetRepliesContainerElement();
            includeElement.IncludedController.OnAfterInitializeElements();//Calling the OnAfterInitializeElements at the right controller
        }

        
        /// <summary>
        /// Inits the given WidgetRepliesForSupplierModel include model
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude<WidgetRepliesForSupplierController, WidgetRepliesForSupplierModel, OpportunityWorkAreaSpecificAreaGridsModel> includeElement)
        {
            // Empty hook; LoadModel calls it only for a newly created child model.
            return;
        }
    }

    /// <summary>
    /// Class OpportunityWorkAreaSpecificAreaGridsRepliesWidgetModelCreator
    /// </summary>
    public class OpportunityWorkAreaSpecificAreaGridsRepliesWidgetModelCreator : OpportunityWorkAreaSpecificAreaGridsRepliesWidgetModelCreatorGenerated
    {
        /// <summary>
        /// Constructor 
        /// </summary>
        public OpportunityWorkAreaSpecificAreaGridsRepliesWidgetModelCreator(OpportunityWorkAreaSpecificAreaGridsModel parentModel) : base(parentModel)
        {
        }        
    }
}
