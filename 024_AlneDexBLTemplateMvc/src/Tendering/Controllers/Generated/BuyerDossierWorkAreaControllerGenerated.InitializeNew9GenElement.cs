/*
 * Builds part of the view-element tree for the buyer dossier work area: a button that calls the
 * CreateEvaluationSheet action, and a procedure inbox widget row. The row nests a cell, then a
 * summary widget, then a padding div, which holds an empty-state span and a table repeating over
 * Model.InboxItems. Each Initialize method creates one element, sets this controller as its
 * Controller, links it to the parent passed in and gives it an Id that embeds rowIdxWidgets so ids
 * differ per widget row. It then calls the next Initialize method for each child and adds the
 * returned element. Visibility and repeater data are read from Model through delegates, so they
 * reflect the model when evaluated rather than when the tree is built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.UI;
    using System.Web.Mvc;
    using AlneDex.Mvc.Marketplace.Helpers;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Windows;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    
    
    #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
    
    public abstract partial class BuyerDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel> {
        
        /// <summary>
        /// Builds the button that creates an evaluation sheet. The single "New" wrapper instance is
        /// shared by HelpText, Title and Text, and the Id "btnNew9Gen_{rowIdxWidgets}" becomes, for
        /// example, "btnNew9Gen_0" for the first widget row.
        /// </summary>
        public virtual MVCViewButton InitializeNew9GenElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            StringValueWrapper Title_AlternateElement_Strings_1 = new StringValueWrapper("New");
            MVCViewButton result = new MVCViewButton("BusinessLine.Tendering.BuyerDossierWorkArea.btnNew9Gen@") {
                Controller = this,
                Id = string.Format("btnNew9Gen_{0}", rowIdxWidgets),
                CssClass = "btn btn-sm btn-secondary",
                IsVisible = new DelegateValueWrapper<bool?>(() => {
                    // Runs each time visibility is read, not once at construction. object.Equals
                    // with a boxed true yields true only when the inner value equals true; a null
                    // or false value hides the button.
                    return object.Equals(Model.IsCreateEvaluationSheetActionAvailable.Value.Value, true);
                }),
                Alt = new StringValueWrapper("Create Evaluation Sheet"),
                ParentElement = parent,
                HelpText = Title_AlternateElement_Strings_1,
                Title = Title_AlternateElement_Strings_1,
                Text = Title_AlternateElement_Strings_1,
            };
            // Only when Text holds a format wrapper are its arguments exposed to the client,
            // serialized as JSON into the data-sentencevalues HTML attribute.
            if ((result.Text is StringFormatValueWrapper)) {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper sentenceFormatValue = (result.Text as StringFormatValueWrapper);
                // Each format argument becomes one entry with an empty Label, and unset arguments
                // become empty strings. For example, arguments "Lot 1" and an unset value produce
                // [{Label:"",Value:"Lot 1"},{Label:"",Value:""}].
                foreach (var currentSentenceValue in sentenceFormatValue.Values) {
                    sentenceValues.Add(new {
                        Label = string.Empty,
                        Value = (currentSentenceValue.HasValue ? currentSentenceValue.Value : string.Empty),
                    });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // A click sends an Ajax GET to the CreateEvaluationSheet action of the
            // BuyerDossierWorkArea controller in this area, with BlockForm set.
            result.OnClick.Add(new MVCViewElementCallActionTrigger() {
                AreaName = AREA_NAME,
                ControllerName = "BuyerDossierWorkArea",
                ActionName = "CreateEvaluationSheet",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get,
            });
            // Runs after the click trigger is attached, handing the finished button and its
            // service action key to the base-class configuration helper.
            GetServiceActionConfiguration(new string[] {
                    "BuyerDossierWorkArea.CreateEvaluationSheet"}, result);
            return result;
        }
        
        /// <summary>
        /// The row holds exactly one cell. Its Id is the root of an id chain that each nested
        /// element extends, so with rowIdxWidgets 2 the padding div ends up as
        /// "trWidgetProcedureInbox_2_tdCell1_sumProcedureInbox_divPadding".
        /// </summary>
        public virtual MVCViewTableRow InitializeWidgetProcedureInboxElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            MVCViewTableRow result = new MVCViewTableRow(null) {
                Controller = this,
                Id = string.Format("trWidgetProcedureInbox_{0}", rowIdxWidgets),
                ParentElement = parent,
            };
            // A new collection is assigned before the cell is added, so the row holds only the
            // cell built here.
            result.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell CoachingVariableTrWidgetProcedureInboxCell1Element = InitializeWidgetProcedureInboxCell1Element(result, item, rowIdxWidgets);
            result.Cells.Add(CoachingVariableTrWidgetProcedureInboxCell1Element);
            return result;
        }
        
        public virtual MVCViewTableCell InitializeWidgetProcedureInboxCell1Element(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            MVCViewTableCell result = new MVCViewTableCell(null) {
                Controller = this,
                Id = string.Format("trWidgetProcedureInbox_{0}_tdCell1", rowIdxWidgets),
                ParentElement = parent,
            };
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSummaryWidget CoachingVariableTrWidgetProcedureInboxCell1ProcedureInboxElement = InitializeWidgetProcedureInboxCell1ProcedureInboxElement(result, item, rowIdxWidgets);
            result.ChildElements.Add(CoachingVariableTrWidgetProcedureInboxCell1ProcedureInboxElement);
            return result;
        }
        
        /// <summary>
        /// Builds the 300px summary widget titled "Procedure Inbox". Header and body are separate
        /// collections: the go-to-inbox button goes into the header and the padding div into the
        /// body.
        /// </summary>
        public virtual MVCViewSummaryWidget InitializeWidgetProcedureInboxCell1ProcedureInboxElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            StringValueWrapper Title_AlternateElement_Strings_2 = new StringValueWrapper("Procedure Inbox");
            MVCViewSummaryWidget result = new MVCViewSummaryWidget("BusinessLine.Tendering.BuyerDossierWorkArea.trWidgetProcedureInbox@_tdCell1_sumProcedureInbox") {
                Controller = this,
                Id = string.Format("trWidgetProcedureInbox_{0}_tdCell1_sumProcedureInbox", rowIdxWidgets),
                Width = new System.Web.UI.WebControls.Unit("300px"),
                ParentElement = parent,
                HelpText = Title_AlternateElement_Strings_2,
                Title = Title_AlternateElement_Strings_2,
            };
            // Both collections are replaced with empty ones before any child is added, so every
            // call yields a widget containing only the children added below.
            result.HeaderChildElements = new MVCViewElementCollection<MVCViewElement>();
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            result.WidgetTitle = new StringValueWrapper("Procedure Inbox");
            // Display flags: no elevator, title shown, content open on first render, and
            // OpenContentPosition set to None.
            result.UseElevator = BooleanValueWrapper.FALSE;
            result.ShowTitle = BooleanValueWrapper.TRUE;
            result.ContentStartsClosed = new BooleanValueWrapper(false);
            result.OpenContentPosition = SummaryWidgetOpenContentPosition.None;
            MVCViewButton CoachingVariableSumProcedureInboxGoToInboxGenElement = InitializeGoToInboxGenElement(result, item, rowIdxWidgets);
            result.HeaderChildElements.Add(CoachingVariableSumProcedureInboxGoToInboxGenElement);
            MVCViewDiv CoachingVariableSumProcedureInboxPaddingWidgetProcedureInboxCell1ProcedureInboxPaddingElement = InitializeWidgetProcedureInboxCell1ProcedureInboxPaddingElement(result, item, rowIdxWidgets);
            result.ChildElements.Add(CoachingVariableSumProcedureInboxPaddingWidgetProcedureInboxCell1ProcedureInboxPaddingElement);
            return result;
        }
        
        public virtual MVCViewDiv InitializeWidgetProcedureInboxCell1ProcedureInboxPaddingElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            MVCViewDiv result = new MVCViewDiv(null) {
                Controller = this,
                Id = string.Format("trWidgetProcedureInbox_{0}_tdCell1_sumProcedureInbox_divPadding", rowIdxWidgets),
                CssClass = "PaddingTable",
                ParentElement = parent,
            };
            // The inline overflow:hidden style is added through AddAttributes, whose key and value
            // are both string wrappers.
            result.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("overflow:hidden");
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The empty-state span and the items table are both always added. Only the span
            // carries a visibility delegate here, so the table is rendered regardless and simply
            // has no rows when the inbox is empty.
            MVCViewSpan CoachingVariableDividWidgetProcedureInboxCell1ProcedureInboxPaddingNoInboxItemsGenElement = InitializeNoInboxItemsGenElement(result, item, rowIdxWidgets);
            result.ChildElements.Add(CoachingVariableDividWidgetProcedureInboxCell1ProcedureInboxPaddingNoInboxItemsGenElement);
            MVCViewTable CoachingVariableDividWidgetProcedureInboxCell1ProcedureInboxPaddingInboxItemsElement = InitializeInboxItemsElement(result, item, rowIdxWidgets);
            result.ChildElements.Add(CoachingVariableDividWidgetProcedureInboxCell1ProcedureInboxPaddingInboxItemsElement);
            return result;
        }
        
        /// <summary>
        /// Builds the "No inbox items" placeholder, using the same sentence-value serialization as
        /// the button.
        /// </summary>
        public virtual MVCViewSpan InitializeNoInboxItemsGenElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            StringValueWrapper Title_AlternateElement_Strings_3 = new StringValueWrapper("No inbox items");
            MVCViewSpan result = new MVCViewSpan("BusinessLine.Tendering.BuyerDossierWorkArea.spnNoInboxItemsGen@") {
                Controller = this,
                Id = string.Format("spnNoInboxItemsGen_{0}", rowIdxWidgets),
                CssClass = "WidgetNoContent",
                IsVisible = new DelegateValueWrapper<bool?>(() => {
                    // Short-circuit order matters: Value is read only when HasValue is true. No
                    // value or 0 child nodes shows the span, while 3 items hide it.
                    return !Model.InboxItems.HasValue
                     || object.Equals(Model.InboxItems.Value.ChildNodesCount, 0);
                }),
                ParentElement = parent,
                HelpText = Title_AlternateElement_Strings_3,
                Title = Title_AlternateElement_Strings_3,
                Text = Title_AlternateElement_Strings_3,
            };
            if ((result.Text is StringFormatValueWrapper)) {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper sentenceFormatValue = (result.Text as StringFormatValueWrapper);
                foreach (var currentSentenceValue in sentenceFormatValue.Values) {
                    sentenceValues.Add(new {
                        Label = string.Empty,
                        Value = (currentSentenceValue.HasValue ? currentSentenceValue.Value : string.Empty),
                    });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return result;
        }
        
        /// <summary>
        /// Builds the table that wraps the inbox repeater. Its Id "tblInboxItems_{rowIdxWidgets}"
        /// prefixes the repeater's Id.
        /// </summary>
        public virtual MVCViewTable InitializeInboxItemsElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            MVCViewTable result = new MVCViewTable(null) {
                Controller = this,
                Id = string.Format("tblInboxItems_{0}", rowIdxWidgets),
                ParentElement = parent,
            };
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewRepeater InboxItemsTblInboxItemsRptInboxItemsElement = InitializeInboxItemsInboxItemsElement(result, item, rowIdxWidgets);
            result.ChildElements.Add(InboxItemsTblInboxItemsRptInboxItemsElement);
            return result;
        }
        
        public virtual MVCViewRepeater InitializeInboxItemsInboxItemsElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            // ValueNode is a lambda, so the repeater reads Model.InboxItems whenever it asks for
            // its data, not at this point.
            MVCViewRepeater tblInboxItemsRptInboxItems = new MVCViewRepeater(null) {
                Controller = this,
                Id = string.Format("tblInboxItems_{0}_rptInboxItems", rowIdxWidgets),
                ValueNode = () => Model.InboxItems,
                ParentElement = parent,
            };
            // Invoked once per inbox item with that item's row index and node. It wraps one
            // RepeaterElement around one RepeaterElementItem, whose only element is the table row
            // from InitializeInboxItemsInboxItemsElementsRow1Element. That call receives both the
            // inner index and node and the outer widget item and rowIdxWidgets, so nested ids can
            // combine both indexes.
            MVCViewRepeaterElementCreator<OpeningPhaseModelValueNode> CoachingVariableElementCreator = new MVCViewRepeaterElementCreator<OpeningPhaseModelValueNode>((rowIdxInboxItems, inboxItemsItem) => {
                MVCViewRepeaterElement CoachingVariableInboxItemsItemsRowElement = new MVCViewRepeaterElement(tblInboxItemsRptInboxItems, rowIdxInboxItems, null) {
                    Controller = this,
                };
                MVCViewRepeaterElementItem CoachingVariableInboxItemsItemsRowItemElement = new MVCViewRepeaterElementItem(CoachingVariableInboxItemsItemsRowElement, null) {
                    ParentElement = CoachingVariableInboxItemsItemsRowElement,
                };
                CoachingVariableInboxItemsItemsRowElement.Items.Add(CoachingVariableInboxItemsItemsRowItemElement);
                MVCViewTableRow CoachingVariableInboxItemsItemsRowElementsRowElement = InitializeInboxItemsInboxItemsElementsRow1Element(CoachingVariableInboxItemsItemsRowItemElement, inboxItemsItem, rowIdxInboxItems, item, rowIdxWidgets);
                CoachingVariableInboxItemsItemsRowItemElement.Elements.Add(CoachingVariableInboxItemsItemsRowElementsRowElement);
                return CoachingVariableInboxItemsItemsRowElement;
            });
            // Unlike ValueNode, Model.InboxItems is evaluated here and passed as the node the
            // creator enumerates.
            tblInboxItemsRptInboxItems.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<OpeningPhaseModelValueNode, OpeningPhaseModel>(Model.InboxItems, CoachingVariableElementCreator);
            // The null check runs first so IsEnabled is never read on a null node. A disabled or
            // null inbox gets no NodeId.
            if ((!object.ReferenceEquals(Model.InboxItems, null) 
                        && Model.InboxItems.IsEnabled)) {
                MVCViewElementNodeIdentifier CoachingVariableDataModelIdentifier = new MVCViewElementNodeIdentifier(Model.InboxItems);
                // The identifier's name equals the repeater's Id, for example
                // "tblInboxItems_0_rptInboxItems", which ties the data node to this repeater.
                // Building the widget again for another rowIdxWidgets overwrites NodeId, so the
                // model keeps only the last repeater's identifier.
                CoachingVariableDataModelIdentifier.Name = string.Format("tblInboxItems_{0}_rptInboxItems", rowIdxWidgets);
                Model.InboxItems.NodeId = CoachingVariableDataModelIdentifier;
            }
            return tblInboxItemsRptInboxItems;
        }
    }
    
    #pragma warning restore CS1591
}
