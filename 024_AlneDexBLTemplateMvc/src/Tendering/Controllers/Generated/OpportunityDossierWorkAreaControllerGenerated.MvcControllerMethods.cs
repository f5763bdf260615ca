/*
 * Builds one branch of the view element tree for the message widget shown in each row of the
 * widgets repeater. The branch has a filter cell holding a button, and a padded div holding a "No
 * messages" span and a table whose repeater turns each node of Model.GeneralMessages into a set of
 * table rows. Each method creates its element with Controller set to this and ParentElement set to
 * the given parent. It then calls the next initializer down, passing the new element as that
 * child's parent, and adds the result to its own child collection before returning. The widget row
 * index rowIdxWidgets is passed down every call and put into each Id, so ids stay unique across
 * widget rows. Model.GeneralMessages is read both while the tree is built and later through
 * lambdas, so its state at render time decides which span and rows appear.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ServiceActions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.ReferenceData.Mvc.Models;
    #region auto-generated controller

    /// <summary>
    /// This is auto-generated class to ensure separation of the <see cref="OpportunityDossierWorkAreaController"/> code.
    /// Please update information in this comment if changes to this file are required.
    /// </summary>
    /// <remarks>
    /// All changes to partial class <see cref="OpportunityDossierWorkAreaController"/> 
    /// for class members that are containing members denoted with GENERATED or <see cref="Fenlalio.CommonLibrary.MvcLib.SkipGenerated"/>
    /// will be overwritten on next code generation. 
    /// You can update the method body but ensure proper section with /* Custom Code Begins/Ends */
    /// Do not remove the *.Generated namespace, and keep GeneratePartial definitions with respect to automated code generation.
    /// </remarks>
    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : ProcedureDocumentControllerBase<OpportunityDossierWorkAreaModel>
    {
        #region MVC controller member fields

        #endregion

        #region MVC controller methods

        /// <summary>
        /// Initializes the widgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesCell0MessageWidgetMessageFilterTableRow1Cell2Element control.
        /// </summary>
        /// <param name="parent">The parent.</param>    
        /// <param name="item">The item.</param>
        /// <param name="rowIdxWidgets">Zero based index of the row idx widgets.</param>
        /// <returns></returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeWidgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesCell0MessageWidgetMessageFilterTableRow1Cell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            /* Custom Code Begins */

            /* Custom Code Ends */

            var widgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesCell0MessageWidgetMessageFilterTableRow1Cell2 = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = $"frmWidgetsForm_tblTableWidgets_rptWidgets_rpteWidgetMessages_trRowMessages_{rowIdxWidgets}_tdCell0_sumMessageWidget_tblMessageFilterTable_trRow1_tdCell2",
                ParentElement = parent
            };

            /* Custom Code Begins */

            /* Custom Code Ends */

            widgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesCell0MessageWidgetMessageFilterTableRow1Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // The cell passes itself as the parent, so the button's ParentElement points back to
            // this cell. It also passes on the same item and rowIdxWidgets it was given, so the
            // button's Id carries the same widget row index as the cell.
            var btnFilterMessagesGen = InitializeFilterMessagesGenElement(widgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesCell0MessageWidgetMessageFilterTableRow1Cell2, item, rowIdxWidgets);
            // ChildElements was created just above, so Add has a collection to put the button
            // into. The cell ends up with exactly one child.
            widgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesCell0MessageWidgetMessageFilterTableRow1Cell2.ChildElements.Add(btnFilterMessagesGen);

            // The caller receives the finished cell with its button attached and is expected to
            // add it to its own row. This method does not do that itself.
            return widgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesCell0MessageWidgetMessageFilterTableRow1Cell2;
        }

        /// <summary>
        /// Initializes the filterMessagesGenElement control.
        /// </summary>
        /// <param name="parent">The parent.</param>    
        /// <param name="item">The item.</param>
        /// <param name="rowIdxWidgets">Zero based index of the row idx widgets.</param>
        /// <returns></returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton InitializeFilterMessagesGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            /* Custom Code Begins */

            /* Custom Code Ends */

            var btnFilterMessagesGenHelpAndTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Filter");

            // The Id ends with the widget row index; for rowIdxWidgets = 2 it is
            // "btnFilterMessagesGen_2". HelpText, Title and Text are all set to the same wrapper
            // instance, so the tooltip, title and caption all read "Filter".
            var btnFilterMessagesGen = new MVCViewButton("BusinessLine.Tendering.OpportunityDossierWorkArea.btnFilterMessagesGen@")
            {
                Controller = this,
                Id = $"btnFilterMessagesGen_{rowIdxWidgets}",
                ParentElement = parent,
                HelpText = btnFilterMessagesGenHelpAndTitle,
                Title = btnFilterMessagesGenHelpAndTitle,
                Text = btnFilterMessagesGenHelpAndTitle
            };

            // This branch runs only when the button's Text is a StringFormatValueWrapper. Text was
            // assigned from the wrapper built above, so the outcome depends on the runtime type of
            // that wrapper.
            if (btnFilterMessagesGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // One entry is collected here for each value inside the format wrapper, kept in
                // the wrapper's own order.
                var labelMVCViewModelElementSentenceValues = new List<object>();
                // The type test just above guarantees that the as-cast yields a non-null
                // StringFormatValueWrapper.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper textTyped =
                    (btnFilterMessagesGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                // Each value is read through IValueWrapper<string>, so its HasValue can be checked
                // before Value is used.
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> textValue in textTyped.Values)
                {
                    // A value without HasValue is stored as an empty string rather than null. Name
                    // is always empty. For two values, "A" and one without a value, the list holds
                    // two entries: Value "A" and Value "".
                    labelMVCViewModelElementSentenceValues.Add(new { Name = string.Empty, Value = textValue.HasValue ? textValue.Value : string.Empty });
                }
                // The collected list is serialized with JsonHelper.SerializeToHtmlAttribute and
                // stored under data-sentencevalues. This replaces any earlier value under that
                // key.
                btnFilterMessagesGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(labelMVCViewModelElementSentenceValues);
            }
            /* Custom Code Begins */

            /* Custom Code Ends */

            btnFilterMessagesGen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
            {
                AreaName = AREA_NAME,
                ControllerName = @"OpportunityDossierWorkArea",
                ActionName = @"FilterMessageChange",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection(new System.Collections.Generic.List<MVCViewArgument>
                    {
								new MVCViewArgument { Name = @"messageType", Value = new Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageTypeValueNode(Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTypeDataContract.ActiveMessages) }
                    })
            });


            // The key "OpportunityDossierWorkArea.FilterMessageChange" uses the same controller
            // and action names as the click trigger above. The key and the button are passed
            // together to GetServiceActionConfiguration.
            this.GetServiceActionConfiguration(new[] { "OpportunityDossierWorkArea.FilterMessageChange"}, btnFilterMessagesGen);

            // On click, the returned button sends an AJAX GET to FilterMessageChange with
            // messageType set to ActiveMessages. BlockForm is set to true for that call.
            return btnFilterMessagesGen;
        }

        /// <summary>
        /// Initializes the widgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesCell0MessageWidgetPaddingElement control.
        /// </summary>
        /// <param name="parent">The parent.</param>    
        /// <param name="item">The item.</param>
        /// <param name="rowIdxWidgets">Zero based index of the row idx widgets.</param>
        /// <returns></returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv InitializeWidgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesCell0MessageWidgetPaddingElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            /* Custom Code Begins */

            /* Custom Code Ends */

            var widgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesCell0MessageWidgetPadding = new MVCViewDiv(null)
            {
                Controller = this,
                Id = $"frmWidgetsForm_tblTableWidgets_rptWidgets_rpteWidgetMessages_trRowMessages_{rowIdxWidgets}_tdCell0_sumMessageWidget_divPadding",
                CssClass = @"PaddingTable",
                ParentElement = parent
            };

            /* Custom Code Begins */

            /* Custom Code Ends */

            widgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesCell0MessageWidgetPadding.AddAttributes[new StringValueWrapper(@"style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"overflow: hidden;");
            // The child collection must exist before the two Add calls below. Replacing it here
            // drops any children set earlier on this div.
            widgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesCell0MessageWidgetPadding.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // The "No messages" span is built first and has its own visibility rule, read later
            // from Model.GeneralMessages.
            var labelNoMessagesGen = InitializeNoMessagesGenElement(widgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesCell0MessageWidgetPadding, item, rowIdxWidgets);
            // Because it is added first, the span comes before the message table in the div's
            // child order.
            widgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesCell0MessageWidgetPadding.ChildElements.Add(labelNoMessagesGen);

            // The message table receives the padding div as its parent and the same widget row
            // index.
            var widgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesCell0MessageWidgetPaddingMessageTable = InitializeWidgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesCell0MessageWidgetPaddingMessageTableElement(widgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesCell0MessageWidgetPadding, item, rowIdxWidgets);
            // The table is the second and last child. The div therefore holds the empty-state span
            // followed by the table of messages.
            widgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesCell0MessageWidgetPadding.ChildElements.Add(widgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesCell0MessageWidgetPaddingMessageTable);

            // The div is returned with its style attribute set to "overflow: hidden;" and its two
            // children attached.
            return widgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesCell0MessageWidgetPadding;
        }

        /// <summary>
        /// Initializes the noMessagesGenElement control.
        /// </summary>
        /// <param name="parent">The parent.</param>    
        /// <param name="item">The item.</param>
        /// <param name="rowIdxWidgets">Zero based index of the row idx widgets.</param>
        /// <returns></returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeNoMessagesGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            /* Custom Code Begins */

            /* Custom Code Ends */

            var labelNoMessagesGenHelpAndTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"No messages");

            // IsVisible is a delegate, so it is evaluated when visibility is asked for, not now.
            // It returns true when GeneralMessages has no value, or when its ChildNodesCount
            // equals 0. With three messages it returns false and the span is hidden.
            var labelNoMessagesGen = new MVCViewSpan("BusinessLine.Tendering.OpportunityDossierWorkArea.spnNoMessagesGen@")
            {
                Controller = this,
                Id = $"spnNoMessagesGen_{rowIdxWidgets}",
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { /* Custom Code Begins */ return !this.Model.GeneralMessages.HasValue || object.Equals(this.Model.GeneralMessages.Value.ChildNodesCount, 0); /* Custom Code Ends */ }),
                ParentElement = parent,
                HelpText = labelNoMessagesGenHelpAndTitle,
                Title = labelNoMessagesGenHelpAndTitle,
                Text = labelNoMessagesGenHelpAndTitle
            };

            // As with the button, this branch runs only when Text is a StringFormatValueWrapper.
            // In that case the sentence values are exposed on the span.
            if (labelNoMessagesGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // The list is local to this span. Its entries come only from this span's own text
                // wrapper.
                var labelMVCViewModelElementSentenceValues = new List<object>();
                // This cast is guarded by the is-test above, so textTyped is never null inside the
                // block.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper textTyped =
                    (labelNoMessagesGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                // The loop keeps the wrapper's value order, so the entry positions match the order
                // of the format's values.
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> textValue in textTyped.Values)
                {
                    // Values without HasValue become empty strings, so every entry carries a
                    // string Value.
                    labelMVCViewModelElementSentenceValues.Add(new { Name = string.Empty, Value = textValue.HasValue ? textValue.Value : string.Empty });
                }
                // The serialized list is written to the span's data-sentencevalues attribute,
                // keyed the same way as on the button.
                labelNoMessagesGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(labelMVCViewModelElementSentenceValues);
            }
            /* Custom Code Begins */

            /* Custom Code Ends */

            return labelNoMessagesGen;
        }

        /// <summary>
        /// Initializes the widgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesCell0MessageWidgetPaddingMessageTableElement control.
        /// </summary>
        /// <param name="parent">The parent.</param>    
        /// <param name="item">The item.</param>
        /// <param name="rowIdxWidgets">Zero based index of the row idx widgets.</param>
        /// <returns></returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable InitializeWidgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesCell0MessageWidgetPaddingMessageTableElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            /* Custom Code Begins */

            /* Custom Code Ends */

            var widgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesCell0MessageWidgetPaddingMessageTable = new MVCViewTable(null)
            {
                Controller = this,
                Id = $"frmWidgetsForm_tblTableWidgets_rptWidgets_rpteWidgetMessages_trRowMessages_{rowIdxWidgets}_tdCell0_sumMessageWidget_divPadding_tblMessageTable",
                Width = new System.Web.UI.WebControls.Unit("100%"),
                ParentElement = parent
            };

            /* Custom Code Begins */

            /* Custom Code Ends */

            widgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesCell0MessageWidgetPaddingMessageTable.AddAttributes[new StringValueWrapper(@"style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"overflow:hidden");
            // The child collection is created after the style attribute is set to
            // "overflow:hidden" and just before the repeater is added. Width was set to 100% in
            // the initializer above.
            widgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesCell0MessageWidgetPaddingMessageTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // The repeater is the table's only content, and it produces one group of rows per
            // message.
            var rptMessageRepeater = InitializeWidgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesCell0MessageWidgetPaddingMessageTableMessageRepeaterElement(widgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesCell0MessageWidgetPaddingMessageTable, item, rowIdxWidgets);
            // Adding the repeater to the table is what places its generated rows inside the table.
            widgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesCell0MessageWidgetPaddingMessageTable.ChildElements.Add(rptMessageRepeater);

            // The table is returned to the padding div, which adds it after the "No messages"
            // span.
            return widgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesCell0MessageWidgetPaddingMessageTable;
        }

        /// <summary>
        /// Initializes the widgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesCell0MessageWidgetPaddingMessageTableMessageRepeaterElement control.
        /// </summary>
        /// <param name="parent">The parent.</param>    
        /// <param name="item">The item.</param>
        /// <param name="rowIdxWidgets">Zero based index of the row idx widgets.</param>
        /// <returns></returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater InitializeWidgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesCell0MessageWidgetPaddingMessageTableMessageRepeaterElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            /* Custom Code Begins */

            /* Custom Code Ends */

            var widgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesCell0MessageWidgetPaddingMessageTableMessageRepeater = new MVCViewRepeater(null)
            {
                Controller = this,
                Id = $"frmWidgetsForm_tblTableWidgets_rptWidgets_rpteWidgetMessages_trRowMessages_{rowIdxWidgets}_tdCell0_sumMessageWidget_divPadding_tblMessageTable_rptMessageRepeater",
                ValueNode = () => this.Model.GeneralMessages,
                ParentElement = parent
            };

            // The creator is called with a message index and a message node. It wraps both in a
            // new repeater element that holds one item, then fills that item with four rows. The
            // rows come in a fixed order: the From row, the Message row, the Date row, then the
            // PendingActivitiesRowSeparator row.
            var repeaterElementCreator = new MVCViewRepeaterElementCreator<Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>((rowIdxMessageRepeater, messageRepeaterItem) =>
            {
                /* Custom Code Begins */

                /* Custom Code Ends */

                var newRowElement = new MVCViewRepeaterElement(widgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesCell0MessageWidgetPaddingMessageTableMessageRepeater, rowIdxMessageRepeater, null)
                {
                    Controller = this
                };

                // Each repeater element gets a single item. All four rows of one message go into
                // this item's Elements.
                MVCViewRepeaterElementItem newRowElementItem = new MVCViewRepeaterElementItem(newRowElement, null);
                // The item's ParentElement is set to the row element, which links it upward in the
                // tree. The item is also added to Items on the next line, which links it downward.
                newRowElementItem.ParentElement = newRowElement;
                // Without this Add, the repeater element would hold no item, and the four rows
                // would be unreachable from it.
                newRowElement.Items.Add(newRowElementItem);

                /* Custom Code Begins */

                /* Custom Code Ends */

                var trFromRow = InitializeMessageConditionalElementsFromRowElement(newRowElementItem, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
                // Each row initializer receives the message node and index as well as the outer
                // item and rowIdxWidgets. This lets row ids combine both indexes.
                newRowElementItem.Elements.Add(trFromRow);
                // The Message row is added second, so it renders below the From row.
                var trMessageRow = InitializeMessageConditionalElementsMessageRowElement(newRowElementItem, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
                // Elements keeps the order of insertion, and that order sets the row order within
                // one message.
                newRowElementItem.Elements.Add(trMessageRow);
                // The Date row follows the message body.
                var trDateRow = InitializeMessageConditionalElementsDateRowElement(newRowElementItem, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
                // Adding it here puts the date third among the four rows.
                newRowElementItem.Elements.Add(trDateRow);
                // The separator row is built last and closes each message's group of rows.
                var trPendingActivitiesRowSeparator = InitializeMessageConditionalElementsPendingActivitiesRowSeparatorElement(newRowElementItem, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
                // After this Add, each message's item holds exactly four rows.
                newRowElementItem.Elements.Add(trPendingActivitiesRowSeparator);

                /* Custom Code Begins */

                /* Custom Code Ends */

                return newRowElement;
            });
            // The creator is given the value of Model.GeneralMessages as it stands at this point.
            // ValueNode, by contrast, is a lambda that reads the property again each time it runs.
            // Replacing GeneralMessages after this line therefore changes what ValueNode sees but
            // not what was passed here.
            widgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesCell0MessageWidgetPaddingMessageTableMessageRepeater.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModel>(this.Model.GeneralMessages, repeaterElementCreator);

            /* Custom Code Begins */

            /* Custom Code Ends */


            if (!object.ReferenceEquals(this.Model.GeneralMessages, null) && this.Model.GeneralMessages.IsEnabled)
            {
                // The node identifier is only assigned when GeneralMessages is not null and
                // IsEnabled is true. Otherwise the model node keeps its existing NodeId.
                var nodeId = new MVCViewElementNodeIdentifier(this.Model.GeneralMessages);
                // The Name is the same string as the repeater's Id. For rowIdxWidgets = 0 it ends
                // with
                // "_trRowMessages_0_tdCell0_sumMessageWidget_divPadding_tblMessageTable_rptMessageRepeater".
                nodeId.Name = $"frmWidgetsForm_tblTableWidgets_rptWidgets_rpteWidgetMessages_trRowMessages_{rowIdxWidgets}_tdCell0_sumMessageWidget_divPadding_tblMessageTable_rptMessageRepeater";
                // Storing the identifier on the model node ties GeneralMessages to this repeater's
                // Id. The same node is used for each widget row, so a later widget row overwrites
                // the identifier set by an earlier one.
                this.Model.GeneralMessages.NodeId = nodeId;
            }

            // The repeater is returned with both its ValueNode lambda and its ElementCreator set.
            return widgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesCell0MessageWidgetPaddingMessageTableMessageRepeater;
        }

        /// <summary>
        /// Initializes the messageConditionalElementsFromRowElement control.
        /// </summary>
        /// <param name="parent">The parent.</param>    
        /// <param name="messageRepeaterItem">The message repeater item.</param>
        /// <param name="rowIdxMessageRepeater">The row id x messages.</param>
        /// <param name="item">The item.</param>
        /// <param name="rowIdxWidgets">Zero based index of the row idx widgets.</param>
        /// <returns></returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeMessageConditionalElementsFromRowElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            /* Custom Code Begins */

            /* Custom Code Ends */

            var messageConditionalElementsFromRow = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = $"rpteMessageConditionalElements_{rowIdxWidgets}_trFromRow_{rowIdxMessageRepeater}",
                ParentElement = parent
            };

            /* Custom Code Begins */

            /* Custom Code Ends */

            messageConditionalElementsFromRow.AddAttributes[new StringValueWrapper(@"style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"line-height:10px; vertical-align:top");
            // The cell collection is created just before the two cells are added. Setting it
            // replaces any cells the row held before.
            messageConditionalElementsFromRow.Cells = new MVCViewTableCellCollection();

            // The first cell receives the row as its parent, along with both indexes and both
            // model nodes.
            var messageConditionalElementsFromRowCell1 = InitializeMessageConditionalElementsFromRowCell1Element(messageConditionalElementsFromRow, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
            // Cell1 is added first, so it renders left of the From cell.
            messageConditionalElementsFromRow.Cells.Add(messageConditionalElementsFromRowCell1);
            // The From cell is built from the same message node and indexes as Cell1.
            var messageConditionalElementsFromRowcellFromGen = InitializeMessageConditionalElementsFromRowcellFromElement(messageConditionalElementsFromRow, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
            // After this Add the row holds exactly two cells: Cell1, then the From cell.
            messageConditionalElementsFromRow.Cells.Add(messageConditionalElementsFromRowcellFromGen);

            // The returned row's Id combines both indexes. For widget row 1 and message 3 it is
            // "rpteMessageConditionalElements_1_trFromRow_3".
            return messageConditionalElementsFromRow;
        }

        #endregion
    }
    #endregion

}
