/*
 * Builds, on first request, the part of the contract notice view's element tree that shows a
 * cancelled request: a table in the request-canceled panel holding one row of two cells, the first
 * with a warning image and the second with the cancellation sentence, a line break and an
 * external-comments span; it also builds the outer container's map row. Each Initialize method
 * acts only while its field is null, sets Controller, Id and ParentElement, stores the element in
 * its field, then calls its children's initializers and adds them in order. Storing the field
 * before calling child initializers is what lets each child read its parent from that field. The
 * sentence span reads Model during initialization, so Model must be usable before that initializer
 * runs.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Security;
    using System.Web.UI;
    using Fenlalio.BI.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.Helpers;
    using Fenlalio.CommonLibrary.Common.Reflection;
    using Fenlalio.CommonLibrary.Common.Utils;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel>
    {
        
        /// <summary>
        /// Row of the cancellation table; null until its initializer runs, and that null check is
        /// the only guard against building it twice.
        /// </summary>
        protected MVCViewTableRow _tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1;
        
        /// <summary>
        /// First cell of the row, holding only the warning image.
        /// </summary>
        protected MVCViewTableCell _tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell1;
        
        /// <summary>
        /// Warning image shown in the first cell; its parent is the first cell field as it stood
        /// when the image was built.
        /// </summary>
        protected MVCViewImage _imgWaningP2Gen;
        
        /// <summary>
        /// Second cell of the row, styled with the RequestCanceledMessage class and holding the
        /// sentence, the line break and the external-comments span, in that order.
        /// </summary>
        protected MVCViewTableCell _tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2;
        
        protected MVCViewSpan _spnThisRequestWasCancelledByTheBuGen;
        
        protected MVCViewBreakline _tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2BrkCanceledBreakline;
        
        /// <summary>
        /// Span whose visibility depends on the notice's external comments; this code sets no Text
        /// on it.
        /// </summary>
        protected MVCViewSpan _spnCanceldMessageExternalCommnets;
        
        /// <summary>
        /// Only cell of the map row, added to the row's Cells by the map row initializer.
        /// </summary>
        protected MVCViewTableCell _tblContainerTrMapRowTdCell1;
        
        /// <summary>
        /// Entry point for the cancellation table's subtree: building the table also builds its
        /// row, both cells and all their contents in one call. The table's ParentElement is read
        /// from the panel field, so the panel should be initialized first or the table ends up with
        /// a null parent.
        /// </summary>
        public virtual void InitializeContainerRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelElement()
        {
            if ((this._tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancel == null))
            {
                MVCViewTable localTblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancel = new MVCViewTable(null);
                localTblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancel.Controller = this;
                localTblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancel.Id = "tblContainer_trRowCanceled_tdRowCanceledCell1_divRequestCanceledPanel_tblReqCancel";
                localTblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancel.ParentElement = this._tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanel;
                this._tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancel = localTblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancel;
                // The collection has to exist before the row is added to it below.
                this._tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The row initializer is itself guarded, so if the row field is already set this
                // call does nothing and the existing row is added as it is, keeping whatever
                // ParentElement it had.
                this.InitializeContainerRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelReqCancelRow1Element();
                this._tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancel.ChildElements.Add(this._tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1);
            }
        }
        
        /// <summary>
        /// Builds the single row and fills its Cells collection; cells are added in call order, so
        /// the first cell precedes the second in the collection.
        /// </summary>
        public virtual void InitializeContainerRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelReqCancelRow1Element()
        {
            if ((this._tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1 == null))
            {
                MVCViewTableRow localTblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1 = new MVCViewTableRow(null);
                localTblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1.Controller = this;
                localTblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1.Id = "tblContainer_trRowCanceled_tdRowCanceledCell1_divRequestCanceledPanel_tblReqCancel_" +
                    "trReqCancelRow1";
                localTblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1.ParentElement = this._tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancel;
                // The field is assigned before the cell initializers run because each cell takes
                // this field as its ParentElement.
                this._tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1 = localTblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1;
                this._tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeContainerRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelReqCancelRow1ReqCancelRow1Cell1Element();
                this._tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1.Cells.Add(this._tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell1);
                this.InitializeContainerRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelReqCancelRow1ReqCancelRow1Cell2Element();
                this._tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1.Cells.Add(this._tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2);
            }
        }
        
        /// <summary>
        /// Builds the first cell and puts the warning image into it as its only child.
        /// </summary>
        public virtual void InitializeContainerRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelReqCancelRow1ReqCancelRow1Cell1Element()
        {
            if ((this._tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell1 == null))
            {
                MVCViewTableCell localTblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell1 = new MVCViewTableCell(null);
                localTblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell1.Controller = this;
                localTblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell1.Id = "tblContainer_trRowCanceled_tdRowCanceledCell1_divRequestCanceledPanel_tblReqCancel_" +
                    "trReqCancelRow1_tdReqCancelRow1Cell1";
                localTblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell1.ParentElement = this._tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1;
                this._tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell1 = localTblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell1;
                // The cell is stored in its field before the image initializer runs, because the
                // image reads its parent from that field.
                this._tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeWaningP2GenElement();
                this._tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell1.ChildElements.Add(this._imgWaningP2Gen);
            }
        }
        
        /// <summary>
        /// Builds the warning image with a fixed tooltip and an image path resolved through the
        /// controller.
        /// </summary>
        public virtual void InitializeWaningP2GenElement()
        {
            if ((this._imgWaningP2Gen == null))
            {
                // One wrapper instance is shared by HelpText and Title so both show the same text;
                // Alt gets a separate wrapper with the same words.
                StringValueWrapper l_waningP2GenTooltip = new StringValueWrapper("Request Canceled");
                MVCViewImage localImgWaningP2Gen = new MVCViewImage("BusinessLine.Tendering.ContractNoticeView.imgWaningP2GenAlt");
                localImgWaningP2Gen.Controller = this;
                localImgWaningP2Gen.Id = "imgWaningP2Gen";
                localImgWaningP2Gen.Alt = new StringValueWrapper("Request Canceled");
                localImgWaningP2Gen.ParentElement = this._tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell1;
                localImgWaningP2Gen.HelpText = l_waningP2GenTooltip;
                localImgWaningP2Gen.Title = l_waningP2GenTooltip;
                // The content URL is produced once here and frozen into a plain string wrapper, so
                // later changes in URL generation do not reach an image that already exists.
                localImgWaningP2Gen.Source = new StringValueWrapper(this.GenerateContentUrl("images/warning_small.png"));
                this._imgWaningP2Gen = localImgWaningP2Gen;
            }
        }
        
        /// <summary>
        /// Builds the second cell and adds its three children in a fixed order: the cancellation
        /// sentence, the line break, then the external-comments span.
        /// </summary>
        public virtual void InitializeContainerRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelReqCancelRow1ReqCancelRow1Cell2Element()
        {
            if ((this._tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2 == null))
            {
                MVCViewTableCell localTblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2 = new MVCViewTableCell(null);
                localTblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2.Controller = this;
                localTblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2.Id = "tblContainer_trRowCanceled_tdRowCanceledCell1_divRequestCanceledPanel_tblReqCancel_" +
                    "trReqCancelRow1_tdReqCancelRow1Cell2";
                // This class is the only styling given to the message cell here.
                localTblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2.CssClass = "RequestCanceledMessage";
                localTblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2.ParentElement = this._tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1;
                this._tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2 = localTblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2;
                this._tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeThisRequestWasCancelledByTheBuGenElement();
                this._tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2.ChildElements.Add(this._spnThisRequestWasCancelledByTheBuGen);
                this.InitializeContainerRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelReqCancelRow1ReqCancelRow1Cell2CanceledBreaklineElement();
                this._tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2.ChildElements.Add(this._tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2BrkCanceledBreakline);
                this.InitializeCanceldMessageExternalCommnetsElement();
                this._tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2.ChildElements.Add(this._spnCanceldMessageExternalCommnets);
            }
        }
        
        /// <summary>
        /// Builds the cancellation sentence span, whose text fills the buyer's company name into
        /// {0} and the cancel date string into {1}.
        /// </summary>
        public virtual void InitializeThisRequestWasCancelledByTheBuGenElement()
        {
            if ((this._spnThisRequestWasCancelledByTheBuGen == null))
            {
                // This wrapper serves both HelpText and Title; Text receives its own wrapper built
                // from the same format and the same two model values.
                StringFormatValueWrapper l__spnThisRequestWasCancelledByTheBuGenSpan = new StringFormatValueWrapper();
                l__spnThisRequestWasCancelledByTheBuGenSpan.FormatString = new StringValueWrapper("This Request was cancelled by the buyer {0} on {1}");
                l__spnThisRequestWasCancelledByTheBuGenSpan.Values = new CustomList<IValueWrapper<System.String>>(new IValueWrapper<System.String>[] {
                            this.Model.CancelCompanyName,
                            this.Model.RequestCancelDateString});
                MVCViewSpan localSpnThisRequestWasCancelledByTheBuGen = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnThisRequestWasCancelledByTheBuGen");
                localSpnThisRequestWasCancelledByTheBuGen.Controller = this;
                localSpnThisRequestWasCancelledByTheBuGen.Id = "spnThisRequestWasCancelledByTheBuGen";
                // The delegate is evaluated whenever visibility is read, not now: the span counts
                // as visible only when the current notice has cancel data and that data has a
                // CancelDate. Reading it walks CurrentNotice.Value, so the notice must be present
                // at that point.
                localSpnThisRequestWasCancelledByTheBuGen.IsVisible = new DelegateValueWrapper<Boolean?>(() =>
                            this.Model.CurrentNotice.Value.ContractNoticeCancelData.HasValue && this.Model.CurrentNotice.Value.ContractNoticeCancelData.Value.CancelDate.HasValue);
                localSpnThisRequestWasCancelledByTheBuGen.ParentElement = this._tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2;
                localSpnThisRequestWasCancelledByTheBuGen.HelpText = l__spnThisRequestWasCancelledByTheBuGenSpan;
                localSpnThisRequestWasCancelledByTheBuGen.Title = l__spnThisRequestWasCancelledByTheBuGenSpan;
                // Text keeps the two model value wrappers rather than their current strings, while
                // the data attribute below holds the strings as read at this moment.
                localSpnThisRequestWasCancelledByTheBuGen.Text = new StringFormatValueWrapper() {FormatString =  new StringValueWrapper("This Request was cancelled by the buyer {0} on {1}"), Values = new CustomList<IValueWrapper<System.String>>(new IValueWrapper<System.String>[] {
                                this.Model.CancelCompanyName,
                                this.Model.RequestCancelDateString})};
                this._spnThisRequestWasCancelledByTheBuGen = localSpnThisRequestWasCancelledByTheBuGen;
                // Text was just assigned a StringFormatValueWrapper, so this check passes on this
                // path and the attribute is always written here.
                if ((this._spnThisRequestWasCancelledByTheBuGen.Text is StringFormatValueWrapper))
                {
                    // One entry per placeholder, in placeholder order, each with an empty Key; a
                    // value that is missing becomes an empty string. For example, company name
                    // present as "Acme" and no date gives
                    // [{Key:"",Value:"Acme"},{Key:"",Value:""}].
                    List<Object> l__spnThisRequestWasCancelledByTheBuGenToResp = new List<Object>() {
                        new { Key = string.Empty, Value = this.Model.CancelCompanyName.HasValue ? this.Model.CancelCompanyName.Value.ToString() : string.Empty },
                        new { Key = string.Empty, Value = this.Model.RequestCancelDateString.HasValue ? this.Model.RequestCancelDateString.Value.ToString() : string.Empty }
                    };
                    // The list is serialized by the shared JSON helper into an
                    // HTML-attribute-ready string under data-sentencevalues, replacing any earlier
                    // value under that key.
                    this._spnThisRequestWasCancelledByTheBuGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(l__spnThisRequestWasCancelledByTheBuGenToResp);
                }
            }
        }
        
        /// <summary>
        /// Builds the line break between the cancellation sentence and the external comments; it
        /// has no children.
        /// </summary>
        public virtual void InitializeContainerRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelReqCancelRow1ReqCancelRow1Cell2CanceledBreaklineElement()
        {
            if ((this._tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2BrkCanceledBreakline == null))
            {
                MVCViewBreakline localTblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2BrkCanceledBreakline = new MVCViewBreakline(null);
                localTblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2BrkCanceledBreakline.Controller = this;
                localTblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2BrkCanceledBreakline.Id = "tblContainer_trRowCanceled_tdRowCanceledCell1_divRequestCanceledPanel_tblReqCancel_" +
                    "trReqCancelRow1_tdReqCancelRow1Cell2_brkCanceledBreakline";
                localTblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2BrkCanceledBreakline.ParentElement = this._tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2;
                this._tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2BrkCanceledBreakline = localTblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2BrkCanceledBreakline;
            }
        }
        
        /// <summary>
        /// Builds the external-comments span with no text of its own set here.
        /// </summary>
        public virtual void InitializeCanceldMessageExternalCommnetsElement()
        {
            if ((this._spnCanceldMessageExternalCommnets == null))
            {
                MVCViewSpan localSpnCanceldMessageExternalCommnets = new MVCViewSpan(null);
                localSpnCanceldMessageExternalCommnets.Controller = this;
                localSpnCanceldMessageExternalCommnets.Id = "spnCanceldMessageExternalCommnets";
                // Visible only when the current notice has cancel data whose ExternalComments has
                // a value; like the sentence span, this is read lazily through the delegate.
                localSpnCanceldMessageExternalCommnets.IsVisible = new DelegateValueWrapper<Boolean?>(() =>
                            this.Model.CurrentNotice.Value.ContractNoticeCancelData.HasValue && this.Model.CurrentNotice.Value.ContractNoticeCancelData.Value.ExternalComments.HasValue);
                localSpnCanceldMessageExternalCommnets.ParentElement = this._tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2;
                this._spnCanceldMessageExternalCommnets = localSpnCanceldMessageExternalCommnets;
                // The data attribute is written only if Text already holds a
                // StringFormatValueWrapper; when it does not, the span gets no data-sentencevalues
                // attribute.
                if ((this._spnCanceldMessageExternalCommnets.Text is StringFormatValueWrapper))
                {
                    List<Object> l__spnCanceldMessageExternalCommnetsToResp = new List<Object>();
                    StringFormatValueWrapper convertedl__spnCanceldMessageExternalCommnets = (this._spnCanceldMessageExternalCommnets.Text as StringFormatValueWrapper);
                    // Walks the format values in order, turning each into an entry with an empty
                    // Key and its current string, or an empty string when the wrapper has no
                    // value.
                    foreach (IValueWrapper<System.String> item in convertedl__spnCanceldMessageExternalCommnets.Values)
                    {
                        l__spnCanceldMessageExternalCommnetsToResp.Add(new { Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }
                    this._spnCanceldMessageExternalCommnets.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(l__spnCanceldMessageExternalCommnetsToResp);
                }
            }
        }
        
        /// <summary>
        /// Builds the outer container's map row, parented to the container table field, with one
        /// cell.
        /// </summary>
        public virtual void InitializeContainerMapRowElement()
        {
            if ((this._tblContainerTrMapRow == null))
            {
                MVCViewTableRow localTblContainerTrMapRow = new MVCViewTableRow(null);
                localTblContainerTrMapRow.Controller = this;
                localTblContainerTrMapRow.Id = "tblContainer_trMapRow";
                localTblContainerTrMapRow.ParentElement = this._tblContainer;
                this._tblContainerTrMapRow = localTblContainerTrMapRow;
                // Cells must exist before the cell is added; the cell initializer runs first so
                // the field holds the cell when Add reads it.
                this._tblContainerTrMapRow.Cells = new MVCViewTableCellCollection();
                this.InitializeContainerMapRowCell1Element();
                this._tblContainerTrMapRow.Cells.Add(this._tblContainerTrMapRowTdCell1);
            }
        }
    }
}
