/*
 * Attaches a tasks widget controller to a parent work-area model as an included child, and stores
 * one model key per item index in the parent's TasksWidgetModelKey list. LoadModel links the
 * controller to the parent's request, pads the key list so slot ItemIndex exists, and builds and
 * registers the child model only when the controller has none. It then runs the controller's
 * lifecycle hooks around the container element build. Unlike the objections widget, it copies no
 * parent attribute values into the child.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.Shared;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.References.Models.Generated;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// ParentModel and ItemIndex drive LoadModel, and ItemIndex picks this include's entry in
    /// ParentModel.TasksWidgetModelKey.
    /// </summary>
    public class OpportunityWorkAreaTasksWidgetModelCreatorGenerated : IMVCIncludeModelCreator<WidgetTasksController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetTasksModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel>
    {
        public AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel ParentModel { get; set; }
        public AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode Item { get; set; }
        public int ItemIndex { get; set; }
        public OpportunityWorkAreaTasksWidgetModelCreatorGenerated(AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel parentModel, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int itemIndex)
        {
            ParentModel = parentModel;
            Item = item;
            ItemIndex = itemIndex;
        }
        public virtual void LoadModel(MVCViewInclude<WidgetTasksController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetTasksModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel> includeElement)
        {
            // A new controller is created per call, and copying the parent's ControllerContext and
            // ParentController ties it to the parent's request.
            includeElement.IncludedController = new WidgetTasksController();
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;

            // The list is created lazily, so the lookups below always have a list to read.
            if (!ParentModel.TasksWidgetModelKey.HasValue)
            {
                ParentModel.TasksWidgetModelKey.Value = new NodeBase<StringValueNode>();
            }

            // A missing slot is filled by appending empty nodes up to ItemIndex and then inserting
            // one at ItemIndex. For example, with an empty list and ItemIndex 2, the loop inserts
            // at 0 and 1, and the final insert gives 3 nodes.
            if (ParentModel.TasksWidgetModelKey.Value.ElementAtOrDefault(ItemIndex) == null)
            {
                if (ItemIndex > ParentModel.TasksWidgetModelKey.Value.ChildNodesCount)
                {
                    int i = ParentModel.TasksWidgetModelKey.Value.ChildNodesCount;
                    while (ItemIndex > ParentModel.TasksWidgetModelKey.Value.ChildNodesCount)
                    {
                        ParentModel.TasksWidgetModelKey.Value.InsertChildNode(i,
                            new StringValueNode());

                        i++;
                    }
                }

                ParentModel.TasksWidgetModelKey.Value.InsertChildNode(ItemIndex,
                        new StringValueNode());
            }

            // The stored key is handed to the controller before Model is checked, so an earlier
            // model for this slot can be picked up.
            includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.TasksWidgetModelKey.Value[ItemIndex].Value);

            if (includeElement.IncludedController.Model == null)
            {
                includeElement.IncludedController.AvoidCallingInitTransaction = false;
                includeElement.IncludedController.AvoidInitializingElements = true;
                // Index receives only the dossier identifier and a constant false here.
                includeElement.IncludedController.Index(ParentModel.CurrentDossier.Value.UniqueIdentifier, new BooleanValueWrapper(false).Value);
                InitIncludeModel(includeElement);
                // Registering with the parent, setting the ClientId prefix and saving the model
                // key back to the slot happen only on first creation, so later loads reuse the
                // same key.
                ParentModel.AddChildModel(includeElement.IncludedController.Model);

                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                ParentModel.TasksWidgetModelKey.Value[ItemIndex].Value = includeElement.IncludedController.Model.ModelKey.Value;
            }

            // The steps run in this order: after model bind, before element initialization, the
            // container build, then after initialization.
            includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeWidgetTasksContainerElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }
        /// <summary>
        /// This empty hook runs only on first creation, after Index and before AddChildModel.
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude<WidgetTasksController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetTasksModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel> includeElement)
        {
        }
    }
    /// <summary>
    /// This class adds nothing and only passes its constructor arguments to the generated base.
    /// </summary>
    public class OpportunityWorkAreaTasksWidgetModelCreator : OpportunityWorkAreaTasksWidgetModelCreatorGenerated
    {
        public OpportunityWorkAreaTasksWidgetModelCreator(AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel parentModel, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int itemIndex) : base(parentModel, item, itemIndex)
        {
        }
    }
}
