#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    
    /// <summary>
    /// ReplyAnalysisEditControllerGenerated controller class
    /// </summary>
    public abstract partial class ReplyAnalysisEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisEditModel> {
        /// <summary>
        /// Initializes MainFormMainTableRow2Cell1ContentAttachmentsContentRowCell1DivAttachments view element
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentAttachmentsContentRowCell1DivAttachmentsElement() {
            if ((this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrAttachmentsContentRowTdCell1DivDivAttachments == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv __mVCViewDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
                __mVCViewDiv.Controller = this;
                __mVCViewDiv.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trAttachmentsContentRow_tdCell1_divDivAttachments";
                __mVCViewDiv.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrAttachmentsContentRowTdCell1;
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrAttachmentsContentRowTdCell1DivDivAttachments = __mVCViewDiv;
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrAttachmentsContentRowTdCell1DivDivAttachments.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainFormMainTableRow2Cell1ContentAttachmentsContentRowCell1DivAttachmentsAttachmentsAnchorBarElement();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrAttachmentsContentRowTdCell1DivDivAttachments.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrAttachmentsContentRowTdCell1DivDivAttachmentsAncbarAttachmentsAnchorBar);
                this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentAttachmentsContentRowCell1DivAttachments", this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrAttachmentsContentRowTdCell1DivDivAttachments);
            }
        }
        /// <summary>
        /// Initializes MainFormMainTableRow2Cell1ContentAttachmentsContentRowCell1DivAttachmentsAttachmentsAnchorBar view element
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentAttachmentsContentRowCell1DivAttachmentsAttachmentsAnchorBarElement() {
            if ((this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrAttachmentsContentRowTdCell1DivDivAttachmentsAncbarAttachmentsAnchorBar == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __DefaultTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Back To Top");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewAnchorBar __mVCViewAnchorBar = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewAnchorBar("BusinessLine.Tendering.ReplyAnalysisEdit.frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trAttachmentsContentRow_tdCell1_divDivAttachments_ancbarAttachmentsAnchorBarSummaryAnchor");
                __mVCViewAnchorBar.Controller = this;
                __mVCViewAnchorBar.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trAttachmentsContentRow_tdCell1_divDivAttachments_ancbarAttachmentsAnchorBar";
                __mVCViewAnchorBar.CssClass = "AnchorContainer";
                __mVCViewAnchorBar.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrAttachmentsContentRowTdCell1DivDivAttachments;
                __mVCViewAnchorBar.HelpText = __DefaultTitle;
                __mVCViewAnchorBar.Title = __DefaultTitle;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewAnchorBar __mVCViewAnchorBar3 = __mVCViewAnchorBar;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink __mVCViewLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink();
                __mVCViewLink.Id = "GoToTop";
                __mVCViewLink.CssClass = "AnchorLink";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink __mVCViewLink4 = __mVCViewLink;
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __gToT = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
                __gToT.Value = this.GetGlobalSentenceValue(Fenlalio.CommonLibrary.MvcLib.Helpers.MvcLibSentencesSentences.MvcLibCommonMessages.GoToTop, Fenlalio.CommonLibrary.MvcLib.Helpers.MvcLibSentencesSentences.MvcLibCommonMessages.GoToTop_DefaultValue);
                __mVCViewLink4.Text = __gToT;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink __mVCViewLink5 = __mVCViewLink;
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __href = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
                __href.Value = "#Top";
                __mVCViewLink5.Href = __href;
                __mVCViewAnchorBar3.GoToTop = __mVCViewLink;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewAnchorBar __mVCViewAnchorBar6 = __mVCViewAnchorBar;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAnchor __mVCViewAnchor12 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAnchor("BusinessLine.Tendering.ReplyAnalysisEdit.frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trAttachmentsContentRow_tdCell1_divDivAttachments_ancbarAttachmentsAnchorBarSummaryAnchor");
                __mVCViewAnchor12.Id = "SummaryAnchor";
                __mVCViewAnchor12.CssClass = "AnchorLabel jumptarget";
                __mVCViewAnchor12.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Attachments");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAnchor __mVCViewAnchor13 = __mVCViewAnchor12;
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __summ = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
                __summ.Value = "Attachments";
                __mVCViewAnchor13.Name = __summ;
                __mVCViewAnchorBar6.Anchor = __mVCViewAnchor12;
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrAttachmentsContentRowTdCell1DivDivAttachmentsAncbarAttachmentsAnchorBar = __mVCViewAnchorBar;
                this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentAttachmentsContentRowCell1DivAttachmentsAttachmentsAnchorBar", this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrAttachmentsContentRowTdCell1DivDivAttachmentsAncbarAttachmentsAnchorBar);
            }
        }
        /// <summary>
        /// Initializes AttachmentsP3Gen view element
        /// </summary>
        public virtual void InitializeAttachmentsP3GenElement() {
            if ((this._fdsAttachmentsP3Gen == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __defaultLegend = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Attachments");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet __mVCViewFieldSet = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.Tendering.ReplyAnalysisEdit.fdsAttachmentsP3Gen");
                __mVCViewFieldSet.Controller = this;
                __mVCViewFieldSet.Id = "fdsAttachmentsP3Gen";
                __mVCViewFieldSet.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrAttachmentsContentRowTdCell1;
                __mVCViewFieldSet.SentenceCode = "BusinessLine.Tendering.ReplyAnalysisEdit.fdsAttachmentsP3Gen";
                this._fdsAttachmentsP3Gen = __mVCViewFieldSet;
                _fdsAttachmentsP3Gen.Legend = __defaultLegend;
                _fdsAttachmentsP3Gen.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeGridAttachmentsElement();
                _fdsAttachmentsP3Gen.ChildElements.Add(_grdGridAttachments);
                this.InitializeAttachmentsP3GenButtonsElement();
                _fdsAttachmentsP3Gen.ChildElements.Add(_fdsAttachmentsP3GenDivButtons);
                this.AddViewElementInstance("AttachmentsP3Gen", _fdsAttachmentsP3Gen);
            }
        }
    }
}

#pragma warning restore 1591
