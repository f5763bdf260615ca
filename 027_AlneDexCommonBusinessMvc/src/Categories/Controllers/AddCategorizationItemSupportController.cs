/*
 * Drives a modal that creates or edits one categorization item inside the category held in the
 * model. It then writes that item back into the category tree on confirm. The categorization
 * system configuration is looked up lazily from a cache and shared by every action. Create and
 * update both build the item being edited from a configuration entry and then decorate it through
 * SetupModel. The view-initialization overrides rebuild child elements from the same
 * configuration, so simple fields and unbounded repeating regions match the item's definition.
 */
using System;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.Translator.Services.Contracts.Core;

using AlneDex.CategorizationSystem.MetaModel;

using AlneDex.CommonBusiness.Mvc.Categories.Controllers.Generated;
using AlneDex.CommonBusiness.Mvc.Categories.Models;

namespace AlneDex.CommonBusiness.Mvc.Categories.Controllers
{
    public class AddCategorizationItemSupportController : AddCategorizationItemSupportControllerGenerated
    {
        /// <summary>
        /// Backing field for Config, filled on the first successful cache lookup and reused for the
        /// rest of the request.
        /// </summary>
        CategorizationSystemConfig _config;
        CategorizationSystemConfig Config
        {
            get
            {
                // The lookup is retried while the field is still null, and Config stays null while
                // the unique name is absent or empty. Every action below reads members of Config,
                // so it needs that name to be set.
                if (_config == null && Model.CategorizationSystemUniqueName.HasValue && ! String.IsNullOrEmpty(Model.CategorizationSystemUniqueName.Value))
                {
                    _config = CategorizationSystemConfigCacheManager.Instance.Get(Model.CategorizationSystemUniqueName.Value);
                }
                return _config;
            }
        }

        /// <summary>
        /// Builds a fresh item from the configuration entry named by CreateConfigIdentifier and
        /// then runs the base creation flow.
        /// </summary>
        protected override ActionResult CreateInternal()
        {
            var configObject = Config.GetItemByIdentifier(CreateConfigIdentifier);

            // Passing null as the first argument makes the adapter build the model only from the
            // new configuration instance, with no earlier edited state to carry over.
            Model.ItemInEdition.Value = CategoriesModelsAdapter.Transform(null, Config.CreateCategorizationItemInstance(configObject));

            SetupModel(configObject);

            // SetupModel must run before this so the base flow sees the label and node tree
            // already filled.
            return base.CreateInternal();
        }

        /// <summary>
        /// Only the CreateItem perspective inserts anything. Other perspectives add no node here
        /// and go straight to closing the modal.
        /// </summary>
        protected override ActionResult ConfirmInternal(FormCollection frmData)
        {
            if (Model.CurrentPerspective_AddCategorizationItem == CategorizationEditAddCategorizationItemPerspectiveEnum.CreateItem)
            {
                // ParentItemId is resolved against the current category tree. The new item is
                // attached under whatever node carries that id.
                var itemOwner = Model.CurrentCat.Value.GetChildItemById(Model.ParentItemId.Value.Value);
                if (itemOwner.Items.Value == null)
                {
                    // A parent with no children yet has a null Items container, so one is created
                    // before the first child is appended.
                    itemOwner.Items.Value = new NodeBase<CategorizationItemModelValueNode>();
                }
                itemOwner.Items.Value.AddChildNode(new CategorizationItemModelValueNode(Model.ItemInEdition.Value));
            }
            
            // Closes the modal and asks the opener's CategorizationEdit controller to run
            // RefreshGrid, so the grid shows the change.
            return CloseModalAndCallOpenerAction(AreaName, "CategorizationEdit", "RefreshGrid");
        }

        /// <summary>
        /// Only the item being edited is registered, so confirm validation covers that subtree
        /// alone.
        /// </summary>
        protected override void AddValidationNodesForConfirm()
        {
            NodeValidationContext.Current.AddNode(Model.ItemInEdition.Value);
        }

        /// <summary>
        /// Delegates category selection to CategorizationEditController. Editing is allowed unless
        /// the perspective is ViewItem. The EmptyResult means the response carries no view of its
        /// own.
        /// </summary>
        protected override ActionResult OnCategorySelectedInternal()
        {
            CategorizationEditController.AddCategory(
                this,
                OnCategorySelectedPopupModelKey,
                Config,
                Model.ItemInEdition.Value,
                Model.CurrentPerspective_AddCategorizationItem != CategorizationEditAddCategorizationItemPerspectiveEnum.ViewItem,
                Model.CategorySelectionRule.Value.Value,
                Model.FoundCategories);

            return new EmptyResult();
        }

        /// <summary>
        /// Gives the item its translated label when the configuration defines one, then fills its
        /// node tree from Config. With no label configured, the item keeps whatever label the
        /// adapter produced.
        /// </summary>
        private void SetupModel(CategorizationItem nodeConfig)
        {
            if (nodeConfig.Label != null)
            {
                Model.ItemInEdition.Value.ItemLabel.Value = new TranslatorValueWrapper
                {
                    ScreenCode = nodeConfig.Label.TranslatorKey,
                    ScopeCode = SentenceTypeDataContract.CategorizationSystem,
                    DefaultValue = new StringValueWrapper(nodeConfig.Label.Default)
                }.Value;
            }

            Model.ItemInEdition.Value.FillNodeTree(Config);
        }

        /// <summary>
        /// Either edits an existing child of the category's first complex node or starts from a
        /// fresh instance of the UpdateConfigIdentifier entry.
        /// </summary>
        protected override ActionResult UpdateInternal()
        {
            var nodeConfig = Config.GetItemByIdentifier(UpdateConfigIdentifier);

            // Each step of the chain must exist before it is indexed: the category, its complex
            // nodes, the first complex node and that node's item list.
            if (Model.CurrentCat.Value != null && Model.CurrentCat.Value.ComplexNodes.HasValue && Model.CurrentCat.Value.ComplexNodes.Value.HasChildNodes
                && Model.CurrentCat.Value.ComplexNodes.Value[0].HasValue && Model.CurrentCat.Value.ComplexNodes.Value[0].Value.Items.HasValue
                && Model.CurrentCat.Value.ComplexNodes.Value[0].Value.Items.Value.HasChildNodes)
	        {
                if (UpdateCategorizationSelectedIndex.HasValue)
                {
                    // The index must fall inside the child list. For example, with 3 children,
                    // index 2 picks the third item, while index 3 falls to the fresh-instance
                    // branch.
                    if (Model.CurrentCat.Value.ComplexNodes.Value[0].Value.Items.Value.ChildNodesCount > UpdateCategorizationSelectedIndex.Value)
                    {
                        Model.ItemInEdition.Value = Model.CurrentCat.Value.ComplexNodes.Value[0].Value.Items.Value[UpdateCategorizationSelectedIndex.Value].Value;
                        // The parent id and selected index are recorded so later actions know
                        // where the edited item sits.
                        Model.ParentItemId.Value = Model.CurrentCat.Value.ComplexNodes.Value[0].Value.Id.Value;
                        Model.SelectedIndex.Value = UpdateCategorizationSelectedIndex.Value;
                    }
                    else
                    {
                        // Unlike CreateInternal, the current ItemInEdition is passed to the
                        // adapter along with the new configuration instance.
                        Model.ItemInEdition.Value = CategoriesModelsAdapter.Transform(Model.ItemInEdition.Value, Config.CreateCategorizationItemInstance(nodeConfig));
                    }
                }
                else
                {
                    Model.ItemInEdition.Value = CategoriesModelsAdapter.Transform(Model.ItemInEdition.Value, Config.CreateCategorizationItemInstance(nodeConfig));
                }
	        }
            else
            {
                Model.ItemInEdition.Value = CategoriesModelsAdapter.Transform(Model.ItemInEdition.Value, Config.CreateCategorizationItemInstance(nodeConfig));
            }

            SetupModel(nodeConfig);

            // Update ends through the same base step that creation uses.
            return base.CreateInternal();
        }

        /// <summary>
        /// Replaces the base region's children with a table of the item's simple fields (if any),
        /// followed by one region per unbounded child definition in the item's configuration.
        /// </summary>
        public override MVCViewFieldSet InitializeComplexChildItemRegionElement(MVCViewElement parent, CategorizationItemModelValueNode item, int rowIdxComplexNodes)
        {
            var complextElement = base.InitializeComplexChildItemRegionElement(parent, item, rowIdxComplexNodes);
            // A new collection discards any children the base call may have set, so only the
            // elements added below are rendered.
            complextElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var nodeConfig = Config.GetItemByIdentifier(item.Value.Identifier.Value);

            if (item.Value.SimpleNodes.HasValue)
            {
                // The table is created with no id and the "Form" CSS class, and it holds the
                // simple-nodes element built by CategorizationEditController.
                var tblSimpleNodes = new MVCViewTable((string)null);
                tblSimpleNodes.Controller = this;
                tblSimpleNodes.CssClass = "Form";
                tblSimpleNodes.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                tblSimpleNodes.ChildElements.Add(CategorizationEditController.CreateSimpleNodesElement(this, Model.CurrentPerspective_AddCategorizationItem != CategorizationEditAddCategorizationItemPerspectiveEnum.ViewItem, item.Value.SimpleNodes, Model.FoundCategories, 0, Config, Model.CategorySelectionRule.Value.Value, Config));
                complextElement.ChildElements.Add(tblSimpleNodes);
            }

            if (nodeConfig is CategorizationComplexItem && ((CategorizationComplexItem)nodeConfig).Items != null)
            {
                // Only child definitions whose MaxOccurs is Unbounded get a repeating region.
                // Bounded children are not shown here.
                var multiNodes = ((CategorizationComplexItem)nodeConfig).Items.FindAll(o => o.MaxOccurs == OccursEnum.Unbounded);
                if (multiNodes.Count > 0)
                {
                    // j numbers the regions by their place among the unbounded definitions. For
                    // example, with definitions A (bounded), B and C (both unbounded), B gets 0
                    // and C gets 1.
                    int j = 0;
                    foreach (var oneMultipleConfig in multiNodes)
                    {
                        complextElement.ChildElements.Add(
                            CategorizationEditController.CreateMultipleNodeRegion(
                                this, 
                                Model.CurrentPerspective_AddCategorizationItem != CategorizationEditAddCategorizationItemPerspectiveEnum.ViewItem,
                                oneMultipleConfig,
                                Model.CategorySelectionRule.Value.Value,
                                item.Value,
                                item.Value.Items.Value,
                                j++,
                                Config));
                    }
                }
            }

            return complextElement;
        }

        public override void InitializeMultipleNodeItemContainerElement()
        {
            base.InitializeMultipleNodeItemContainerElement();
            // The container's children are rebuilt from scratch, so repeated initialization does
            // not duplicate regions.
            _tdMultipleNodeItemContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // The regions are chosen from the configuration of the item in edition, and filled
            // from that item's own child list.
            var nodeConfig = Config.GetItemByIdentifier(Model.ItemInEdition.Value.Identifier.Value);

            if (nodeConfig is CategorizationComplexItem && ((CategorizationComplexItem)nodeConfig).Items != null)
            {
                var multiNodes = ((CategorizationComplexItem)nodeConfig).Items.FindAll(o => o.MaxOccurs == OccursEnum.Unbounded);
                if (multiNodes.Count > 0)
                {
                    int i = 0;
                    foreach (var multipleConfig in multiNodes)
                    {
                        // Each region is preceded by a "GridTitle" span that shows the
                        // definition's translated label. This assumes every unbounded definition
                        // has a Label.
                        var spTitle = CategorizationEditController.CreateSpan(this, new TranslatorValueWrapper
                        {
                            ScreenCode = multipleConfig.Label.TranslatorKey,
                            ScopeCode = SentenceTypeDataContract.CategorizationSystem,
                            DefaultValue = new StringValueWrapper(multipleConfig.Label.Default)
                        }.Value);
                        spTitle.CssClass = "GridTitle";
                        _tdMultipleNodeItemContainer.ChildElements.Add(spTitle);

                        var tdMultiple = CategorizationEditController.CreateMultipleNodeRegion(
                            this,
                            Model.CurrentPerspective_AddCategorizationItem != CategorizationEditAddCategorizationItemPerspectiveEnum.ViewItem,
                            multipleConfig,
                            Model.CategorySelectionRule.Value.Value,
                            Model.ItemInEdition.Value,
                            Model.ItemInEdition.Value.Items.Value,
                            i++,
                            Config);
                        _tdMultipleNodeItemContainer.ChildElements.Add(tdMultiple);
                    }
                }
            }
        }

        /// <summary>
        /// The table's children are replaced only when the item has at least one simple node.
        /// Otherwise the table keeps what the base initialization gave it.
        /// </summary>
        public override void InitializeSimpleItemTableElement()
        {
            base.InitializeSimpleItemTableElement();
            if (Model.ItemInEdition.Value.SimpleNodes.HasValue && Model.ItemInEdition.Value.SimpleNodes.Value.ChildNodesCount > 0)
            {
                _tblSimpleItemTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                _tblSimpleItemTable.ChildElements.Add(CategorizationEditController.CreateSimpleNodesElement(this, Model.CurrentPerspective_AddCategorizationItem != CategorizationEditAddCategorizationItemPerspectiveEnum.ViewItem, Model.ItemInEdition.Value.SimpleNodes, Model.FoundCategories, 0, Config, Model.CategorySelectionRule.Value.Value, Config));
            }
        }
    }
}
