/*
 * Builds and wires the controller and model of an events widget included in a buyer work area
 * page, one creator per widget position. LoadModel creates a new included controller that shares
 * the host controller's context, then uses the parent model's EventsWidgetModelKey list, indexed
 * by ItemIndex, to find the key of a model saved by an earlier load. When the controller has no
 * model, it runs the controller's Index action with identifiers taken from the parent model and
 * writes the new model's key back into that slot. On every call it then copies the parent's
 * current values into the widget model and runs the controller's element setup steps in a fixed
 * order.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.DataSheetManager;
using AlneDex.Archive.Azure.Storage;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Archive.Client;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Functions;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.CollectionNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generic;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BusinessItemLibrary.MVC.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Buyer Work Area->.Events widget, Widget
    /// </summary>
    public class BuyerWorkAreaEventsWidgetModelCreatorGenerated : IMVCIncludeModelCreator<WidgetEventsController, WidgetEventsModel, BuyerWorkAreaModel>
    {
        /// <summary>
        /// Host model that owns the per-position list of widget model keys and supplies the
        /// dossier, procedure profile and request identifiers.
        /// </summary>
        public BuyerWorkAreaModel ParentModel { get; set;  }

        public StepMetaDataRegionModelValueNode Item { get; set;  }

        /// <summary>
        /// Position of this widget in EventsWidgetModelKey; LoadModel grows the list so that this
        /// index exists.
        /// </summary>
        public int ItemIndex { get; set;  }
    
        public BuyerWorkAreaEventsWidgetModelCreatorGenerated(BuyerWorkAreaModel parentModel, StepMetaDataRegionModelValueNode item, int itemIndex)
        {
            ParentModel = parentModel;
            Item = item;
            ItemIndex = itemIndex;
        }
    
        /// <summary>
        /// The include element must already have its Controller set, since that controller and its
        /// context are copied onto the new included controller.
        /// </summary>
        public virtual void LoadModel(MVCViewInclude<WidgetEventsController, WidgetEventsModel, BuyerWorkAreaModel> includeElement)
        {
            includeElement.IncludedController = new WidgetEventsController();
            includeElement.IncludedController.IsIncludedController = true;
            ((ControllerBase)includeElement.IncludedController).ControllerContext = ((MVCViewElement)includeElement).Controller.ControllerContext;
            includeElement.IncludedController.ParentController = ((MVCViewElement)includeElement).Controller;
            
            // The key list is created on the first widget load, so the steps below can index it.
            if(!ParentModel.EventsWidgetModelKey.HasValue)
                ParentModel.EventsWidgetModelKey.Value = new NodeBase<StringValueNode>();
            
            if (ParentModel.EventsWidgetModelKey.Value.ElementAtOrDefault(ItemIndex) == null)
            {
                // Pads with empty keys so ItemIndex becomes a valid insert position; with 1 stored
                // key and ItemIndex 3, the loop inserts at 1 and 2, then the insert below adds
                // position 3, leaving 4 keys.
                if (ItemIndex > ParentModel.EventsWidgetModelKey.Value.ChildNodesCount)
                {
                    int i = ParentModel.EventsWidgetModelKey.Value.ChildNodesCount;
                    while (ItemIndex > ParentModel.EventsWidgetModelKey.Value.ChildNodesCount)
                    {
                        ParentModel.EventsWidgetModelKey.Value.InsertChildNode(i, new StringValueNode());
                        i++;
                    }
                }

                ParentModel.EventsWidgetModelKey.Value.InsertChildNode(ItemIndex, new StringValueNode());
            }

            // A freshly inserted slot gives an empty key here; otherwise this is the key saved by
            // an earlier load.
            includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.EventsWidgetModelKey.Value[ItemIndex].Value);
            
            if(includeElement.IncludedController.Model == null)
            {
                // Both flags are set before Index so the action runs with them; element setup is
                // instead done by the explicit calls at the end of this method.
                includeElement.IncludedController.AvoidCallingInitTransaction = true;
                includeElement.IncludedController.AvoidInitializingElements = true;
                includeElement.IncludedController.Index((string)((ProcedureProfileInstanceModelGenerated)ParentModel.CurrentPPI.Value).UniqueIdentifier.Value, (string)((BuyerDossierModelGenerated)ParentModel.CurrentDossier.Value).UniqueIdentifier.Value, new BooleanValueWrapper(true).Value, (string) ParentModel.SelectedRequestUniqueIdentifier.Value);
                // Hook for subclasses, called only when a new model was built and before it is
                // attached to the parent.
                InitIncludeModel(includeElement);
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = ((MVCViewElement)includeElement).ClientId;
                // Saving the key lets the next load of the same position reuse this model instead
                // of building another.
                ParentModel.EventsWidgetModelKey.Value[ItemIndex].Value = includeElement.IncludedController.Model.ModelKey.Value;
            }



            // These values are copied on every load, not only on creation, so the widget follows
            // the parent's current state.
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
            includeElement.IncludedController.Model.DossierUniqueIdentifier.SetAttributeValue((string) ((BuyerDossierModelGenerated)ParentModel.CurrentDossier.Value).UniqueIdentifier.Value, true, false);
			includeElement.IncludedController.Model.PPIUniqueIdentifier.SetAttributeValue((string) ((ProcedureProfileInstanceModelGenerated)ParentModel.CurrentPPI.Value).UniqueIdentifier.Value, true, false);
			includeElement.IncludedController.Model.EventsGrid.SetAttributeValue(ParentModel.EventsWidgetSource.Value, true, false);
			includeElement.IncludedController.Model.IsBuyerSide.SetAttributeValue(new BooleanValueWrapper(true).Value, true, false);
			// Binding, before-init, element init and after-init hooks run in this order after the
			// model is ready.
			includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeWidgetEventsContainerElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Empty by default; override to adjust a newly built model.
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude<WidgetEventsController, WidgetEventsModel, BuyerWorkAreaModel> includeElement)
        {
        }
    }
}
