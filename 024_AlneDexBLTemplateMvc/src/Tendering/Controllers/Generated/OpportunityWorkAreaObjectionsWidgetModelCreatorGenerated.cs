/*
 * Attaches an objections widget controller to a parent work-area model as an included child, and
 * keeps per-item model keys in the parent so each child model can be found again by position.
 * LoadModel links the new controller to the parent's request, makes sure a key slot exists at
 * ItemIndex, and creates and registers the child model only when the controller has none. It then
 * pushes parent values into the child model and runs its element initialization steps in a fixed
 * order.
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
    /// The constructor sets ParentModel, Item and ItemIndex once, and ItemIndex selects the slot in
    /// ParentModel.ObjectionsWidgetModelKey that belongs to this include.
    /// </summary>
    public class OpportunityWorkAreaObjectionsWidgetModelCreatorGenerated : IMVCIncludeModelCreator<WidgetObjectionsController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetObjectionsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel>
    {
        public AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel ParentModel { get; set; }
        public AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode Item { get; set; }
        public int ItemIndex { get; set; }
        public OpportunityWorkAreaObjectionsWidgetModelCreatorGenerated(AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel parentModel, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int itemIndex)
        {
            ParentModel = parentModel;
            Item = item;
            ItemIndex = itemIndex;
        }
        public virtual void LoadModel(MVCViewInclude<WidgetObjectionsController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetObjectionsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel> includeElement)
        {
            // A new controller is built on every call, and it shares the parent's
            // ControllerContext so that it runs against the same request as the parent.
            includeElement.IncludedController = new WidgetObjectionsController();
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;

            // The key list is created the first time it is needed, so the indexing below never
            // meets a missing list.
            if (!ParentModel.ObjectionsWidgetModelKey.HasValue)
            {
                ParentModel.ObjectionsWidgetModelKey.Value = new NodeBase<StringValueNode>();
            }

            // When no key node exists at ItemIndex, empty nodes are appended until the list is
            // ItemIndex long, then one more goes in at ItemIndex. For example, with 1 key and
            // ItemIndex 3, the loop inserts at 1 and 2 and the final insert fills 3, giving 4
            // nodes.
            if (ParentModel.ObjectionsWidgetModelKey.Value.ElementAtOrDefault(ItemIndex) == null)
            {
                if (ItemIndex > ParentModel.ObjectionsWidgetModelKey.Value.ChildNodesCount)
                {
                    int i = ParentModel.ObjectionsWidgetModelKey.Value.ChildNodesCount;
                    while (ItemIndex > ParentModel.ObjectionsWidgetModelKey.Value.ChildNodesCount)
                    {
                        ParentModel.ObjectionsWidgetModelKey.Value.InsertChildNode(i,
                            new StringValueNode());

                        i++;
                    }
                }

                ParentModel.ObjectionsWidgetModelKey.Value.InsertChildNode(ItemIndex,
                        new StringValueNode());
            }

            // The key must be set before Model is read below, because it is the only link from
            // this slot to an existing child model.
            includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.ObjectionsWidgetModelKey.Value[ItemIndex].Value);

            // If the controller has no model, Index builds one from the dossier, contract-notice
            // request and PPI identifiers, and element setup waits for the explicit calls at the
            // end. The new model is then registered as a child, given the include's ClientId as
            // view prefix, and its key is written back to the slot.
            if (includeElement.IncludedController.Model == null)
            {
                includeElement.IncludedController.AvoidCallingInitTransaction = false;
                includeElement.IncludedController.AvoidInitializingElements = true;
                includeElement.IncludedController.Index(ParentModel.CurrentDossier.Value.UniqueIdentifier, ParentModel.CurrentContractNotice.Value.RequestUniqueIdentifier, ParentModel.CurrentPPI.Value.UniqueIdentifier);
                InitIncludeModel(includeElement);
                ParentModel.AddChildModel(includeElement.IncludedController.Model);

                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                ParentModel.ObjectionsWidgetModelKey.Value[ItemIndex].Value = includeElement.IncludedController.Model.ModelKey.Value;
            }

            // These values are copied on every load, not only at creation, so the child follows
            // the parent's current state.
            includeElement.IncludedController.Model.IsEnabled = this.ParentModel.IsEnabled;
            includeElement.IncludedController.Model.RequestReference.SetAttributeValue(this.ParentModel.RequestReference.Value, true);
            includeElement.IncludedController.Model.ObjectionsDueDate.SetAttributeValue(this.ParentModel.ObjectionsDueDate.Value, true);
            includeElement.IncludedController.Model.TimeZoneCode.SetAttributeValue(this.ParentModel.TimeZoneCode.Value, true);
            // The hooks run after the copies above, so they and the container element see the
            // parent's values.
            includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeWidgetObjectionsContainerElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }
        /// <summary>
        /// This empty hook is called only when a model is first created, between Index and
        /// AddChildModel, and a subclass can override it.
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude<WidgetObjectionsController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetObjectionsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel> includeElement)
        {
        }
    }
    /// <summary>
    /// This class adds no behaviour and only forwards its constructor arguments to the generated
    /// base.
    /// </summary>
    public class OpportunityWorkAreaObjectionsWidgetModelCreator : OpportunityWorkAreaObjectionsWidgetModelCreatorGenerated
    {
        public OpportunityWorkAreaObjectionsWidgetModelCreator(AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel parentModel, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int itemIndex) : base(parentModel, item, itemIndex)
        {
        }
    }
}
