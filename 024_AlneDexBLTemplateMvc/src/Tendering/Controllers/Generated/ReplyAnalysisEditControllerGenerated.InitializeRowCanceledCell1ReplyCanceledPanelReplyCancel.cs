/*
 * Builds part of a view element tree for editing a ReplyAnalysis. The first part is a table in the
 * reply-canceled panel with one row of two cells: a warning image, and a span saying the proposal
 * is invalid. The second part is the main content row, whose single cell holds a general info div
 * and a container table. Each Initialize method creates its element only when its backing field is
 * null, links it to the controller and its parent field, and then runs child initializers before
 * adding the children. The parent is stored before its children are built, so each child reads a
 * non-null ParentElement from the shared fields.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Configuration;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.DynamicForms;
    using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using System.Web.Mvc;
    using System.Web;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Widgets;
    using System.Web.Routing;
    using Fenlalio.CommonLibrary.MvcLib.Routes;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.Config;
    using AlneDex.BLTemplate.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.EntitiesBase;

    /// <seealso cref="T:AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisEditModel" />
    /// <summary>
    /// Controller ReplyAnalysisEditControllerGenerated to manage ReplyAnalysis
    /// </summary>
    public abstract partial class ReplyAnalysisEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisEditModel>
    {
        /// <summary>
        /// Initializes the MainFormMainTableRow2Cell1ContentRowCanceledRowCanceledCell1ReplyCanceledPanelReplyCancel element
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentRowCanceledRowCanceledCell1ReplyCanceledPanelReplyCancelElement()
        {
            // The null check makes the method idempotent: a second call skips everything, so
            // children are not added again and the element is not passed to AddViewElementInstance
            // twice.
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancel == null)
            {
                // The table is stored in its field before the row initializer runs, because that
                // initializer copies this field into the row's ParentElement; reversing the order
                // would leave the row with a null parent.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancel = new MVCViewTable
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRowCanceled_tdRowCanceledCell1_divReplyCanceledPanel_tblReplyCancel",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanel,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // If the row already exists, this call returns without rebuilding it, and the
                // existing row keeps whatever ParentElement it was given when first created.
                InitializeMainFormMainTableRow2Cell1ContentRowCanceledRowCanceledCell1ReplyCanceledPanelReplyCancelReplyCancelRow1Element();
                // The child is added only after its initializer has run, so the field added here
                // is non-null in this flow.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancel.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1);
                // Registration comes last, after the table and its row are fully assembled, under
                // a key that matches the method name minus the Initialize prefix and Element
                // suffix.
                AddViewElementInstance("MainFormMainTableRow2Cell1ContentRowCanceledRowCanceledCell1ReplyCanceledPanelReplyCancel", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancel);
            }
        }

        /// <summary>
        /// Initializes the MainFormMainTableRow2Cell1ContentRowCanceledRowCanceledCell1ReplyCanceledPanelReplyCancelReplyCancelRow1 element
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentRowCanceledRowCanceledCell1ReplyCanceledPanelReplyCancelReplyCancelRow1Element()
        {
            // Same lazy guard as the table: the row and its two cells are built and registered
            // once per controller instance.
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1 == null)
            {
                // ParentElement is read from the table field at this moment, so this method gives
                // the row a proper parent only when the table method has already assigned that
                // field.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRowCanceled_tdRowCanceledCell1_divReplyCanceledPanel_tblReplyCancel_trReplyCancelRow1",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancel,
                    Cells = new MVCViewTableCellCollection()
                };
                // Cells are created and added in a fixed order: first the warning cell, then the
                // message cell, so Cells holds them in that order.
                InitializeMainFormMainTableRow2Cell1ContentRowCanceledRowCanceledCell1ReplyCanceledPanelReplyCancelReplyCancelRow1ReqCancelRow1Cell1Element();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1TdReqCancelRow1Cell1);
                // The second cell's initializer also reads this row's field for its ParentElement,
                // which is why the row is assigned before either cell initializer runs.
                InitializeMainFormMainTableRow2Cell1ContentRowCanceledRowCanceledCell1ReplyCanceledPanelReplyCancelReplyCancelRow1ReplyCancelRow1Cell2Element();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1TdReplyCancelRow1Cell2);
                // The row is registered only after both cells are in its Cells collection.
                AddViewElementInstance("MainFormMainTableRow2Cell1ContentRowCanceledRowCanceledCell1ReplyCanceledPanelReplyCancelReplyCancelRow1", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1);
            }
        }

        /// <summary>
        /// Initializes the MainFormMainTableRow2Cell1ContentRowCanceledRowCanceledCell1ReplyCanceledPanelReplyCancelReplyCancelRow1ReqCancelRow1Cell1 element
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentRowCanceledRowCanceledCell1ReplyCanceledPanelReplyCancelReplyCancelRow1ReqCancelRow1Cell1Element()
        {
            // The first cell holds just the warning image. Like the other methods, it does nothing
            // when the field is already set.
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1TdReqCancelRow1Cell1 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1TdReqCancelRow1Cell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRowCanceled_tdRowCanceledCell1_divReplyCanceledPanel_tblReplyCancel_trReplyCancelRow1_tdReqCancelRow1Cell1",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The image initializer copies this cell field into the image's ParentElement, so
                // the cell must already be assigned at this point.
                InitializeWaningInvalidReplyElement();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1TdReqCancelRow1Cell1.ChildElements.Add(_imgWaningInvalidReply);
                AddViewElementInstance("MainFormMainTableRow2Cell1ContentRowCanceledRowCanceledCell1ReplyCanceledPanelReplyCancelReplyCancelRow1ReqCancelRow1Cell1", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1TdReqCancelRow1Cell1);
            }
        }

        /// <summary>
        /// Initializes the WaningInvalidReply element
        /// </summary>
        public virtual void InitializeWaningInvalidReplyElement()
        {
            // The image is built once; later calls leave the existing instance and its settings
            // untouched.
            if (_imgWaningInvalidReply == null)
            {
                // One wrapper object is shared by HelpText and Title below, so both point to the
                // same instance.
                IValueWrapper<string> helpTextWrapper = new StringValueWrapper("Invalid Proposal");
                // The string passed to the constructor is distinct from the Id and the displayed
                // text. Alt gets its own wrapper with the same text, not the shared one.
                _imgWaningInvalidReply = new MVCViewImage("BusinessLine.Tendering.ReplyAnalysisEdit.imgWaningInvalidReplyAlt")
                {
                    Controller = this,
                    Id = "imgWaningInvalidReply",
                    Alt = new StringValueWrapper("Invalid Proposal"),
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1TdReqCancelRow1Cell1,
                    HelpText = helpTextWrapper,
                    Title = helpTextWrapper,
                    Source = new StringValueWrapper(GenerateContentUrl("images/warning_small.png"))
                };
                // This element is registered under the short key "WaningInvalidReply", unlike the
                // cells and rows, whose keys spell out the full nesting path.
                AddViewElementInstance("WaningInvalidReply", _imgWaningInvalidReply);
            }
        }

        /// <summary>
        /// Initializes the MainFormMainTableRow2Cell1ContentRowCanceledRowCanceledCell1ReplyCanceledPanelReplyCancelReplyCancelRow1ReplyCancelRow1Cell2 element
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentRowCanceledRowCanceledCell1ReplyCanceledPanelReplyCancelReplyCancelRow1ReplyCancelRow1Cell2Element()
        {
            // The second cell wraps the message span. Of all the elements created here, it is the
            // only one given a CssClass.
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1TdReplyCancelRow1Cell2 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1TdReplyCancelRow1Cell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRowCanceled_tdRowCanceledCell1_divReplyCanceledPanel_tblReplyCancel_trReplyCancelRow1_tdReplyCancelRow1Cell2",
                    CssClass = "RequestCanceledMessage",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The span's ParentElement is read from this cell's field, which was assigned just
                // above.
                InitializeCanceledMessageElement();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1TdReplyCancelRow1Cell2.ChildElements.Add(_spnCanceledMessage);
                AddViewElementInstance("MainFormMainTableRow2Cell1ContentRowCanceledRowCanceledCell1ReplyCanceledPanelReplyCancelReplyCancelRow1ReplyCancelRow1Cell2", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1TdReplyCancelRow1Cell2);
            }
        }

        /// <summary>
        /// Initializes the CanceledMessage element
        /// </summary>
        public virtual void InitializeCanceledMessageElement()
        {
            // The span is created once. Its text, the sentence-values attribute and its
            // registration all happen inside this guard.
            if (_spnCanceledMessage == null)
            {
                // The same wrapper supplies HelpText, Title and Text, so the tooltip and the
                // visible text show the same sentence.
                IValueWrapper<string> helpTextWrapper = new StringValueWrapper("This proposal is invalid due to an amendment applied after its submission");
                // The element is first built in a local and then stored in the field. The type
                // check and the attribute write below work through the field.
                MVCViewSpan tmpViewElement = new MVCViewSpan("BusinessLine.Tendering.ReplyAnalysisEdit.spnCanceledMessage")
                {
                    Controller = this,
                    Id = "spnCanceledMessage",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1TdReplyCancelRow1Cell2,
                    HelpText = helpTextWrapper,
                    Title = helpTextWrapper,
                    Text = helpTextWrapper
                };
                _spnCanceledMessage = tmpViewElement;
                // The sentence-values attribute is written only when Text is a
                // StringFormatValueWrapper. For any other wrapper type the span gets no
                // data-sentencevalues attribute.
                if (_spnCanceledMessage.Text is StringFormatValueWrapper)
                {
                    // The list starts empty, so a format wrapper with no Values still produces an
                    // attribute holding an empty serialized list.
                    List<Object> sentenceValuesList = new List<Object>
                    {
                    };
                    var sentenceWrapperAux = _spnCanceledMessage.Text as StringFormatValueWrapper;
                    // Each format value becomes one entry, in the same order as Values.
                    foreach (var sentenceValuesAux in sentenceWrapperAux.Values)
                    {
                        // The entry's _reference_ is always String.Empty. A value without HasValue
                        // becomes String.Empty in _value_. For example, Values of "A" and an unset
                        // value give two entries whose _value_ fields are "A" and String.Empty.
                        sentenceValuesList.Add(new
                        {
                            _reference_ = (String.Empty),
                            _value_ = sentenceValuesAux.HasValue ? sentenceValuesAux.Value : String.Empty,
                        });
                    }
                    // JsonHelper serializes the list for use inside an HTML attribute value,
                    // stored under the key data-sentencevalues in the span's Attributes.
                    _spnCanceledMessage.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }
                // Registration follows the attribute setup, so the registered instance already
                // carries data-sentencevalues when that attribute applies.
                AddViewElementInstance("CanceledMessage", _spnCanceledMessage);
            }
        }

        /// <summary>
        /// Initializes the MainFormMainTableRow2Cell1ContentMain element
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentMainElement()
        {
            // This row sits directly under the content table, beside the canceled row rather than
            // inside it, and follows the same lazy create-once pattern.
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain == null)
            {
                // ParentElement comes from the content table field at construction time. If that
                // field is still null here, the row keeps a null parent, because a later call
                // returns at the guard.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContent,
                    Cells = new MVCViewTableCellCollection()
                };
                // The row gets exactly one cell. That cell's initializer reads this row's field,
                // so the row must be assigned first.
                InitializeMainFormMainTableRow2Cell1ContentMainCell1Element();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1);
                AddViewElementInstance("MainFormMainTableRow2Cell1ContentMain", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain);
            }
        }

        /// <summary>
        /// Initializes the MainFormMainTableRow2Cell1ContentMainCell1 element
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1Element()
        {
            // This cell is the parent of both the general info div and the container table, and is
            // built only once.
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The children are built and added one at a time: first the general info div, then
                // the container, so ChildElements lists them in that order.
                InitializeMainFormMainTableRow2Cell1ContentMainCell1DivGeneralInfoElement();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1DivDivGeneralInfo);
                // The container initializer runs after the div has been added, and it too relies
                // on this cell field already being set.
                InitializeMainFormMainTableRow2Cell1ContentMainCell1ContainerElement();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainer);
                // The cell is registered only after both children have been appended.
                AddViewElementInstance("MainFormMainTableRow2Cell1ContentMainCell1", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1);
            }
        }

        /// <summary>
        /// Initializes the MainFormMainTableRow2Cell1ContentMainCell1DivGeneralInfo element
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1DivGeneralInfoElement()
        {
            // The div is created once and holds a single child, a summary anchor bar.
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1DivDivGeneralInfo == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1DivDivGeneralInfo = new MVCViewDiv
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1_divDivGeneralInfo",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The anchor bar initializer is called after the div field is assigned, so the bar
                // can take this div as its parent. The field read on the next line is the one that
                // initializer sets.
                InitializeMainFormMainTableRow2Cell1ContentMainCell1DivGeneralInfoSummaryAnchorBarElement();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1DivDivGeneralInfo.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1DivDivGeneralInfoAncbarSummaryAnchorBar);
                AddViewElementInstance("MainFormMainTableRow2Cell1ContentMainCell1DivGeneralInfo", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1DivDivGeneralInfo);
            }
        }
    }
}
