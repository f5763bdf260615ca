/*
 * Builds the edit-screen regions that list the repeatable children of a complex categorization
 * item as grids with per-row delete links, and handles moving those grids to the next page.
 * InitializeComplexItemRegionElement looks up the item's configuration and calls
 * CreateMultipleNodeRegion once for each child whose MaxOccurs is Multiple, passing a running
 * index that ends up in element ids. CreateMultipleNodeRegion keeps only the model items matching
 * that child's identifier and hands them to CreateGridListForMultipleNode. When the model asks for
 * database filling, that grid gets a numbered paginator whose postback reaches ResultListGoToPage.
 * ResultListGoToPage advances the model's index window by one page, reloads the items and
 * re-renders, and GetAllMvcViewArguments carries that paging state into the postback.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.CategorizationSystem.MetaModel;
using AlneDex.CommonBusiness.Services.Contracts.Categories.DataContracts;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Actions.FormActions;
using Fenlalio.CommonLibrary.MvcLib.Actions.SViewActions;
using Fenlalio.CommonLibrary.MvcLib.Commands;
using Fenlalio.CommonLibrary.MvcLib.Commands.DataPickerCommands;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewActions;
using Fenlalio.CommonLibrary.MvcLib.ViewActions.FormActions;
using Fenlalio.CommonLibrary.MvcLib.ViewActions.SViewActions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.MvcControllerResults;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Services.Wcf.ProxyExtensions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.ReferenceData.Services.Clients;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.UserControls.Attachments;
using AlneDex.CommonBusiness.Services.Contracts.Geography.Services;
using AlneDex.CategorizationSystem.MetaModel.Extensions;
using AlneDex.CommonBusiness.Services.Contracts.Geography.DataContracts;
using AlneDex.CommonBusiness.Mvc.Categories.ViewElements.Grid;
namespace AlneDex.CommonBusiness.Mvc.Categories.Controllers
{
    public partial class CategorizationEditController : AlneDex.CommonBusiness.Mvc.Categories.Controllers.Generated.CategorizationEditControllerGenerated
    {
        public override MVCViewDiv InitializeComplexItemRegionElement(MVCViewElement parent, CategorizationItemModelValueNode item, int rowIdx)
        {
            var div = base.InitializeComplexItemRegionElement(parent, item, rowIdx);
            // The base call's children are replaced with an empty collection, so the returned div
            // holds only the multiple-node regions added below.
            div.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The cast throws InvalidCastException if the identifier resolves to a configuration
            // item that is not a CategorizationComplexItem.
            var configItem = (CategorizationComplexItem)Config.GetItemByIdentifier(item.Value.Identifier.Value);
            var complexItems = configItem.Items;
            if (complexItems != null)
            {
                // Only children that may repeat get a region here; single-occurrence children are
                // not rendered by this method.
                var multipleItems = complexItems.FindAll(o => o.MaxOccurs == OccursEnum.Multiple);
                if (multipleItems.Count > 0)
                {
                    // The counter runs over the repeatable children only, so three of them yield
                    // region ids divMultipleNodeRegion_0, _1 and _2 and grid ids with the same
                    // suffixes.
                    var i = 0;
                    foreach (var multipleItem in multipleItems)
                    {
                        // Editing is allowed in every perspective except View. The full child list
                        // of the item is passed unfiltered; CreateMultipleNodeRegion picks out the
                        // entries that belong to this child.
                        var multipleNodeElem = CreateMultipleNodeRegion(
                            this,
                            Model.CurrentPerspective != CategorizationEditPerspectiveEnum.View,
                            multipleItem,
                            Model.CategorySelectionRule.Value.Value,
                            item.Value,
                            item.Value.Items.Value,
                            i++,
                            Config);
                        div.ChildElements.Add(multipleNodeElem);
                    }
                }
            }
            return div;
        }
        public static MVCViewDiv CreateMultipleNodeRegion(MVCControllerBase<CategorizationEditModel> ctrl, bool editable, CategorizationItem configItem, int selectionRule,
            ICategorizationModel parentItem, NodeBase<CategorizationItemModelValueNode> allItems, int rowIdx, CategorizationSystemConfig systemConfig)
        {
            // rowIdx is the region's position among the repeatable children and makes the div id
            // distinct within one complex item.
            var div = new MVCViewDiv(null) { Controller = ctrl, Id = string.Format("divMultipleNodeRegion_{0}", rowIdx), CssClass = "Form" };
            div.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            CategorizationItemModelValueNodeCollectionValueNode itemsList = new CategorizationItemModelValueNodeCollectionValueNode();
            itemsList.Value = new NodeBase<CategorizationItemModelValueNode>();
            if (allItems != null)
            {
                // Only items whose identifier equals the configuration item's UniqueIdentifier are
                // copied. A list holding two entries for this child and three for another yields
                // two rows.
                itemsList.Value.AddChildNodes(allItems.Where(o => o.Value.Identifier.Value.Equals(configItem.UniqueIdentifier)).ToList());
                // The more-data flag is copied from the unfiltered list, so the paginator can know
                // the server holds further pages.
                itemsList.Value.HasMoreChildNodes = allItems.HasMoreChildNodes;
            }
            // With no matching items no grid is built. An editable region still gets its buttons
            // below, so the user can add the first entry.
            if (itemsList != null && itemsList.Value.HasChildNodes && itemsList.Value.ChildNodesCount > 0)
            {
                var grid = CreateGridListForMultipleNode(ctrl, editable, configItem, parentItem, itemsList, rowIdx);
                if (grid != null)
                {
                    grid.CssClass = "Transparent";
                    grid.TableCssClass = "Transparent BorderSpacing0";
                    div.ChildElements.Add(grid);
                }
            }
            // The buttons region is added after the grid, so it renders beneath the list, and only
            // when editing is allowed.
            if (editable)
            {
                var btnDiv = CreateButtonsRegion(ctrl, parentItem, selectionRule, rowIdx, configItem, systemConfig);
                div.ChildElements.Add(btnDiv);
            }
            return div;
        }
        static MVCViewGrid CreateGridListForMultipleNode(MVCControllerBase<CategorizationEditModel> ctrl, bool editable, CategorizationItem configItem,
            ICategorizationModel parentItem, CategorizationItemModelValueNodeCollectionValueNode itemsList, int rowIdx)
        {
            // In edit mode a grid is always built. In read-only mode it needs at least one item;
            // otherwise null is returned and the caller adds nothing.
            if (editable || (!editable && itemsList != null && itemsList.HasValue && itemsList.Value.ChildNodesCount > 0))
            {
                var gridId = string.Format("gridListMultipleNodeRegion_{0}", rowIdx);
                var grid = new MVCViewGrid(null) { Controller = ctrl, Id = gridId, ValueNode = () => itemsList, IsSelectable = false, Title = new TranslatorValueWrapper() { ScreenCode = configItem.Label.TranslatorKey, ScopeCode = SentenceTypeDataContract.Default, DefaultValue = new StringValueWrapper(configItem.Label.Default) } };
                var currentModel = ctrl.Model;
                // A paginator is attached only when MustFillFromDatabase is set and true;
                // otherwise the grid shows its rows without paging controls.
                if (currentModel.MustFillFromDatabase != null && currentModel.MustFillFromDatabase.HasValue)
                {
                    if (currentModel.MustFillFromDatabase.Value.Value && itemsList != null)
                    {
                        // The paginator is seeded with the current row count and the more-data
                        // flag, so it can offer a further page beyond what is loaded.
                        var paginator = new MVCViewNumberedPaginatorGrid(itemsList.Value.ChildNodesCount, itemsList.Value.HasMoreChildNodes, grid);
                        paginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                        paginator.PostBackTrigger.AreaName = "Categories";
                        paginator.PostBackTrigger.ActionName = "ResultListGoToPage";
                        paginator.PostBackTrigger.ControllerName = "CategorizationEdit";
                        // The arguments are captured now, so the postback sends the page number
                        // and index window current at render time.
                        paginator.PostBackTrigger.Arguments = GetAllMvcViewArguments(currentModel);
                        paginator.PageSize = CommonSettings.DefaultGridPageSize;
                        paginator.RenderEntireDataSource = true;
                        // The paginator's client-side page is set from the model's page number,
                        // which ResultListGoToPage increments on each postback.
                        paginator.JavascriptCurrentPage = currentModel.PageNumber.Value.Value;
                        grid.Paginators.Add(paginator);
                        grid.ActivePaginator = paginator;
                    }
                }
                // A single full-width column hidden by DisplayNone gives each row one cell without
                // showing a header or an order-by control.
                var headerColumn = new MVCViewGridHeaderColumn(null);
                headerColumn.Width = new System.Web.UI.WebControls.Unit("100%");
                headerColumn.Id = string.Format("colHeader");
                headerColumn.DisplayOrderBy = false;
                headerColumn.CssClass = "DisplayNone";
                grid.HeaderColumns.Add(headerColumn); ;
                // The simple and complex branches differ only in the label's CSS classes; the
                // simple one adds flex layout classes. A configuration item of any other type
                // leaves the grid without a RowCreator.
                if (configItem is CategorizationSimpleItem)
                {
                    MVCViewGridRowCreator<CategorizationItemModelValueNode> simpleItemCreator = new MVCViewGridRowCreator<CategorizationItemModelValueNode>(
                        (row, context) =>
                        {
                            var div = new MVCViewGridRowCoulumn(null);
                            div.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                            div.CssClass = "OneLine";
                            var itemTextElem = new MVCViewLabel(null) { Title = new StringValueWrapper(row.Value.ItemLabel.Value), CssClass = "Transparent FullWidth GridListMultipleNode DplFlexed FlexVAlign SpaceBetween" };
                            div.ChildElements.Add(itemTextElem);
                            var deleteElem = new MVCViewLinkButton(null) { Alt = new TranslatorValueWrapper() { ScreenCode = TranslatorCommonLabels.BtnDeleteAlt, ScopeCode = SentenceTypeDataContract.Button, DefaultValue = new StringValueWrapper("Delete") }, CssClass = "LButton DeleteClean ClearPostbackUrl", NoPostBackUrl = "" };
                            // nodeIdx identifies the region, customListIdx the row inside its
                            // grid, and editableItem the configuration item. Together they let
                            // DeleteMultipleNode find the entry to remove.
                            dynamic del_action_params = new { nodeIdx = rowIdx, customListIdx = context.RowIndex, editableItem = configItem.ToJSGeneratableString(),  };
                            var del_action_params_str = JSUtils.JSSerialize(del_action_params);
                            // The serialized parameters are bound into a client-side command that
                            // calls the DeleteMultipleNode action of this controller when the link
                            // is clicked.
                            deleteElem.OnClientClick = ((MVCViewElementActionCommand)context.Controller.GetJSTreeModelMappingActionCommand("DeleteMultipleNode", typeof(CategorizationEditController), del_action_params_str)).Buffer();
                            div.ChildElements.Add(deleteElem);
                            return div;
                        });
                    grid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<CategorizationItemModelValueNode, CategorizationItemModel>(itemsList, simpleItemCreator);
                }
                else if (configItem is CategorizationComplexItem)
                {
                    MVCViewGridRowCreator<CategorizationItemModelValueNode> complexItemCreator = new MVCViewGridRowCreator<CategorizationItemModelValueNode>(
                        (row, context) =>
                        {
                            var div = new MVCViewGridRowCoulumn(null);
                            div.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                            div.CssClass = "OneLine";
                            var itemTextDiv = new MVCViewLabel(null) { Title = new StringValueWrapper(row.Value.ItemLabel.Value), CssClass = "Transparent FullWidth GridListMultipleNode" };
                            div.ChildElements.Add(itemTextDiv);
                            var deleteElem = new MVCViewLinkButton(null) { Alt = new TranslatorValueWrapper() { ScreenCode = TranslatorCommonLabels.BtnDeleteAlt, ScopeCode = SentenceTypeDataContract.Button, DefaultValue = new StringValueWrapper("Delete") }, CssClass = "LButton DeleteClean ClearPostbackUrl", NoPostBackUrl = "" };
                            // Same delete wiring as the simple-item branch, with rowIdx, the row's
                            // position and the configuration item serialized for
                            // DeleteMultipleNode.
                            dynamic del_action_params = new { nodeIdx = rowIdx, customListIdx = context.RowIndex, editableItem = configItem.ToJSGeneratableString(),  };
                            var del_action_params_str = JSUtils.JSSerialize(del_action_params);
                            deleteElem.OnClientClick = ((MVCViewElementActionCommand)context.Controller.GetJSTreeModelMappingActionCommand("DeleteMultipleNode", typeof(CategorizationEditController), del_action_params_str)).Buffer();
                            div.ChildElements.Add(deleteElem);
                            return div;
                        });
                    grid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<CategorizationItemModelValueNode, CategorizationItemModel>(itemsList, complexItemCreator);
                }
                return grid;
            }
            return null;
        }
        public ActionResult ResultListGoToPage()
        {
            // The window moves forward by one page only. With a page size of 20 and EndIndex 19,
            // StartIndex becomes 20, EndIndex 39 and the page number rises by one.
            Model.StartIndex.Value = Model.EndIndex.Value + 1;
            Model.EndIndex.Value = Model.EndIndex.Value + CommonSettings.DefaultGridPageSize;
            Model.PageNumber.Value = Model.PageNumber.Value + 1;
            // Items must be reloaded for the new window before the render element is rebuilt,
            // because the rebuild reads them from the model.
            GetCategorizationItemsFromCategorizationId(Model.StartIndex.Value.Value, Model.EndIndex.Value.Value);
            InitializeRenderElementElement();
            using (var w = CreateHtmlTextWriter())
            {
                // The element is written straight to the writer, and the action returns
                // EmptyResult, so no view is rendered besides this output.
                _fdsRenderElement.Render(w);
            }
            return new EmptyResult();
        }
        /// <summary>
        /// Names must match what ResultListGoToPage's postback expects; each value is the string
        /// form of the model's value node at grid-build time.
        /// </summary>
        static MVCViewArgumentCollection GetAllMvcViewArguments(CategorizationEditModel model)
        {
            return new MVCViewArgumentCollection(new MVCViewArgument[]
            {
                new MVCViewArgument() {
                     Name = "pageNumber",
                     Value = new StringValueWrapper(model.PageNumber.ToString())
                },
                new MVCViewArgument() {
                     Name = "startIndex",
                     Value = new StringValueWrapper(model.StartIndex.ToString())
                },
                new MVCViewArgument() {
                     Name = "endIndex",
                     Value = new StringValueWrapper(model.EndIndex.ToString())
                }
            });
        }
    }
}
