/*
 * Builds and wires the included related-notices controller for one item of a supplier search
 * result set inside the annual purchasing plan edit page. The parent model keeps a list of model
 * keys indexed by item position. LoadModel uses that key to reach the child model, creates the
 * model on first load and records its key. On every load it then copies parent values into the
 * child and runs the child's element setup hooks in order. The concrete subclass adds nothing.
 */
namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
    using System.Linq;
    using System.Linq.Expressions;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Common.Parameters;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using AlneDex.Mvc.Community.App.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    /// <summary>
    /// One instance serves one result-set item; ItemIndex selects that item's slot in the parent's
    /// key list.
    /// </summary>
    public class AnnualPurchasingPlanEditPublicRelatedNoticesIncModelCreatorGenerated : IMVCIncludeModelCreator<AcquisitionRelatedNoticesPublicController, AcquisitionRelatedNoticesPublicModel, AnnualPurchasingPlanEditPublicModel>
    {
        public AnnualPurchasingPlanEditPublicModel ParentModel { get; set; }
        public AcquisitionsSupplierSearchQueryResultSetModelValueNode Item { get; set; }
        public int ItemIndex { get; set; }
        public AnnualPurchasingPlanEditPublicRelatedNoticesIncModelCreatorGenerated(AnnualPurchasingPlanEditPublicModel parentModel, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int itemIndex)
        {
            ParentModel = parentModel;
            Item = item;
            ItemIndex = itemIndex;
        }

        public virtual void LoadModel(MVCViewInclude<AcquisitionRelatedNoticesPublicController, AcquisitionRelatedNoticesPublicModel, AnnualPurchasingPlanEditPublicModel> includeElement)
        {
            // A new controller is made on every load, so the child model is reached again only
            // through the stored key.
            includeElement.IncludedController = new AcquisitionRelatedNoticesPublicController();
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;

            // The key list is created lazily the first time any item is loaded.
            if (!ParentModel.RelatedNoticesIncModelKey.HasValue)
            {
                ParentModel.RelatedNoticesIncModelKey.Value = new NodeBase<StringValueNode>();
            }
            // Pads the key list up to ItemIndex. With 2 keys and ItemIndex 5, the loop inserts at
            // 2, 3 and 4, and the final insert adds slot 5, leaving 6 nodes. When ItemIndex equals
            // the count, only the final insert runs.
            if (ParentModel.RelatedNoticesIncModelKey.Value.ElementAtOrDefault(ItemIndex) == null)
            {
                if (ItemIndex > ParentModel.RelatedNoticesIncModelKey.Value.ChildNodesCount)
                {
                    int j = ParentModel.RelatedNoticesIncModelKey.Value.ChildNodesCount;
                    while (ItemIndex > ParentModel.RelatedNoticesIncModelKey.Value.ChildNodesCount)
                    {
                        ParentModel.RelatedNoticesIncModelKey.Value.InsertChildNode(j, new StringValueNode());
                        j++;
                    }
                }
                ParentModel.RelatedNoticesIncModelKey.Value.InsertChildNode(ItemIndex, new StringValueNode());
            }
            includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.RelatedNoticesIncModelKey.Value[ItemIndex].Value);
            // A null model means nothing exists yet for this key, so a new child model is built
            // below.
            if (includeElement.IncludedController.Model == null)
            {
                // The init transaction and element initialization are skipped here because the
                // element setup calls at the end of this method run afterwards.
                includeElement.IncludedController.AvoidCallingInitTransaction = true;
                includeElement.IncludedController.AvoidInitializingElements = true;
                includeElement.IncludedController.View();
                // The subclass hook runs after View() has created the model and before the model
                // is attached to the parent.
                InitIncludeModel(includeElement);
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;

                // Records the new model's key so the next load of this item finds the same child
                // model.
                ParentModel.RelatedNoticesIncModelKey.Value[ItemIndex].Value = includeElement.IncludedController.Model.ModelKey.Value;

            }
            // These values are pushed on every load, not only when the model is created, so the
            // child follows the current parent state.
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
            includeElement.IncludedController.Model.AquisitionUniqueIdentifier.SetAttributeValue(Item.Value.UniqueIdentifier.Value, true, false);
            includeElement.IncludedController.Model.CurrentAquisitionRelatedNotices.SetAttributeValue(ParentModel.ListRelatedNotices.Value, true, false);
            includeElement.IncludedController.Model.CurrentAnnualPurchasingPlanId.SetAttributeValue(ParentModel.CurrentAnnualPurchasingPlan.Value.Id.Value, true, false);
            // Lifecycle hooks run in bind, pre-init, render-element init, post-init order.
            includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeRenderElementElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }

        /// <summary>
        /// Empty extension point that subclasses can override.
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude<AcquisitionRelatedNoticesPublicController, AcquisitionRelatedNoticesPublicModel, AnnualPurchasingPlanEditPublicModel> includeElement)
        {
        }

    }

    /// <summary>
    /// Concrete creator used as-is; it only forwards its constructor arguments.
    /// </summary>
    public class AnnualPurchasingPlanEditPublicRelatedNoticesIncModelCreator : AnnualPurchasingPlanEditPublicRelatedNoticesIncModelCreatorGenerated
    {
        public AnnualPurchasingPlanEditPublicRelatedNoticesIncModelCreator(AnnualPurchasingPlanEditPublicModel parentModel, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int itemIndex) : base(parentModel, item, itemIndex)
        {
        }

    }
}
