/*
 * Builds part of a view-element tree for a reply-analysis edit page. The pieces are a disabled
 * date box for each attachment grid row, a div with two download buttons, a fieldset whose
 * repeater shows one span per reply note, and a table row for evaluation content. Six initializers
 * are lazy: they return early once their backing field is set; otherwise they build the element,
 * link it to a parent field, call child initializers, and register it by name with
 * AddViewElementInstance. The two per-row factories instead return a new element on every call,
 * with ids suffixed by the row index.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Xml.Schema;
using Newtonsoft.Json.Schema;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Expressions;
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.Configuration;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Options;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Repeater;
using Fenlalio.CommonLibrary.EntitiesBase.MetaModel;
using System.Web;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.ReferenceData.Mvc.ReferenceData.Controllers;
using Fenlalio.ReferenceData.Mvc.ReferenceData.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    //generated element, cannot be modified
    public abstract partial class ReplyAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<ReplyAnalysisEditModel>
    {
        //element generator, cannot be modified, factory method for element dtmbWarrantyValidUntilDateTimeBox
        public virtual MVCViewDateTimeBox InitializeWarrantyValidUntilDateTimeBoxElement(MVCViewElement warrantyValidUntilColColumn, DocumentModelValueNode item, int rowIdxGridAttachments)
        {
            // One empty wrapper object is assigned to both HelpText and Title, so both refer to
            // the same instance.
            StringValueWrapper tempIvciVariable7 = new StringValueWrapper("");
            // Id and Name both carry the grid row index, so each row gets a distinct element; for
            // row 3 both become "dtmbWarrantyValidUntilDateTimeBox_3". The box is created with
            // IsEnabled false.
            MVCViewDateTimeBox r = new MVCViewDateTimeBox("BusinessLine.Tendering.ReplyAnalysisEdit.dtmbWarrantyValidUntilDateTimeBox@")
            {
                Controller = this,
                Id = String.Format("dtmbWarrantyValidUntilDateTimeBox_{0}", rowIdxGridAttachments),
                Name = String.Format("dtmbWarrantyValidUntilDateTimeBox_{0}", rowIdxGridAttachments),
                IsEnabled = false,
                ParentElement = warrantyValidUntilColColumn,
                HelpText = tempIvciVariable7,
                Title = tempIvciVariable7
            };
            // Set after construction because ValidateWorkingHours takes the new box itself as its
            // first argument, together with an empty string.
            r.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(r, ""));
            return r;
        }

        //element generator, cannot be modified, factory method for element fdsAttachmentsP3GenDivButtons
        public virtual void InitializeAttachmentsP3GenButtonsElement()
        {
            // The early return makes repeated calls no-ops, so the div is built and registered
            // only once.
            if (this._fdsAttachmentsP3GenDivButtons != null)
            {
                return;
            }
            #pragma warning disable 219
            ReplyAnalysisEditControllerGenerated controller = this;
            #pragma warning restore 219
            // ParentElement copies whatever _fdsAttachmentsP3Gen holds at this moment, so the
            // fieldset field must already be assigned for the link to exist.
            this._fdsAttachmentsP3GenDivButtons = new MVCViewDiv(null)
            {
                Controller = this,
                Id = "fdsAttachmentsP3Gen_divButtons",
                CssClass = "FenlalioButtonLine",
                ParentElement = this._fdsAttachmentsP3Gen
            };
            // The div field is assigned before the child initializers run because each button
            // reads _fdsAttachmentsP3GenDivButtons as its ParentElement. The order of the Add
            // calls fixes the button order: "Download selected" first, then "Download All".
            this._fdsAttachmentsP3GenDivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeDownloadSelectedGenElement();
            this._fdsAttachmentsP3GenDivButtons.ChildElements.Add(this._btnDownloadSelectedGen);
            InitializeDownloadAllGenElement();
            this._fdsAttachmentsP3GenDivButtons.ChildElements.Add(this._btnDownloadAllGen);
            // Registers the finished div, with both buttons attached, under the name
            // "AttachmentsP3GenButtons".
            this.AddViewElementInstance("AttachmentsP3GenButtons", _fdsAttachmentsP3GenDivButtons);
        }

        //element generator, cannot be modified, factory method for element btnDownloadSelectedGen
        public virtual void InitializeDownloadSelectedGenElement()
        {
            if (this._btnDownloadSelectedGen != null)
            {
                return;
            }
            // The same wrapper later serves as HelpText, Title and the button Text.
            StringValueWrapper temp = new StringValueWrapper("Download selected");
            #pragma warning disable 219
            ReplyAnalysisEditControllerGenerated controller = this;
            #pragma warning restore 219
            this._btnDownloadSelectedGen = new MVCViewButton("BusinessLine.Tendering.ReplyAnalysisEdit.btnDownloadSelectedGen")
            {
                Controller = this,
                Id = "btnDownloadSelectedGen",
                ParentElement = this._fdsAttachmentsP3GenDivButtons,
                HelpText = temp,
                Title = temp
            };
            #pragma warning disable 162

            #pragma warning restore 162
            this._btnDownloadSelectedGen.Text = temp;
            // This branch runs only when Text is a StringFormatValueWrapper. Each format value
            // becomes a pair with an empty key; a missing value becomes an empty string. Values
            // "A" and a missing one give [("", "A"), ("", "")], which is serialized into the
            // data-sentencevalues HTML attribute.
            if (this._btnDownloadSelectedGen.Text is StringFormatValueWrapper tempIvciVariable6)
            {
                List<object> sentenceValues = new List<object>();
                foreach (IValueWrapper<string> sentenceValue in tempIvciVariable6.Values)
                {
                    sentenceValues.Add(new KeyValuePair<string, string>(string.Empty, sentenceValue.HasValue ? sentenceValue.Value : string.Empty));
                }
                this._btnDownloadSelectedGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            #pragma warning disable 219
            // Click behaviour comes from the triggers added to the button's OnClick collection.
            MVCViewElementTriggerCollection viewActions = this._btnDownloadSelectedGen.OnClick;
            MVCViewElementCallActionTrigger tempIvciVariable5;
            // Posts over AJAX to DownloadSelectedDocuments while blocking the form. The single
            // argument, grdGridAttachmentsSelection, carries the current multi-row selection of
            // the grid whose id GetId resolves from "grdGridAttachments".
            viewActions.Add(tempIvciVariable5 = new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = "ReplyAnalysisEdit",
                ActionName = "DownloadSelectedDocuments",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Post,
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                {
                    new MVCViewArgument()
                    {
                        // This argument name is the key the server action receives the selection
                        // under, so renaming it changes what the action gets.
                        Name = "grdGridAttachmentsSelection",
                        Value = new MVCViewSelectionArgumentValue()
                        {
                            GridId = this.GetId("grdGridAttachments"),
                            MultiSelection = true
                        }
                    }
                })
            });
            #pragma warning restore 219
            // Applies the service-action configuration keyed
            // "ReplyAnalysisEdit.DownloadSelectedDocuments" to this button.
            this.GetServiceActionConfiguration(new string[] { "ReplyAnalysisEdit.DownloadSelectedDocuments" }, this._btnDownloadSelectedGen);
            this.AddViewElementInstance("DownloadSelectedGen", _btnDownloadSelectedGen);
        }

        //element generator, cannot be modified, factory method for element btnDownloadAllGen
        public virtual void InitializeDownloadAllGenElement()
        {
            if (this._btnDownloadAllGen != null)
            {
                return;
            }
            // Same lazy button pattern as the selected-download button, differing only in id, text
            // and trigger.
            StringValueWrapper temp = new StringValueWrapper("Download All");
            #pragma warning disable 219
            ReplyAnalysisEditControllerGenerated controller = this;
            #pragma warning restore 219
            this._btnDownloadAllGen = new MVCViewButton("BusinessLine.Tendering.ReplyAnalysisEdit.btnDownloadAllGen")
            {
                Controller = this,
                Id = "btnDownloadAllGen",
                ParentElement = this._fdsAttachmentsP3GenDivButtons,
                HelpText = temp,
                Title = temp
            };
            #pragma warning disable 162

            #pragma warning restore 162
            this._btnDownloadAllGen.Text = temp;
            // Same sentence-values branch as above: the format values become empty-keyed pairs in
            // data-sentencevalues.
            if (this._btnDownloadAllGen.Text is StringFormatValueWrapper tempIvciVariable6)
            {
                List<object> sentenceValues = new List<object>();
                foreach (IValueWrapper<string> sentenceValue in tempIvciVariable6.Values)
                {
                    sentenceValues.Add(new KeyValuePair<string, string>(string.Empty, sentenceValue.HasValue ? sentenceValue.Value : string.Empty));
                }
                this._btnDownloadAllGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            #pragma warning disable 219
            MVCViewElementTriggerCollection viewActions = this._btnDownloadAllGen.OnClick;
            MVCViewElementCallActionTrigger tempIvciVariable5;
            // Unlike the selected-download trigger, this one uses GET and sends no arguments,
            // because no grid selection is involved.
            viewActions.Add(tempIvciVariable5 = new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = "ReplyAnalysisEdit",
                ActionName = "DownloadAllDocuments",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Get
            });
            #pragma warning restore 219
            // Applies the configuration keyed "ReplyAnalysisEdit.DownloadAllDocuments" to this
            // button.
            this.GetServiceActionConfiguration(new string[] { "ReplyAnalysisEdit.DownloadAllDocuments" }, this._btnDownloadAllGen);
            this.AddViewElementInstance("DownloadAllGen", _btnDownloadAllGen);
        }

        //element generator, cannot be modified, factory method for element fdsFsReplyNotesP2Gen
        public virtual void InitializeFsReplyNotesP2GenElement()
        {
            if (this._fdsFsReplyNotesP2Gen != null)
            {
                return;
            }
            StringValueWrapper temp = new StringValueWrapper("Reply Notes");
            #pragma warning disable 219
            ReplyAnalysisEditControllerGenerated controller = this;
            #pragma warning restore 219
            // The fieldset hangs under the attachments content cell field, so that cell must be
            // assigned first. Its SentenceCode equals its sentence key.
            this._fdsFsReplyNotesP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.ReplyAnalysisEdit.fdsFsReplyNotesP2Gen")
            {
                Controller = this,
                Id = "fdsFsReplyNotesP2Gen",
                ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrAttachmentsContentRowTdCell1,
                SentenceCode = "BusinessLine.Tendering.ReplyAnalysisEdit.fdsFsReplyNotesP2Gen"
            };
            #pragma warning disable 219
            // The legend gets its own new wrapper, separate from temp.
            _fdsFsReplyNotesP2Gen.Legend = new StringValueWrapper("Reply Notes");
            _fdsFsReplyNotesP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The fieldset field is already assigned at this point, which the repeater needs
            // because it reads _fdsFsReplyNotesP2Gen as its parent. The repeater is then added as
            // the fieldset's only child.
            InitializeFsReplyNotesP2GenReplyNotesRepeaterElement();
            _fdsFsReplyNotesP2Gen.ChildElements.Add(_fdsFsReplyNotesP2GenRptReplyNotesRepeater);
            #pragma warning restore 219
            // Registered under "FsReplyNotesP2Gen" only after its child repeater has been
            // attached.
            this.AddViewElementInstance("FsReplyNotesP2Gen", _fdsFsReplyNotesP2Gen);
        }

        //element generator, cannot be modified, factory method for element fdsFsReplyNotesP2GenRptReplyNotesRepeater
        public virtual void InitializeFsReplyNotesP2GenReplyNotesRepeaterElement()
        {
            if (this._fdsFsReplyNotesP2GenRptReplyNotesRepeater != null)
            {
                return;
            }
            #pragma warning disable 219
            ReplyAnalysisEditControllerGenerated controller = this;
            #pragma warning restore 219
            // ValueNode is a lambda, so it reads Model.ReplyNotesList each time it is evaluated.
            // ElementCreator, by contrast, receives the list object held at construction time.
            this._fdsFsReplyNotesP2GenRptReplyNotesRepeater = new MVCViewRepeater(null)
            {
                Controller = this,
                Id = "fdsFsReplyNotesP2Gen_rptReplyNotesRepeater",
                ValueNode = () => base.Model.ReplyNotesList,
                ParentElement = this._fdsFsReplyNotesP2Gen,
                ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<StringValueNode, string>(base.Model.ReplyNotesList, (int rowIdxReplyNotesRepeater, StringValueNode item) =>
               {
                   #pragma warning disable 219
                   // Each reply note produces one row element, holding one item that in turn holds
                   // one span. The row index is passed down so the span's id is unique.
                   MVCViewRepeaterElement rowElement = new MVCViewRepeaterElement(_fdsFsReplyNotesP2GenRptReplyNotesRepeater, rowIdxReplyNotesRepeater, null)
                   {
                       Controller = this
                   };
                   #pragma warning restore 219
                   MVCViewRepeaterElementItem envelopeItemsItem;
                   rowElement.Items.Add(envelopeItemsItem = new MVCViewRepeaterElementItem(rowElement, null)
                   {
                       ParentElement = rowElement
                   });
                   #pragma warning disable 219
                   // The span factory receives the row's item as its parent, plus the note node
                   // and the row index.
                   MVCViewSpan replyNoteAnswerElement = this.InitializeFsReplyNotesP2GenReplyNotesRepeaterEnvelopeItemsReplyNoteAnswerElement(envelopeItemsItem, item, rowIdxReplyNotesRepeater);
                   envelopeItemsItem.Elements.Add(replyNoteAnswerElement);
                   #pragma warning restore 219
                   return rowElement;
               })
            };
            // Only a non-null, enabled list gets a node identifier named after the repeater id,
            // which ties the model node to this element. A null or disabled list keeps whatever
            // NodeId it had.
            if (!object.ReferenceEquals(base.Model.ReplyNotesList, null) && base.Model.ReplyNotesList.IsEnabled)
            {
                MVCViewElementNodeIdentifier fdsFsReplyNotesP2GenRptReplyNotesRepeaterId = new MVCViewElementNodeIdentifier(base.Model.ReplyNotesList);
                fdsFsReplyNotesP2GenRptReplyNotesRepeaterId.Name = "fdsFsReplyNotesP2Gen_rptReplyNotesRepeater";
                base.Model.ReplyNotesList.NodeId = fdsFsReplyNotesP2GenRptReplyNotesRepeaterId;
            }
            // Registered under "FsReplyNotesP2GenReplyNotesRepeater" after the list's NodeId has
            // been set.
            this.AddViewElementInstance("FsReplyNotesP2GenReplyNotesRepeater", _fdsFsReplyNotesP2GenRptReplyNotesRepeater);
        }

        //element generator, cannot be modified, factory method for element fdsFsReplyNotesP2GenRptReplyNotesRepeaterEnvelopeItems span(ReplyNoteAnswer)
        public virtual MVCViewSpan InitializeFsReplyNotesP2GenReplyNotesRepeaterEnvelopeItemsReplyNoteAnswerElement(MVCViewElement parent, StringValueNode item, int rowIdxReplyNotesRepeater)
        {
            // Builds a new span on every call. The ValueNode lambda captures this row's note node
            // rather than looking it up again.
            MVCViewSpan r = new MVCViewSpan(null)
            {
                Controller = this,
                Id = String.Format("fdsFsReplyNotesP2Gen_rptReplyNotesRepeater_rpteEnvelopeItems_spnReplyNoteAnswer_{0}", rowIdxReplyNotesRepeater),
                ValueNode = () =>
                {
                    return item;
                },
                ParentElement = parent
            };
            // The note node itself becomes the span text when it has a value; otherwise Text is
            // null and the pattern test below fails.
            r.Text = item.HasValue ? item : null;
            if (r.Text is StringFormatValueWrapper tempIvciVariable4)
            {
                List<object> sentenceValues = new List<object>();
                foreach (IValueWrapper<string> sentenceValue in tempIvciVariable4.Values)
                {
                    sentenceValues.Add(new KeyValuePair<string, string>(string.Empty, sentenceValue.HasValue ? sentenceValue.Value : string.Empty));
                }
                r.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            {
                // The node identifier name matches the span's Id, e.g. row 0 gives
                // "..._spnReplyNoteAnswer_0". This happens only for a non-null, enabled node, so
                // that model node and span can be matched by that name.
                if (!object.ReferenceEquals(item, null) && item.IsEnabled)
                {
                    MVCViewElementNodeIdentifier spanId = new MVCViewElementNodeIdentifier(item);
                    spanId.Name = String.Format("fdsFsReplyNotesP2Gen_rptReplyNotesRepeater_rpteEnvelopeItems_spnReplyNoteAnswer_{0}", rowIdxReplyNotesRepeater);
                    item.NodeId = spanId;
                }
                return r;
            }
        }

        //element generator, cannot be modified, factory method for element frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trEvaluationContentRow
        public virtual void InitializeMainFormMainTableRow2Cell1ContentEvaluationContentRowElement()
        {
            // The guard makes repeated calls no-ops, so the row is built and registered once.
            if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrEvaluationContentRow != null)
            {
                return;
            }
            #pragma warning disable 219
            ReplyAnalysisEditControllerGenerated controller = this;
            #pragma warning restore 219
            // The row's parent is the content table field, read at this moment, so that table must
            // already be assigned.
            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrEvaluationContentRow = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trEvaluationContentRow",
                ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContent
            };
            #pragma warning disable 219
            // The cell collection is created and the row field assigned before the cell
            // initializer runs, so the cell can link to this row. The row holds a single cell.
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrEvaluationContentRow.Cells = new MVCViewTableCellCollection();
            InitializeMainFormMainTableRow2Cell1ContentEvaluationContentRowCell1Element();
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrEvaluationContentRow.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrEvaluationContentRowTdCell1);
            #pragma warning restore 219
            // Registers the row, with its cell attached, under
            // "MainFormMainTableRow2Cell1ContentEvaluationContentRow".
            this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentEvaluationContentRow", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrEvaluationContentRow);
        }
    }
}
