/*
 * Builds the envelope part of the procedure inbox edit view as a tree of view elements: for one
 * opening phase, a repeater over that phase's envelopes; for each envelope, a table of five rows.
 * Row one is a state cell with assessment and acceptance labels, followed by a colour cell. Every
 * builder receives its parent element, the envelope node and its row index, and the opening phase
 * node and its index. It sets ParentElement and returns the element, and the caller adds it to its
 * own collection. Element ids combine both indices, so phase 2, envelope 0 gives
 * "tblEnvelopeTable_2_0". Where the bound model node has a value and is enabled, the builder
 * stamps a node identifier with the element's id onto that node.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BIMvcLib.Controllers;
using Fenlalio.CommonLibrary.BIMvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Language;
using Fenlalio.CommonLibrary.MetaModels.EnumsMetaModel.Client;
using Fenlalio.CommonLibrary.MetaModels.Messages.Contracts;
using Fenlalio.CommonLibrary.MvcLib.BootstrapHelpers.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DataContractEnricher;
using Fenlalio.CommonLibrary.MvcLib.DynaForms;
using Fenlalio.CommonLibrary.MvcLib.DynaForms.Controls;
using Fenlalio.CommonLibrary.MvcLib.DynaForms.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Faults;
using Fenlalio.CommonLibrary.MvcLib.Identities;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib.MVCSerialization;
using Fenlalio.CommonLibrary.MvcLib.Repositories;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ToolbarElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ToolbarElements.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TransactionElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Web;
using Fenlalio.CommonLibrary.Reflection.ExpressionsHelpers;
using Fenlalio.CommonLibrary.Services.MetaModels.Contracts;
using Fenlalio.CommonLibrary.Translator.BO;
using Fenlalio.CommonLibrary.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.WorkflowHelpers.Services.Contracts;
using Fenlalio.ReferenceData.Business.BO;
using Fenlalio.ReferenceData.Mvc.Client;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.Controllers.Tendering;
using AlneDex.CommonBusiness.Mvc.Models.Tendering;
using AlneDex.CommonBusiness.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.CodeModels.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureDocuments.MetaModel.ProcedureInbox;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.Procedures;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering.Reports.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering.RESTObjects;
using AlneDex.Services.Marketplace.Contracts.Tendering.ServiceContexts;
using AlneDex.Services.Marketplace.Contracts.Tendering.Transactions;
using AlneDex.Services.Marketplace.Contracts.Tendering.Transactions.ExportDocuments;
using AlneDex.Services.Marketplace.Contracts.Tendering.WorkQueue;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class ProcedureInboxEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureInboxEditModel> {
        
        /// <summary>
        /// Returns one repeater per opening phase. Its rows are created lazily by the element
        /// creator rather than built here, so the envelope count need not be known when this runs.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater InitializeEnvelopesElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxOpeningPhases) {
            MVCViewRepeater rptEnvelopes = new MVCViewRepeater(null);
            rptEnvelopes.Controller = this;
            // The repeater id uses only the phase index, for example "rptEnvelopes_1" for phase 1.
            // The table and label ids add the envelope index beneath it.
            rptEnvelopes.Id = String.Format("rptEnvelopes_{0}", rowIdxOpeningPhases);
            // ValueNode is a delegate, so the envelope collection is read each time the repeater
            // is evaluated rather than captured once here.
            rptEnvelopes.ValueNode = () => item.Value.InboxEnvelopes;
            // The repeater is hidden when the phase is both in Configuration state and has order
            // 1. Otherwise it also needs PreviousOpeningPhaseIsOpened. For example, a phase with
            // order 2 in Configuration shows only if the previous phase is opened.
            rptEnvelopes.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => (!AlneDex.Services.Marketplace.Contracts.Tendering.OpeningPhaseStateDataContract.Configuration.Equals(item.Value.BaseState.Value) || !1.Equals(item.Value.Order.Value.Value)) && PreviousOpeningPhaseIsOpened(item.Value));
            rptEnvelopes.ParentElement = parent;
            
            // This lambda runs per envelope with that envelope's row index. It produces a repeater
            // element wrapping exactly one item, which holds the envelope's table.
            MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode> rptEnvelopesElementCreator = new MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode>((rowIdxEnvelopes, envelopesItem) => 
            {
                MVCViewRepeaterElement envelopesRepeaterItem = new MVCViewRepeaterElement(rptEnvelopes, rowIdxEnvelopes, null);
                envelopesRepeaterItem.Controller = this;

                MVCViewRepeaterElementItem envelopesRepeaterItemItem = new MVCViewRepeaterElementItem(envelopesRepeaterItem, null);
                envelopesRepeaterItemItem.ParentElement = envelopesRepeaterItem;
                // The item is linked both ways: its ParentElement points at the repeater element,
                // and it is added to that element's Items.
                envelopesRepeaterItem.Items.Add(envelopesRepeaterItemItem);

                // Both indices are passed down so that table, row, cell and label ids stay unique
                // across every phase and envelope pair.
                MVCViewTable tableEnvelopeTable = InitializeEnvelopeTableElement(envelopesRepeaterItemItem, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
                envelopesRepeaterItemItem.Elements.Add(tableEnvelopeTable);

                return envelopesRepeaterItem;
            });
            // Binds the per-row lambda to this phase's InboxEnvelopes collection, typed by the
            // envelope node and model types.
            rptEnvelopes.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModel>(item.Value.InboxEnvelopes, rptEnvelopesElementCreator);
            // The identifier is attached only when the phase node has a value, its envelope
            // collection is non-null and the collection is enabled. Otherwise the collection keeps
            // whatever NodeId it had.
            if (item.HasValue && !ReferenceEquals(item.Value.InboxEnvelopes, null) && item.Value.InboxEnvelopes.IsEnabled)
            {
                MVCViewElementNodeIdentifier rptEnvelopesId = new MVCViewElementNodeIdentifier(item.Value.InboxEnvelopes);
                // The identifier name matches the repeater id exactly, which ties the model
                // collection to this repeater.
                rptEnvelopesId.Name = String.Format("rptEnvelopes_{0}", rowIdxOpeningPhases);
                item.Value.InboxEnvelopes.NodeId = rptEnvelopesId;
            }
            return rptEnvelopes;
        }
        
        /// <summary>
        /// Builds one envelope's table by calling the five row builders in turn. The order of the
        /// Add calls fixes the row order, from Row1 to Row5.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable InitializeEnvelopeTableElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxOpeningPhases) {
            MVCViewTable tblEnvelopeTable = new MVCViewTable(null);
            tblEnvelopeTable.Controller = this;
            // For example, phase 0 and envelope 3 give "tblEnvelopeTable_0_3".
            tblEnvelopeTable.Id = String.Format("tblEnvelopeTable_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes);
            tblEnvelopeTable.CssClass = "GrayTable";
            tblEnvelopeTable.ParentElement = parent;
            // The child collection must exist before the rows are added to it below.
            tblEnvelopeTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewTableRow trRow1 = InitializeRow1Element(tblEnvelopeTable, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
            tblEnvelopeTable.ChildElements.Add(trRow1);
            MVCViewTableRow trRow2 = InitializeRow2Element(tblEnvelopeTable, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
            tblEnvelopeTable.ChildElements.Add(trRow2);
            MVCViewTableRow trRow3 = InitializeRow3Element(tblEnvelopeTable, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
            tblEnvelopeTable.ChildElements.Add(trRow3);
            MVCViewTableRow trRow4 = InitializeRow4Element(tblEnvelopeTable, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
            tblEnvelopeTable.ChildElements.Add(trRow4);
            MVCViewTableRow trRow5 = InitializeRow5Element(tblEnvelopeTable, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
            tblEnvelopeTable.ChildElements.Add(trRow5);
            return tblEnvelopeTable;
        }
        
        /// <summary>
        /// Row one holds two cells in this order: the state cell, then the colour cell.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeRow1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxOpeningPhases) {
            MVCViewTableRow trRow1 = new MVCViewTableRow(null);
            trRow1.Controller = this;
            trRow1.Id = String.Format("trRow1_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes);
            trRow1.ParentElement = parent;
            // A fresh cell collection is needed before the cells are added.
            trRow1.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell tdCellState = InitializeCellStateElement(trRow1, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
            trRow1.Cells.Add(tdCellState);
            MVCViewTableCell tdCellColour = InitializeCellColourElement(trRow1, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
            trRow1.Cells.Add(tdCellColour);
            return trRow1;
        }
        
        /// <summary>
        /// Builds the state cell holding the assessment label followed by the acceptance label. The
        /// cell spans three columns and carries the LastCell style.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeCellStateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxOpeningPhases) {
            MVCViewTableCell tdCellState = new MVCViewTableCell(null);
            tdCellState.Controller = this;
            tdCellState.Id = String.Format("tdCellState_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes);
            tdCellState.CssClass = "LastCell";
            tdCellState.ParentElement = parent;
            // A span of three columns is set here, and the same value is assigned again before the
            // cell is returned.
            tdCellState.ColumnSpan = new IntValueWrapper(3);
            tdCellState.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan spnAssessmentStateLabel = InitializeAssessmentStateLabelElement(tdCellState, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
            tdCellState.ChildElements.Add(spnAssessmentStateLabel);
            MVCViewSpan spnAcceptanceStateLabel = InitializeAcceptanceStateLabelElement(tdCellState, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
            tdCellState.ChildElements.Add(spnAcceptanceStateLabel);
            tdCellState.ColumnSpan = new IntValueWrapper(3);
            return tdCellState;
        }
        
        /// <summary>
        /// Builds a bold, right-aligned label for an envelope's assessment state. The label is
        /// bound to the AssessmentState node and carries a translation key derived from the state
        /// value.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeAssessmentStateLabelElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxOpeningPhases) {
            // Registers the AssessmentState screen code with the controller. AddIfNew keeps the
            // code from being listed twice when many envelopes call this.
            this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.AssessmentState");
            // The constructor argument is the prefix plus the state's ToString. A state that
            // prints as X gives "Marketplace.Tendering.AssessmentState.X". The state value is read
            // here directly, before the HasValue checks further down.
            MVCViewSpan spnAssessmentStateLabel = new MVCViewSpan(("Marketplace.Tendering.AssessmentState." + envelopesItem.Value.AssessmentState.Value.ToString()));
            spnAssessmentStateLabel.Controller = this;
            spnAssessmentStateLabel.Id = String.Format("spnAssessmentStateLabel_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes);
            spnAssessmentStateLabel.ValueNode = () => envelopesItem.Value.AssessmentState;
            spnAssessmentStateLabel.CssClass = "Bold pull-right";
            // The label is shown only while the envelope has an assessment state and the model's
            // HasAssessmentInProcedureInbox flag is true. This is re-evaluated through the
            // delegate.
            spnAssessmentStateLabel.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => envelopesItem.Value.AssessmentState.HasValue && Model.HasAssessmentInProcedureInbox.Value.Value);
            spnAssessmentStateLabel.ParentElement = parent;
            // Text is the AssessmentState node itself, cast to a string value wrapper, when both
            // the envelope and its state have values. Otherwise Text is null.
            spnAssessmentStateLabel.Text = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)((envelopesItem.HasValue && envelopesItem.Value.AssessmentState.HasValue) ? envelopesItem.Value.AssessmentState : null));
            // This runs only when Text is a format wrapper. Each inner value becomes an entry with
            // an empty key, and an inner value that has none becomes an empty string. Two inner
            // values "a" and empty serialize as [{key:"",value:"a"},{key:"",value:""}] into
            // data-sentencevalues.
            if (spnAssessmentStateLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                System.Collections.Generic.List<object> values = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper valueWrapper = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(spnAssessmentStateLabel.Text));
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> value in valueWrapper.Values) {
                    values.Add(new { key = string.Empty, value = ((value.HasValue ? value.Value : string.Empty)) });
                }
                spnAssessmentStateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }
            // Same guard as for the repeater. The state node gets an identifier named like the
            // label id only when the envelope has a value and the state node is non-null and
            // enabled.
            if (envelopesItem.HasValue && !ReferenceEquals(envelopesItem.Value.AssessmentState, null) && envelopesItem.Value.AssessmentState.IsEnabled) {
                MVCViewElementNodeIdentifier spnAssessmentStateLabelId = new MVCViewElementNodeIdentifier(envelopesItem.Value.AssessmentState);
                spnAssessmentStateLabelId.Name = String.Format("spnAssessmentStateLabel_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes);
                envelopesItem.Value.AssessmentState.NodeId = spnAssessmentStateLabelId;
            }
            return spnAssessmentStateLabel;
        }
    }
}
