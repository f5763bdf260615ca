/*
 * Builds parts of the categorization edit screen: click triggers for buttons and links, and a
 * repeater that renders one table row per simple node. Each trigger method describes a target
 * area, controller, action and argument list, then adds that description to the element's OnClick
 * collection. Three triggers open the AddCategorizationItemSupport view in the same 600 by 450
 * modal, and one calls RemoveSelected on this controller over Ajax. CreateSimpleNodesElement hands
 * each row of the repeater to CreateSimpleNodeRow, which uses CreateSimpleNodeCell, CreateLookup
 * and CreateLabel.
 */
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using Fenlalio.CommonLibrary.Federation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.CategorizationSystem.MetaModel;
using Fenlalio.CommonLibrary.MvcBase.Indexing.ValueWrappers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.CommonBusiness.Mvc.Categories.Controllers
{
    public partial class CategorizationEditController
    {

        /// <summary>
        /// Opens the "Create" action in the AddCategorizationItemSupport modal. It sends the parent
        /// item's id, the config item's UniqueIdentifier and the index, each as a named argument.
        /// </summary>
        private static void AddNewItemTrigger(ICategorizationModel item, MVCViewButton button, CategorizationItem configItem, int index)
        {
            MVCViewElementOpenNewModalSupportViewTrigger openNewItemTrigger = new MVCViewElementOpenNewModalSupportViewTrigger()
            {
                AreaName = "Categories",
                ControllerName = "AddCategorizationItemSupport",
                ActionName = "Create",
                ModalDialogId = "AddCategorizationItem",
                DialogWidth = 600,
                DialogHeight = 450,
                IframeScrollBar = true,
                ShowTitle = true,
                ModalClose = true,
                Arguments = new MVCViewArgumentCollection()
                {
                    new MVCViewArgument()
                    {
                        // item.Id is passed as it is, while the other two values are wrapped in
                        // value wrappers.
                        Name = "parentItemId",
                        Value = item.Id
                    },
                    new MVCViewArgument()
                    {
                        Name = "configIdentifier",
                        Value = new StringValueWrapper(configItem.UniqueIdentifier)
                    },
                    new MVCViewArgument()
                    {
                        Name = "selectedIndex",
                        Value = new IntValueWrapper(index)
                    },
                }
            };

            // The trigger is added to any triggers already on the button rather than replacing
            // them.
            button.OnClick.Add(openNewItemTrigger);
        }

        /// <summary>
        /// Opens the "Update" action in the same modal id and size as the create trigger. Its
        /// argument names and order differ from the create trigger's, so each set must be kept in
        /// line with the action that receives it.
        /// </summary>
        private static void AddUpdateItemTrigger(ICategorizationModel item, MVCViewLink button, CategorizationItem configItem, int index)
        {
            MVCViewElementOpenNewModalSupportViewTrigger openNewItemTrigger = new MVCViewElementOpenNewModalSupportViewTrigger()
            {
                AreaName = "Categories",
                ControllerName = "AddCategorizationItemSupport",
                ActionName = "Update",
                ModalDialogId = "AddCategorizationItem",
                DialogWidth = 600,
                DialogHeight = 450,
                IframeScrollBar = true,
                ShowTitle = true,
                ModalClose = true,
                Arguments = new MVCViewArgumentCollection()
                {
                    new MVCViewArgument()
                    {
                        // The id is unwrapped through two Value levels and rewrapped as a
                        // LongValueWrapper, whereas the create and view triggers pass item.Id
                        // itself. The item therefore needs an id at this point.
                        Name = "itemId",
                        Value = new LongValueWrapper(item.Id.Value.Value)
                    },
                    new MVCViewArgument()
                    {
                        Name = "CategorizationSelectedIndex",
                        Value = new IntValueWrapper(index)
                    },
                    new MVCViewArgument()
                    {
                        Name = "ConfigIdentifier",
                        Value = new StringValueWrapper(configItem.UniqueIdentifier)
                    },
                }
            };

            button.OnClick.Add(openNewItemTrigger);
        }

        /// <summary>
        /// Opens the "View" action in the same modal. Only the item's id is sent as an argument.
        /// </summary>
        private static void AddViewItemTrigger(ICategorizationModel item, MVCViewLink button, CategorizationItem configItem, int index)
        {
            MVCViewElementOpenNewModalSupportViewTrigger openNewItemTrigger = new MVCViewElementOpenNewModalSupportViewTrigger()
            {
                AreaName = "Categories",
                ControllerName = "AddCategorizationItemSupport",
                ActionName = "View",
                ModalDialogId = "AddCategorizationItem",
                DialogWidth = 600,
                DialogHeight = 450,
                IframeScrollBar = true,
                ShowTitle = true,
                ModalClose = true,
                Arguments = new MVCViewArgumentCollection()
                {
                    new MVCViewArgument()
                    {
                        Name = "itemId",
                        Value = item.Id 
                    }
                }
            };

            button.OnClick.Add(openNewItemTrigger);
        }

        /// <summary>
        /// Unlike the other triggers, this one opens no modal. It makes an Ajax GET call to
        /// RemoveSelected on CategorizationEdit with the index, parent id, root flag and config
        /// identifier.
        /// </summary>
        private static void AddRemoveItemsTrigger(ICategorizationModel item, MVCViewButton button, CategorizationItem configItem, int index)
        {
            MVCViewElementCallActionTrigger removeTrigger = new MVCViewElementCallActionTrigger()
            {
                AreaName = "Categories",
                ControllerName = "CategorizationEdit",
                ActionName = "RemoveSelected",
                UseAjax = true,
                Method = System.Web.Mvc.HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection()
                {
                    new MVCViewArgument()
                    {
                        // The parentItemIsRoot argument below is true only when item's runtime
                        // type is CategorizationModel or derives from it. Any other
                        // ICategorizationModel gives false.
                        Name = "selectedIndex",
                        Value = new IntValueWrapper(index)
                    },
                    new MVCViewArgument()
                    {
                        Name = "parentItemId",
                        Value = item.Id 
                    },
                    new MVCViewArgument()
                    {
                        Name = "parentItemIsRoot",
                        Value = new BooleanValueWrapper((item is CategorizationModel) ? true : false)
                    },
                    new MVCViewArgument()
                    {
                        Name = "configIdentifier",
                        Value = new StringValueWrapper(configItem.UniqueIdentifier)
                    },
                }
            };

            button.OnClick.Add(removeTrigger);
        }

        /// <summary>
        /// Returns a repeater bound to simpleNodes. Its id carries rowNodesIdx, so rowNodesIdx 2
        /// gives "SimpleNodesRepeater_2" and repeaters built for different rows get distinct ids.
        /// config resolves each node's configuration, and systemConfig is only passed on to the
        /// rows.
        /// </summary>
        public static MVCViewRepeater CreateSimpleNodesElement(MVCControllerBase<CategorizationEditModel> ctrl, bool editable, CategorizationItemModelValueNodeCollectionValueNode simpleNodes, KeyValuePairModelValueNodeCollectionValueNode foundCategories, int rowNodesIdx, CategorizationSystemConfig config, int categorySelectionRule, CategorizationSystemConfig systemConfig)
        {
            // ValueNode is a lambda that returns the captured simpleNodes collection whenever the
            // repeater reads it.
            MVCViewRepeater rpt = new MVCViewRepeater()
            {
                Controller = ctrl,
                Id = string.Format("SimpleNodesRepeater_{0}", rowNodesIdx),
                ValueNode = () => simpleNodes
            };

            // The callback runs once per node, with that node's row index. It captures rpt, so the
            // repeater has to exist before this callback is built.
            MVCViewRepeaterElementCreator<CategorizationItemModelValueNode> creator = new MVCViewRepeaterElementCreator<CategorizationItemModelValueNode>((rowIdx, item) =>
            {
                // Each repeater element holds one item, and that item holds the single table row
                // built for the node.
                MVCViewRepeaterElement elem = new MVCViewRepeaterElement(rpt, rowIdx)
                {
                    Controller = ctrl
                };
                MVCViewRepeaterElementItem itm = new MVCViewRepeaterElementItem(elem)
                {
                    ParentElement = elem
                };
                elem.Items.Add(itm);
                // The node's Identifier selects its configuration. A config item of another type
                // throws here, and a null result passes through the cast as null.
                CategorizationSimpleItem nodeConfig = (CategorizationSimpleItem)config.GetItemByIdentifier(item.Value.Identifier.Value);
                MVCViewTableRow tableRow = CreateSimpleNodeRow(ctrl, editable, item, categorySelectionRule, foundCategories, rowIdx, nodeConfig, systemConfig);
                itm.Elements.Add(tableRow);

                return elem;
            });
            // The repeater builds its elements from simpleNodes through the creator above.
            rpt.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<CategorizationItemModelValueNode, CategorizationItemModel>(simpleNodes, creator);

            return rpt;
        }

        /// <summary>
        /// Builds a row of three cells styled "Label", "Field" and "Validation". The label cell
        /// holds a label tied to the lookup, the field cell holds the lookup, and the validation
        /// cell stays empty.
        /// </summary>
        private static MVCViewTableRow CreateSimpleNodeRow(MVCControllerBase<CategorizationEditModel> ctrl, bool editable, CategorizationItemModelValueNode item, int categorySelectionRule, KeyValuePairModelValueNodeCollectionValueNode foundCategories, int rowIdx, CategorizationSimpleItem nodeConfig, CategorizationSystemConfig systemConfig)
        {
            MVCViewTableRow row = new MVCViewTableRow()
            {
                Controller = ctrl,
                Cells = new MVCViewTableCellCollection()
            };

            MVCViewTableCell labelCell = CreateSimpleNodeCell(ctrl, "Label");
            row.Cells.Add(labelCell);

            // The lookup is created before the label because the label needs
            // lookup.TextField.ClientId as the id of the element it is associated with.
            MVCViewLookup lookup = CreateLookup(ctrl, editable, item, categorySelectionRule, foundCategories, nodeConfig, rowIdx, systemConfig);
            // The label text comes from a translator value: the config label's TranslatorKey in
            // global scope, with the config's Default text as the default value. The prefix joins
            // the identifier and rowIdx, so an identifier "Color" at rowIdx 3 gives prefix
            // "Color_3" and label id "Color_3_LabelText".
            labelCell.ChildElements.Add(CreateLabel(ctrl, new TranslatorValueWrapper()
            {
                ScreenCode = nodeConfig.Label.TranslatorKey,
                ScopeCode = SentenceTypeDataContract.Global,
                DefaultValue = new StringValueWrapper(nodeConfig.Label.Default)
            }.Value, string.Format("{0}_{1}", item.Value.Identifier.Value, rowIdx), lookup.TextField.ClientId));

            MVCViewTableCell fieldCell = CreateSimpleNodeCell(ctrl, "Field");
            row.Cells.Add(fieldCell);
            fieldCell.ChildElements.Add(lookup);

            // This cell gets no child elements here.
            MVCViewTableCell validationCell = CreateSimpleNodeCell(ctrl, "Validation");
            row.Cells.Add(validationCell);

            return row;
        }

        /// <summary>
        /// Each cell gets a new empty ChildElements collection, so callers can add children to it
        /// straight away. cssClass becomes the cell's CSS class.
        /// </summary>
        private static MVCViewTableCell CreateSimpleNodeCell(MVCControllerBase<CategorizationEditModel> ctrl, string cssClass)
        {
            return new MVCViewTableCell()
            {
                Controller = ctrl,
                CssClass = cssClass,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
        }

        /// <summary>
        /// The same text node backs both the label's ValueNode, which is a lambda returning it, and
        /// its Text. The label id is the prefix followed by "_LabelText".
        /// </summary>
        private static MVCViewLabel CreateLabel(MVCControllerBase<CategorizationEditModel> ctrl, StringValueNode text, string prefix, string associatedElementId)
        {
            MVCViewLabel label = new MVCViewLabel()
            {
                Controller = ctrl,
                Id = string.Format("{0}_LabelText", prefix),
                ValueNode = () => text,
                Text = text,
                AssociatedElementId = associatedElementId
            };

            return label;
        }
    }
}
