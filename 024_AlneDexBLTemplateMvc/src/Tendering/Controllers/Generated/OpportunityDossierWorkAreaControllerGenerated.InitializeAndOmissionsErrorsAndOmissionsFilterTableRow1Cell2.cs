/*
 * Builds part of the errors-and-omissions widget's view tree for one widget row. It produces a
 * table cell holding a Filter button, and a padded div holding a "No messages" span plus a table
 * whose repeater renders one row per message in this.Model.ErrorsAndOmissions. Each
 * Initialize...Element method creates its element with Controller = this, the given parent and an
 * Id that embeds rowIdxWidgets, then calls the next method down with itself as parent, adds the
 * result to its own children and returns it. The span's visibility and the repeater both read
 * this.Model.ErrorsAndOmissions, so the model must be set before these methods run, and the
 * repeater method also writes a NodeId back onto that model node.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewExtensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Handlers;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using AlneDex.Community.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community;
using AlneDex.Archive.Client;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.DataSheetManager;
using AlneDex.DataSheetManager.Helpers;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Marketplace;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Helpers;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ReferenceData.Mvc;
using Newtonsoft.Json;
using Fenlalio.BI.MvcLib;
using Fenlalio.Translator.Services.Contracts;
using System.Web.Routing;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : ProcedureDocumentControllerBase<OpportunityDossierWorkAreaModel>
    {
        /// <summary>
        /// Called by <see cref="OpportunityDossierWorkAreaControllerGenerated.InitializeWidgetErrorsAndOmissionsCell1ErrorsAndOmissionsElement(MVCViewElement, StepMetaDataRegionModelValueNode, int)"/>.
        /// </summary>
        public virtual MVCViewTableCell InitializeWidgetErrorsAndOmissionsCell1ErrorsAndOmissionsErrorsAndOmissionsFilterTableRow1Cell2Element(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The Id is the chain of ancestor ids joined by underscores, made unique per widget
            // row by rowIdxWidgets; for example rowIdxWidgets 2 gives
            // "trWidgetErrorsAndOmissions_2_tdCell1_sumErrorsAndOmissions_tblErrorsAndOmissionsFilterTable_trRow1_tdCell2".
            // ChildElements must be created here because the following lines add into it.
            var errorsAndOmissionsFilterTableRow1Cell2 = new MVCViewTableCell(null) { Controller = this, Id = $"trWidgetErrorsAndOmissions_{rowIdxWidgets}_tdCell1_sumErrorsAndOmissions_tblErrorsAndOmissionsFilterTable_trRow1_tdCell2", ParentElement = parent, ChildElements = new MVCViewElementCollection<MVCViewElement>() };

            // The cell is passed as parent so the button's ParentElement points back to the cell
            // it is added to on the next line.
            var btnFilterErrorsAndOmissionsGen = this.InitializeFilterErrorsAndOmissionsGenElement(errorsAndOmissionsFilterTableRow1Cell2, item, rowIdxWidgets);
            errorsAndOmissionsFilterTableRow1Cell2.ChildElements.Add(btnFilterErrorsAndOmissionsGen);

            return errorsAndOmissionsFilterTableRow1Cell2;
        }

        /// <summary>
        /// Called by <see cref="OpportunityDossierWorkAreaControllerGenerated.InitializeWidgetErrorsAndOmissionsCell1ErrorsAndOmissionsElement(MVCViewElement, StepMetaDataRegionModelValueNode, int)"/>.
        /// </summary>
        public virtual MVCViewButton InitializeFilterErrorsAndOmissionsGenElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // One wrapper instance is shared by HelpText, Title and Text below, so all three carry
            // the same "Filter" string.
            StringValueWrapper helpText = new StringValueWrapper("Filter");

            // Only rowIdxWidgets goes into the Id, so one button exists per widget row, e.g.
            // "btnFilterErrorsAndOmissionsGen_0" for the first row.
            var btnFilterErrorsAndOmissionsGen = new MVCViewButton("BusinessLine.Tendering.OpportunityDossierWorkArea.btnFilterErrorsAndOmissionsGen@") { Controller = this, Id = $"btnFilterErrorsAndOmissionsGen_{rowIdxWidgets}", ParentElement = parent, HelpText = helpText, Title = helpText, Text = helpText };

            // Only a format-style text gets a data-sentencevalues attribute; a plain text leaves
            // the button's attributes unchanged.
            if (btnFilterErrorsAndOmissionsGen.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new System.Collections.Generic.List<object>();
                var stringFormat = (btnFilterErrorsAndOmissionsGen.Text as StringFormatValueWrapper);
                foreach (var item2 in stringFormat.Values)
                {
                    // Each format value becomes an entry with an empty Key, and a value without
                    // HasValue becomes an empty string, so values "3" and missing serialize as
                    // [{Key:"",Value:"3"},{Key:"",Value:""}].
                    sentenceValues.Add(new { Key = string.Empty, Value = (item2.HasValue) ? item2.Value : string.Empty });
                }
                btnFilterErrorsAndOmissionsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            //  Event
            var btnFilterErrorsAndOmissionsGenOnClick = btnFilterErrorsAndOmissionsGen.OnClick;
            {
                // The click sends an AJAX GET to FilterMessageChange on the
                // OpportunityDossierWorkArea controller in AREA_NAME and blocks the form while the
                // call runs. It passes a single argument, messageType, fixed to the Error message
                // type.
                var actionTrigger = new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "OpportunityDossierWorkArea",
                    ActionName = "FilterMessageChange",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                            new MVCViewArgument() { Name = "messageType", Value = new MessageTypeValueNode(Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTypeDataContract.Error) }
                       })
                };
                btnFilterErrorsAndOmissionsGenOnClick.Add(actionTrigger);
                // The key is built as controller name, dot, action name, i.e.
                // "OpportunityDossierWorkArea.FilterMessageChange", which matches the trigger
                // above; if the action is renamed, both places must change together.
                this.GetServiceActionConfiguration(new String[] { "OpportunityDossierWorkArea" + "." + "FilterMessageChange" }, btnFilterErrorsAndOmissionsGen);
                return btnFilterErrorsAndOmissionsGen;
            }
        }

        /// <summary>
        /// Called by <see cref="OpportunityDossierWorkAreaControllerGenerated.InitializeWidgetErrorsAndOmissionsCell1ErrorsAndOmissionsElement(MVCViewElement, StepMetaDataRegionModelValueNode, int)"/>.
        /// </summary>
        public virtual MVCViewDiv InitializeWidgetErrorsAndOmissionsCell1ErrorsAndOmissionsPaddingElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The div is built with the widget-row id path and the "PaddingTable" CSS class, and
            // its children collection is created empty for the two additions below.
            var sumErrorsAndOmissionsDivPadding = new MVCViewDiv(null) { Controller = this, Id = $"trWidgetErrorsAndOmissions_{rowIdxWidgets}_tdCell1_sumErrorsAndOmissions_divPadding", CssClass = "PaddingTable", ParentElement = parent, ChildElements = new MVCViewElementCollection<MVCViewElement>() };

            // The span is added before the table, so the empty-state text renders above the
            // message list.
            var spnNoMessages3Gen = this.InitializeNoMessages3GenElement(sumErrorsAndOmissionsDivPadding, item, rowIdxWidgets);
            sumErrorsAndOmissionsDivPadding.ChildElements.Add(spnNoMessages3Gen);

            var tblErrorsAndOmissionsList = this.InitializeWidgetErrorsAndOmissionsCell1ErrorsAndOmissionsPaddingErrorsAndOmissionsListElement(sumErrorsAndOmissionsDivPadding, item, rowIdxWidgets);
            sumErrorsAndOmissionsDivPadding.ChildElements.Add(tblErrorsAndOmissionsList);

            return sumErrorsAndOmissionsDivPadding;
        }

        /// <summary>
        /// Called by <see cref="OpportunityDossierWorkAreaControllerGenerated.InitializeWidgetErrorsAndOmissionsCell1ErrorsAndOmissionsPaddingElement(MVCViewElement, StepMetaDataRegionModelValueNode, int)"/>.
        /// </summary>
        public virtual MVCViewSpan InitializeNoMessages3GenElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // As with the Filter button, one wrapper is shared by HelpText, Title and Text.
            StringValueWrapper helpText = new StringValueWrapper("No messages");

            // IsVisible is a delegate, so it is evaluated when read rather than at build time and
            // reflects the model at render time. The span shows when ErrorsAndOmissions has no
            // value or has zero child nodes: 0 messages shows it, 3 messages hide it.
            var spnNoMessages3Gen = new MVCViewSpan("BusinessLine.Tendering.OpportunityDossierWorkArea.spnNoMessages3Gen@") { Controller = this, Id = $"spnNoMessages3Gen_{rowIdxWidgets}", IsVisible = new DelegateValueWrapper<bool?>(() => (!this.Model.ErrorsAndOmissions.HasValue || this.Model.ErrorsAndOmissions.Value.ChildNodesCount == 0)), ParentElement = parent, HelpText = helpText, Title = helpText, Text = helpText };

            // Same sentence-values handling as the Filter button: only a format-style text adds
            // the data-sentencevalues attribute, with empty keys and missing values as empty
            // strings.
            if (spnNoMessages3Gen.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new System.Collections.Generic.List<object>();
                var stringFormat = (spnNoMessages3Gen.Text as StringFormatValueWrapper);
                foreach (var item2 in stringFormat.Values)
                {
                    sentenceValues.Add(new { Key = string.Empty, Value = (item2.HasValue) ? item2.Value : string.Empty });
                }
                spnNoMessages3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            return spnNoMessages3Gen;
        }

        /// <summary>
        /// Called by <see cref="OpportunityDossierWorkAreaControllerGenerated.InitializeWidgetErrorsAndOmissionsCell1ErrorsAndOmissionsPaddingElement(MVCViewElement, StepMetaDataRegionModelValueNode, int)"/>.
        /// </summary>
        public virtual MVCViewTable InitializeWidgetErrorsAndOmissionsCell1ErrorsAndOmissionsPaddingErrorsAndOmissionsListElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The table's only child is the repeater, so the table's content is exactly the
            // message rows the repeater produces.
            var tblErrorsAndOmissionsList = new MVCViewTable(null) { Controller = this, Id = $"trWidgetErrorsAndOmissions_{rowIdxWidgets}_tdCell1_sumErrorsAndOmissions_divPadding_tblErrorsAndOmissionsList", CssClass = "PaddingTable", ParentElement = parent, ChildElements = new MVCViewElementCollection<MVCViewElement>() };

            var rptErrorsAndOmissions = this.InitializeWidgetErrorsAndOmissionsCell1ErrorsAndOmissionsPaddingErrorsAndOmissionsListErrorsAndOmissionsElement(tblErrorsAndOmissionsList, item, rowIdxWidgets);
            tblErrorsAndOmissionsList.ChildElements.Add(rptErrorsAndOmissions);

            return tblErrorsAndOmissionsList;
        }

        /// <summary>
        /// Called by <see cref="OpportunityDossierWorkAreaControllerGenerated.InitializeWidgetErrorsAndOmissionsCell1ErrorsAndOmissionsPaddingErrorsAndOmissionsListElement(MVCViewElement, StepMetaDataRegionModelValueNode, int)"/>.
        /// </summary>
        public virtual MVCViewRepeater InitializeWidgetErrorsAndOmissionsCell1ErrorsAndOmissionsPaddingErrorsAndOmissionsListErrorsAndOmissionsElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // ValueNode is a lambda, so the repeater reads this.Model.ErrorsAndOmissions whenever
            // it asks for its data rather than keeping the node current at construction.
            var trWidgetErrorsAndOmissionsTdCell1SumErrorsAndOmissionsDivPaddingTblErrorsAndOmissionsListRptErrorsAndOmissions = new MVCViewRepeater(null) { Controller = this, Id = $"trWidgetErrorsAndOmissions_{rowIdxWidgets}_tdCell1_sumErrorsAndOmissions_divPadding_tblErrorsAndOmissionsList_rptErrorsAndOmissions", ValueNode = () => this.Model.ErrorsAndOmissions, ParentElement = parent };

            // The creator runs once per message with that message's row index and item. It wraps
            // the message row in a repeater element holding a single item, and its closure
            // captures item and rowIdxWidgets so every row Id also carries the widget row index.
            var errorsAndOmissionsRepeaterElementsCreator = new MVCViewRepeaterElementCreator<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>((rowIdxErrorsAndOmissions, errorsAndOmissionsItem) =>
            {
                var errorsAndOmissionsElement = new MVCViewRepeaterElement(trWidgetErrorsAndOmissionsTdCell1SumErrorsAndOmissionsDivPaddingTblErrorsAndOmissionsListRptErrorsAndOmissions, rowIdxErrorsAndOmissions, null) { Controller = this };

                var errorsAndOmissionsElementItem = new MVCViewRepeaterElementItem(errorsAndOmissionsElement, null) { ParentElement = errorsAndOmissionsElement };
                errorsAndOmissionsElement.Items.Add(errorsAndOmissionsElementItem);

                // The message row gets both indexes so its Id stays unique across widget rows and
                // across messages within one widget row.
                var trMessageRow = this.InitializeMessageErrorsAndOmissionsElementsMessageRowElement(errorsAndOmissionsElementItem, errorsAndOmissionsItem, rowIdxErrorsAndOmissions, item, rowIdxWidgets);
                errorsAndOmissionsElementItem.Elements.Add(trMessageRow);

                return errorsAndOmissionsElement;
            });
            // Unlike ValueNode, this passes the ErrorsAndOmissions node instance that exists right
            // now, together with the per-row creator above.
            trWidgetErrorsAndOmissionsTdCell1SumErrorsAndOmissionsDivPaddingTblErrorsAndOmissionsListRptErrorsAndOmissions.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode, GetMessagesByMessageBoxAddressQueryResultSetModel>(this.Model.ErrorsAndOmissions, errorsAndOmissionsRepeaterElementsCreator);
            // The null check keeps the property reads below from failing when the model has no
            // ErrorsAndOmissions node. A present but disabled node keeps whatever NodeId it
            // already had.
            if (this.Model.ErrorsAndOmissions != null && this.Model.ErrorsAndOmissions.IsEnabled)
            {
                var trWidgetErrorsAndOmissionsTdCell1SumErrorsAndOmissionsDivPaddingTblErrorsAndOmissionsListRptErrorsAndOmissionsNodeId = new MVCViewElementNodeIdentifier(this.Model.ErrorsAndOmissions);
                // The identifier's Name is set to the same string as the repeater's Id, tying the
                // model node to this repeater instance for this widget row.
                trWidgetErrorsAndOmissionsTdCell1SumErrorsAndOmissionsDivPaddingTblErrorsAndOmissionsListRptErrorsAndOmissionsNodeId.Name = $"trWidgetErrorsAndOmissions_{rowIdxWidgets}_tdCell1_sumErrorsAndOmissions_divPadding_tblErrorsAndOmissionsList_rptErrorsAndOmissions";
                this.Model.ErrorsAndOmissions.NodeId = trWidgetErrorsAndOmissionsTdCell1SumErrorsAndOmissionsDivPaddingTblErrorsAndOmissionsListRptErrorsAndOmissionsNodeId;
            }
            return trWidgetErrorsAndOmissionsTdCell1SumErrorsAndOmissionsDivPaddingTblErrorsAndOmissionsListRptErrorsAndOmissions;
        }

        /// <summary>
        /// Called by <see cref="OpportunityDossierWorkAreaControllerGenerated.InitializeWidgetErrorsAndOmissionsCell1ErrorsAndOmissionsPaddingErrorsAndOmissionsListErrorsAndOmissionsElement(MVCViewElement, StepMetaDataRegionModelValueNode, int)"/>.
        /// </summary>
        public virtual MVCViewTableRow InitializeMessageErrorsAndOmissionsElementsMessageRowElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode errorsAndOmissionsItem, int rowIdxErrorsAndOmissions, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The Id combines both indexes, e.g. rowIdxWidgets 1 and message 4 give
            // "rpteMessageErrorsAndOmissionsElements_1_trMessageRow_4". A row holds its children
            // in Cells rather than ChildElements.
            var rpteMessageErrorsAndOmissionsElementsMessageRow = new MVCViewTableRow(null) { Controller = this, Id = $"rpteMessageErrorsAndOmissionsElements_{rowIdxWidgets}_trMessageRow_{rowIdxErrorsAndOmissions}", ParentElement = parent, Cells = new MVCViewTableCellCollection() };

            // The icon cell is added before the detail cell, and the order of these two additions
            // sets the column order of the rendered row.
            var messageErrorsAndOmissionsElementsMessageRowIconCell = this.InitializeMessageErrorsAndOmissionsElementsMessageRowIconCellElement(rpteMessageErrorsAndOmissionsElementsMessageRow, errorsAndOmissionsItem, rowIdxErrorsAndOmissions, item, rowIdxWidgets);
            rpteMessageErrorsAndOmissionsElementsMessageRow.Cells.Add(messageErrorsAndOmissionsElementsMessageRowIconCell);

            // The detail cell receives the same message item and indexes as the icon cell, so both
            // cells of a row describe the same message.
            var messageErrorsAndOmissionsElementsMessageRowDetailCell = this.InitializeMessageErrorsAndOmissionsElementsMessageRowDetailCellElement(rpteMessageErrorsAndOmissionsElementsMessageRow, errorsAndOmissionsItem, rowIdxErrorsAndOmissions, item, rowIdxWidgets);
            rpteMessageErrorsAndOmissionsElementsMessageRow.Cells.Add(messageErrorsAndOmissionsElementsMessageRowDetailCell);

            return rpteMessageErrorsAndOmissionsElementsMessageRow;
        }
    }
}
