/*
 * Builds part of the view-element tree for the reply analysis edit form. Two methods return new
 * Accept and Reject buttons for one row of the envelopes grid; each button's Id ends with the row
 * index, and its click sends an AJAX GET to a partial-reply action. The other methods build a
 * chain of elements on shared controller fields: table row, cell, fieldset, table, row, cell, and
 * finally the reply lots grid. Each chain method returns early once its field is set; otherwise it
 * builds the element, calls the next initializer, adds that child and registers itself with
 * AddViewElementInstance.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    ///  Base class for the ReplyAnalysisEdit controller.
    /// </summary>
    public abstract partial class ReplyAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<ReplyAnalysisEditModel>
    {
        // Initialization methods...

        public virtual MVCViewButton InitializeAcceptGenElement(MVCViewElement replyDecisionColColumn, InboxEnvelopeModelValueNode item, int rowIdxGridEnvelopes)
        {
            // Help text, title and text each get their own wrapper holding the same literal, so
            // one can be replaced without touching the others.
            var helpTextBtnAcceptGen = new StringValueWrapper("Accept");
            var titleBtnAcceptGen = new StringValueWrapper("Accept");
            var textBtnAcceptGen = new StringValueWrapper("Accept");
            // A new button is built on every call with no field caching it, and the Id separates
            // rows: for rowIdxGridEnvelopes 3 it is "btnAcceptGen_3".
            var btnAcceptGen = new MVCViewButton("BusinessLine.Tendering.ReplyAnalysisEdit.btnAcceptGen@")
            {
                Controller = this,
                Id = string.Format("btnAcceptGen_{0}", rowIdxGridEnvelopes),
                ParentElement = replyDecisionColColumn,
                HelpText = helpTextBtnAcceptGen,
                Title = titleBtnAcceptGen,
                Text = textBtnAcceptGen
            };
            // This branch runs only when Text is a StringFormatValueWrapper. It copies that
            // wrapper's format values into a JSON list stored in the data-sentencevalues HTML
            // attribute.
            if (btnAcceptGen.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var formatWrapper = btnAcceptGen.Text as StringFormatValueWrapper;
                foreach (var value in formatWrapper.Values)
                    sentenceValues.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                btnAcceptGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The click calls AcceptPartialReply on the ReplyAnalysisEdit controller in AREA_NAME
            // as an AJAX GET with BlockForm set, and no Arguments collection is supplied.
            btnAcceptGen.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = "ReplyAnalysisEdit",
                ActionName = nameof(ReplyAnalysisEditController.AcceptPartialReply),
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Get
            });
            // The key passed here is "ReplyAnalysisEdit.AcceptPartialReply", made from the
            // controller name and the action name, and it is sent along with the button.
            this.GetServiceActionConfiguration(new string[] { string.Format("{0}.{1}", "ReplyAnalysisEdit", nameof(ReplyAnalysisEditController.AcceptPartialReply)) }, btnAcceptGen);
            return btnAcceptGen;
        }
        /// <summary>
        /// Builds the button the same way as the Accept button, but its click trigger also carries
        /// the row's id.
        /// </summary>
        public virtual MVCViewButton InitializeRejectGenElement(MVCViewElement replyDecisionColColumn, InboxEnvelopeModelValueNode item, int rowIdxGridEnvelopes)
        {
            var helpTextBtnRejectGen = new StringValueWrapper("Reject");
            var titleBtnRejectGen = new StringValueWrapper("Reject");
            var textBtnRejectGen = new StringValueWrapper("Reject");
            var btnRejectGen = new MVCViewButton("BusinessLine.Tendering.ReplyAnalysisEdit.btnRejectGen@")
            {
                Controller = this,
                Id = string.Format("btnRejectGen_{0}", rowIdxGridEnvelopes),
                ParentElement = replyDecisionColColumn,
                HelpText = helpTextBtnRejectGen,
                Title = titleBtnRejectGen,
                Text = textBtnRejectGen
            };
            if (btnRejectGen.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var formatWrapper = btnRejectGen.Text as StringFormatValueWrapper;
                foreach (var value in formatWrapper.Values)
                    sentenceValues.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                btnRejectGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            btnRejectGen.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = "ReplyAnalysisEdit",
                ActionName = nameof(ReplyAnalysisEditController.RejectPartialReply),
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection()
                {
                    new MVCViewArgument()
                    {
                        // The id is read from item.Value.Id, so a null item or a null item.Value
                        // throws here. Otherwise the Reject request names the record shown in this
                        // grid row.
                        Name = "id",
                        Value = item.Value.Id
                    }
                }
            });
            // The configuration key here is "ReplyAnalysisEdit.RejectPartialReply", built in the
            // same way as for Accept.
            this.GetServiceActionConfiguration(new string[] { string.Format("{0}.{1}", "ReplyAnalysisEdit", nameof(ReplyAnalysisEditController.RejectPartialReply)) }, btnRejectGen);
            return btnRejectGen;
        }
        public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1ContainerRowLotsElement()
        {
            // The null check makes later calls do nothing, so the row and its subtree are built
            // and registered only once per controller instance.
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowLots == null)
            {
                // IsVisible is a delegate, so Model.LotsEnabled is read when visibility is
                // evaluated, not now. The parent is whatever the container field holds at this
                // moment, so the container should be initialized first.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowLots = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1_tblContainer_trRowLots",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.LotsEnabled.Value.Value == true),
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainer
                };
                // The Cells collection must exist before the child cell is added below, or that
                // Add has no collection to go into.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowLots.Cells = new MVCViewTableCellCollection();
                // The child cell takes its ParentElement from this row's field, which was assigned
                // above; calling this before that assignment would give the cell a null parent.
                InitializeMainFormMainTableRow2Cell1ContentMainCell1ContainerRowLotsCell1Element();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowLots.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowLotsTdCell1);
                // Registering after the cell has been added means the registered row already holds
                // its full subtree.
                AddViewElementInstance("MainFormMainTableRow2Cell1ContentMainCell1ContainerRowLots", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowLots);
            }
        }
        public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1ContainerRowLotsCell1Element()
        {
            // Returns early when the cell already exists, so nesting calls from the row
            // initializer cannot make duplicates.
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowLotsTdCell1 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowLotsTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1_tblContainer_trRowLots_tdCell1",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowLots
                };
                // The collection is created before the fieldset initializer runs, so the fieldset
                // can be added right after it returns.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowLotsTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeHeaderLotsElement();
                // The cast places the fieldset in the cell's
                // MVCViewElementCollection<MVCViewElement>.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowLotsTdCell1.ChildElements.Add((MVCViewElement)(_fdsHeaderLots));
                AddViewElementInstance("MainFormMainTableRow2Cell1ContentMainCell1ContainerRowLotsCell1", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowLotsTdCell1);
            }
        }
        public virtual void InitializeHeaderLotsElement()
        {
            // The fieldset is built only once, and its parent is the lots cell field assigned just
            // above in the calling chain.
            if (_fdsHeaderLots == null)
            {
                // The same code string is passed to the constructor and set as SentenceCode, and
                // the legend is the literal "Lots".
                _fdsHeaderLots = new MVCViewFieldSet("BusinessLine.Tendering.ReplyAnalysisEdit.fdsHeaderLots")
                {
                    Controller = this,
                    Id = "fdsHeaderLots",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowLotsTdCell1,
                    SentenceCode = "BusinessLine.Tendering.ReplyAnalysisEdit.fdsHeaderLots",
                    Legend = new StringValueWrapper("Lots")
                };
                this._fdsHeaderLots.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table initializer reads _fdsHeaderLots as its parent, so the fieldset field
                // must be assigned before this call.
                InitializeHeaderLotsLotsTableElement();
                _fdsHeaderLots.ChildElements.Add((MVCViewElement)(_fdsHeaderLotsTblLotsTable));
                AddViewElementInstance("HeaderLots", _fdsHeaderLots);
            }
        }
        public virtual void InitializeHeaderLotsLotsTableElement()
        {
            if (_fdsHeaderLotsTblLotsTable == null)
            {
                // The table gets the "Form" CSS class, and its parent is the fieldset field.
                _fdsHeaderLotsTblLotsTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "fdsHeaderLots_tblLotsTable",
                    CssClass = "Form",
                    ParentElement = _fdsHeaderLots
                };
                this._fdsHeaderLotsTblLotsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table's only child is its first row, created by the next initializer in the
                // chain.
                InitializeHeaderLotsLotsTableRow1Element();
                _fdsHeaderLotsTblLotsTable.ChildElements.Add((MVCViewElement)(_fdsHeaderLotsTblLotsTableTrRow1));
                AddViewElementInstance("HeaderLotsLotsTable", _fdsHeaderLotsTblLotsTable);
            }
        }
        public virtual void InitializeHeaderLotsLotsTableRow1Element()
        {
            // Returns early when the row already exists. Otherwise it builds the row, whose cell
            // is filled in the next step.
            if (_fdsHeaderLotsTblLotsTableTrRow1 == null)
            {
                _fdsHeaderLotsTblLotsTableTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsHeaderLots_tblLotsTable_trRow1",
                    ParentElement = _fdsHeaderLotsTblLotsTable
                };
                // Cells are created before the cell initializer so the Add that follows has a
                // target.
                this._fdsHeaderLotsTblLotsTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeHeaderLotsLotsTableRow1Cell1Element();
                _fdsHeaderLotsTblLotsTableTrRow1.Cells.Add(_fdsHeaderLotsTblLotsTableTrRow1TdCell1);
                AddViewElementInstance("HeaderLotsLotsTableRow1", _fdsHeaderLotsTblLotsTableTrRow1);
            }
        }
        public virtual void InitializeHeaderLotsLotsTableRow1Cell1Element()
        {
            // Returns early when the cell already exists. Otherwise it builds the last container
            // before the grid.
            if (_fdsHeaderLotsTblLotsTableTrRow1TdCell1 == null)
            {
                _fdsHeaderLotsTblLotsTableTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsHeaderLots_tblLotsTable_trRow1_tdCell1",
                    ParentElement = _fdsHeaderLotsTblLotsTableTrRow1
                };
                this._fdsHeaderLotsTblLotsTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This is the final link of the chain: it must set _grdReplyLotsGrid, which is
                // then added as the cell's only child.
                InitializeReplyLotsGridElement();
                _fdsHeaderLotsTblLotsTableTrRow1TdCell1.ChildElements.Add((MVCViewElement)(_grdReplyLotsGrid));
                // The cell is registered under "HeaderLotsLotsTableRow1Cell1" only after the grid
                // has been added, which completes this branch of the tree.
                AddViewElementInstance("HeaderLotsLotsTableRow1Cell1", _fdsHeaderLotsTblLotsTableTrRow1TdCell1);
            }
        }
    }
}
