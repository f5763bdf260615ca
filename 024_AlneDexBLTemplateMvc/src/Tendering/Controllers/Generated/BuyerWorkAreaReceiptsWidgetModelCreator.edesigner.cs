/*
 * Builds and wires the controller and model of a receipts widget included in a buyer work area
 * page, one creator per widget position. LoadModel creates a new included controller sharing the
 * host controller's context, and keeps the widget's model key in the parent's
 * ReceiptsWidgetModelKey list at ItemIndex so later loads reuse the same model. Only when no model
 * exists does it call Index with the procedure profile identifier, attach the model to the parent
 * and save its key. Unlike the events widget, it copies no parent values into the model
 * afterwards, and it ends by running the controller's setup hooks in order.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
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
    /// Buyer Work Area->.Receipts widget, Widget
    /// </summary>
    public class BuyerWorkAreaReceiptsWidgetModelCreatorGenerated : IMVCIncludeModelCreator<WidgetReceiptsController, WidgetReceiptsModel, BuyerWorkAreaModel>
    {
        /// <summary>
        /// Host model that owns the per-position key list and supplies the procedure profile
        /// identifier.
        /// </summary>
        public BuyerWorkAreaModel ParentModel { get; set;  }

        public StepMetaDataRegionModelValueNode Item { get; set;  }

        /// <summary>
        /// Position of this widget in ReceiptsWidgetModelKey; LoadModel grows the list so that this
        /// index exists.
        /// </summary>
        public int ItemIndex { get; set;  }
    
        public BuyerWorkAreaReceiptsWidgetModelCreatorGenerated(BuyerWorkAreaModel parentModel, StepMetaDataRegionModelValueNode item, int itemIndex)
        {
            ParentModel = parentModel;
            Item = item;
            ItemIndex = itemIndex;
        }
    
        /// <summary>
        /// The include element must already have its Controller set, since it becomes the parent
        /// controller and provides the context.
        /// </summary>
        public virtual void LoadModel(MVCViewInclude<WidgetReceiptsController, WidgetReceiptsModel, BuyerWorkAreaModel> includeElement)
        {
            includeElement.IncludedController = new WidgetReceiptsController();
            includeElement.IncludedController.IsIncludedController = true;
            ((ControllerBase)includeElement.IncludedController).ControllerContext = ((MVCViewElement)includeElement).Controller.ControllerContext;
            includeElement.IncludedController.ParentController = ((MVCViewElement)includeElement).Controller;
            
            // The key list is created on the first widget load, so the steps below can index it.
            if(!ParentModel.ReceiptsWidgetModelKey.HasValue)
                ParentModel.ReceiptsWidgetModelKey.Value = new NodeBase<StringValueNode>();
            
            if (ParentModel.ReceiptsWidgetModelKey.Value.ElementAtOrDefault(ItemIndex) == null)
            {
                // With 2 stored keys and ItemIndex 4, the loop inserts empty keys at 2 and 3, then
                // the insert below adds position 4, leaving 5 keys.
                if (ItemIndex > ParentModel.ReceiptsWidgetModelKey.Value.ChildNodesCount)
                {
                    int i = ParentModel.ReceiptsWidgetModelKey.Value.ChildNodesCount;
                    while (ItemIndex > ParentModel.ReceiptsWidgetModelKey.Value.ChildNodesCount)
                    {
                        ParentModel.ReceiptsWidgetModelKey.Value.InsertChildNode(i, new StringValueNode());
                        i++;
                    }
                }

                ParentModel.ReceiptsWidgetModelKey.Value.InsertChildNode(ItemIndex, new StringValueNode());
            }

            // A freshly inserted slot gives an empty key here; otherwise this is the key saved by
            // an earlier load.
            includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.ReceiptsWidgetModelKey.Value[ItemIndex].Value);
            
            if(includeElement.IncludedController.Model == null)
            {
                // Unlike the events widget, the init transaction is not suppressed, while element
                // setup is still left to the explicit calls below.
                includeElement.IncludedController.AvoidCallingInitTransaction = false;
                includeElement.IncludedController.AvoidInitializingElements = true;
                includeElement.IncludedController.Index((string) ((ProcedureProfileInstanceModelGenerated)ParentModel.CurrentPPI.Value).UniqueIdentifier, new BooleanValueWrapper(true).Value);
                InitIncludeModel(includeElement);
                // Attaching the model to the parent happens only on creation, after the
                // InitIncludeModel hook has run.
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = ((MVCViewElement)includeElement).ClientId;
                // Saving the key lets the next load of the same position reuse this model.
                ParentModel.ReceiptsWidgetModelKey.Value[ItemIndex].Value = includeElement.IncludedController.Model.ModelKey.Value;
            }


			// No parent values are copied onto the model here, so after creation the parent no
			// longer feeds it; the hooks then run in bind, before-init, init, after-init order.
			includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeWidgetRepliesContainerElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Empty by default; override to adjust a newly built model before it is attached to the
        /// parent.
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude<WidgetReceiptsController, WidgetReceiptsModel, BuyerWorkAreaModel> includeElement)
        {
        }
    }
}
