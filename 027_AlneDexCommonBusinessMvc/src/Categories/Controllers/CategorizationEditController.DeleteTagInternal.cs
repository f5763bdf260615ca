/*
 * Removes a selected tag from the categorization tree in the model and re-renders the complex
 * table, and also holds static helpers that build the button region, span, button and link
 * elements. The delete action resolves a parent item from DeleteTagParentValue and finds nodes
 * under it whose Id equals DeleteTagSelected, one or two levels down. It then removes those nodes,
 * sometimes together with their whole group. Removed top-level items with a positive Id are also
 * recorded in CategorizationItemIdsToRemove when MustFillFromDatabase is true. The element helpers
 * take the controller as a parameter and derive each element Id from a prefix given by the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.CategorizationSystem.MetaModel;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.CommonBusiness.Mvc.Helpers;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.CommonBusiness.Mvc.Categories.Controllers
{
    public partial class CategorizationEditController : Generated.CategorizationEditControllerGenerated
    {
        /// <summary>
        /// Makes two passes over the parent's children: the first collects matching nodes to learn
        /// whether anything is to be deleted, and the second removes them along with any group or
        /// top-level entries tied to them. When nothing is found, a warning is added to the message
        /// panel instead. Both paths return an EmptyResult, since any output is rendered through
        /// the writer below.
        /// </summary>
        protected override ActionResult DeleteTagInternal()
        {
            ICategorizationModel parentItem = Model.CurrentCat.Value.GetChildItemById(DeleteTagParentValue.Value);
            var item = Config.GetItemByIdentifier(DeleteTagSelected.Value.ToString());
            // When the lookup yields a CategorizationModel, the current categorization itself
            // becomes the parent, so the search starts at its top-level items.
            if (parentItem is CategorizationModel)
            {
                parentItem = Model.CurrentCat.Value;
            }
            if (parentItem.Items.HasValue)
            {
                var childItmesToRemove = new List<CategorizationItemModelValueNode>();
                // Only two levels are searched: a child with its own items is treated as a group
                // and only its children are compared, while a child without items is compared
                // itself. For example, with group G holding tags 5 and 7 plus a lone tag 9,
                // selecting 7 collects the node for 7 and selecting 9 collects tag 9.
                foreach (CategorizationItemModelValueNode item1 in parentItem.Items.Value.ChildNodes)
                {
                    if (item1.HasChildNodes && item1.Value.Items.HasChildNodes)
                    {
                        foreach (CategorizationItemModelValueNode item2 in item1.Value.Items.Value.ChildNodes)
                        {
                            if (item2.Value.Id.Value == DeleteTagSelected.Value)
                            {
                                childItmesToRemove.Add(item2);
                            }
                        }
                    }
                    else
                    {
                        if (item1.Value.Id.Value == DeleteTagSelected.Value)
                        {
                            childItmesToRemove.Add(item1);
                        }
                    }
                }

                // An empty list means the selected Id matched at neither level, which leads to the
                // warning below.
                if (childItmesToRemove.Count > 0)
                {
                    Config.GetItemByIdentifier(childItmesToRemove.First().Value.Identifier.Value);
                    var nodesToSearchForDelete = new List<CategorizationItemModelValueNode>();
                    CategorizationItemModelValueNode selectedNode = new CategorizationItemModelValueNode();
                    CategorizationItemModelValueNode topParentNode = new CategorizationItemModelValueNode();
                    // selectedNode, topParentNode and nodesToSearchForDelete are declared outside
                    // this loop, so they keep whatever earlier matches set.
                    foreach (var topParentOfItem in childItmesToRemove)
                    {
                        foreach (CategorizationItemModelValueNode subNode1 in parentItem.Items.Value.ChildNodes)
                        {
                            if (subNode1.HasChildNodes && subNode1.Value.Items.HasChildNodes)
                            {
                                foreach (CategorizationItemModelValueNode subNode2 in subNode1.Value.Items.Value.ChildNodes)
                                {
                                    // Within a group, the grandchild matching the collected node
                                    // becomes selectedNode. When its CategoryRefDataNorm lacks
                                    // "SUP", the group becomes topParentNode and is later emptied
                                    // and removed as a whole; a match containing "SUP" leaves the
                                    // group in place.
                                    if (subNode2.Value.Id == topParentOfItem.Value.Id)
                                    {
                                        selectedNode = subNode2;
                                        if (!selectedNode.Value.CategoryRefDataNorm.Value.Contains("SUP"))
                                        {
                                            topParentNode = subNode1;
                                        }
                                    }
                                }
                                // Runs once for every group visited, removing whatever
                                // selectedNode holds at that point; before any match that is the
                                // fresh node created above the loop.
                                subNode1.Value.Items.Value.RemoveChildNode(selectedNode);
                            }
                            else
                            {
                                // A top-level match is not removed during this scan; it is queued
                                // and removed after the scan of the parent's children ends.
                                if (subNode1.Value.Id == topParentOfItem.Value.Id)
                                {
                                    nodesToSearchForDelete.Add(subNode1);
                                }
                            }
                        }

                        if (topParentNode != null && topParentNode.Value != null)
                        {
                            // The index falls from the last child down to 0, so every child is
                            // taken out. The group itself is removed from the parent next.
                            for (int parentNodeCount = topParentNode.Value.Items.Value.ChildNodesCount - 1; parentNodeCount >= 0; parentNodeCount--)
                            {
                                topParentNode.Value.Items.Value.RemoveChildNodeAt(parentNodeCount);
                            }

                            parentItem.Items.Value.RemoveChildNode(topParentNode);
                        }

                        // Queued top-level matches are removed from the parent. When
                        // MustFillFromDatabase holds true, each one with a positive Id is also
                        // recorded in CategorizationItemIdsToRemove as a pair of Id and
                        // CategoryRefDataCode. A removed tag with Id 12 adds the pair (12, its
                        // code), while one with no Id or Id 0 is only dropped from the tree.
                        if (nodesToSearchForDelete.Count > 0)
                        {
                            nodesToSearchForDelete.ForEach(node => parentItem.Items.Value.RemoveChildNode(node));
                            if (Model.MustFillFromDatabase != null
                                && Model.MustFillFromDatabase.HasValue)
                            {
                                if (Model.MustFillFromDatabase.Value.Value)
                                {
                                    foreach (var itemNew in nodesToSearchForDelete)
                                    {
                                        if (itemNew.Value.Id.Value.HasValue)
                                        {
                                            if (itemNew.Value.Id.Value > 0)
                                            {
                                                var categoryItem = new LongValuePairModel();
                                                categoryItem.Key.Value = itemNew.Value.Id.Value;
                                                categoryItem.Value.Value = itemNew.Value.CategoryRefDataCode.Value;
                                                var lvpNode = new LongValuePairModelValueNode(categoryItem);
                                                Model.CategorizationItemIdsToRemove.Value.AddChildNode(lvpNode);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // The table is rebuilt from the changed model and rendered through the writer
                    // from CreateHtmlTextWriter, and the using block disposes the writer once
                    // rendering ends.
                    InitializeComplexTableElement();
                    using (var html = this.CreateHtmlTextWriter())
                    {
                        _tblComplexTable.Render(html);
                    }
                }
                else
                {
                    // Reached when the parent has items but none matched the selected Id.
                    AddMessageToPanel(MessageType.Warning, CommonBusinessSentences.CategorizationMessages.CategorizationEditRemoveSelectedCategories.Value);
                }

            }
            else
            {
                // Reached when the resolved parent has no item list, so nothing can be searched.
                AddMessageToPanel(MessageType.Warning, CommonBusinessSentences.CategorizationMessages.CategorizationEditRemoveSelectedCategories.Value);
            }


            return new EmptyResult();
        }

        /// <summary>
        /// Builds a div whose Id joins the config item's UniqueIdentifier and the row index. The
        /// div holds a single Add button whose Id is the div Id plus _Button; for identifier X at
        /// row 3 that gives divButtons_X_3 and divButtons_X_3_Button.
        /// </summary>
        private static MVCViewDiv CreateButtonsRegion(MVCControllerBase<CategorizationEditModel> ctrl, ICategorizationModel item,
     int selectionRule, int rowIdx, CategorizationItem configItem, CategorizationSystemConfig systemConfig)
        {
            MVCViewDiv divButtons =
                new MVCViewDiv(null)
                {
                    Controller = ctrl,
                    Id = string.Format("divButtons_{0}_{1}", configItem.UniqueIdentifier, rowIdx),
                    CssClass = "FenlalioButtonLine"
                };
            divButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            #region button add
            // The caption is the Global.Actions.Add sentence from the global scope, with Add as
            // its default value.
            MVCViewButton buttonAddSupplier = CreateButton(
            ctrl,
            new TranslatorValueWrapper
            {
                ScreenCode = "Global.Actions.Add",
                ScopeCode = SentenceTypeDataContract.Global,
                DefaultValue = new StringValueWrapper("Add")
            }.Value,
            divButtons.Id);
            buttonAddSupplier.CssClass = "FenlalioBlueButton HeaderUnderline PaddingLeft0 PaddingTop10 FloatLeft";

            // A simple config item gets a click trigger that opens the category popup for its
            // category type and for the catalog version found for that type. Any other config item
            // gets its trigger from AddNewItemTrigger.
            if (configItem is CategorizationSimpleItem)
            {
                var configSimpleItem = configItem as CategorizationSimpleItem;
                buttonAddSupplier.OnClick.Add(CreateOpenPopupCategoryTrigger(ctrl, item.Id, selectionRule,
                    configSimpleItem.CategoryTypeRefDataCode, configSimpleItem, rowIdx, true, systemConfig, GetCatalogVersionForCategoryPopup(
                     ctrl, configSimpleItem.CategoryTypeRefDataCode)));
            }
            else
            {
                AddNewItemTrigger(item, buttonAddSupplier, configItem, rowIdx);
            }
            divButtons.ChildElements.Add(buttonAddSupplier);
            #endregion
            
            return divButtons;
        }

        /// <summary>
        /// The same node serves as the span's text and, through the lambda, as its value node, so
        /// both read the node passed in.
        /// </summary>
        public static MVCViewSpan CreateSpan(MVCControllerBase<CategorizationEditModel> ctrl, StringValueNode text)
        {
            MVCViewSpan text1 = new MVCViewSpan(null)
            {
                Controller = ctrl,
                ValueNode= () => text,
                Text = text
            };
            return text1;
        }

        /// <summary>
        /// One text node serves as caption, title and help text, and the Id is the prefix followed
        /// by _Button. Each button therefore needs its own prefix to keep its Id distinct.
        /// </summary>
        private static MVCViewButton CreateButton(
            MVCControllerBase<CategorizationEditModel> ctrl, StringValueNode text, string prefix)
        {
            MVCViewButton button = new MVCViewButton(null)
            {
                Controller = ctrl,
                Id = string.Format("{0}_Button", prefix),
                HelpText = text,
                Title = text,
                Text = text
            };
            return button;
        }

        /// <summary>
        /// Works like CreateButton but builds a link and appends _Link, so a button and a link can
        /// share one prefix without their Ids clashing.
        /// </summary>
        private static MVCViewLink CreateLink(MVCControllerBase<CategorizationEditModel> ctrl, StringValueNode text, string prefix)
        {
            MVCViewLink link = new MVCViewLink(null)
            {
                Controller = ctrl,
                Id = string.Format("{0}_Link", prefix),
                HelpText = text,
                Title = text,
                Text = text
            };
            return link;
        }
    }
}
