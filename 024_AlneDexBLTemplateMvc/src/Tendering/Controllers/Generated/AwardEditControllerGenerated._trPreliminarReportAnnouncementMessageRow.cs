/*
 * Builds, on demand, the award edit screen's view elements that show the preliminary report's
 * announcement message, plus the button that sends the report. Each Initialize method creates its
 * element only while its field is still null, binds it to this controller and to a parent element
 * read from another field, and registers it through AddViewElementInstance. Two text areas bind
 * the same AnnouncementMessage node, and the award's base state decides which one is shown.
 * Building row 5 builds its cell, which builds the send button; each field is stored before its
 * child is made, so the child finds its parent.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using BSF = AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.Services.Contracts.DocumentsManager;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    
    
    /// <summary>
    /// Class that contains the properties that help in the manipulation of the view's components in ViewModels. This class is inherited by the equivalent specific class but can also be used directly
    /// </summary>
    /// <remarks>
    /// This file is part of the code generation and is automatically generated. It should never be modified.
	/// All modifications regarding customization of the MVCControllers have to be made in the subclasses of this class.
    /// </remarks>
    public abstract partial class AwardEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<Models.AwardEditModel>
    {
        
        /// <summary>
        /// Row that holds the announcement cells; cell 3 reads it as its ParentElement when built,
        /// so it must be set before InitializePreliminarReportAnnouncementMessageRowCell3Element
        /// runs.
        /// </summary>
        protected MVCViewTableRow _trPreliminarReportAnnouncementMessageRow;
        
        /// <summary>
        /// Label given to the rich text area as its AssociatedLabel; it is read when that area is
        /// built, so if it is still null then, the area gets no label.
        /// </summary>
        protected MVCViewLabel _lblContentBody;
        
        /// <summary>
        /// Cell that both announcement text areas take as ParentElement at creation; it must be set
        /// before either area is initialized.
        /// </summary>
        protected MVCViewTableCell _trPreliminarReportAnnouncementMessageRowTdCell2;
        
        protected MVCViewRichTextArea _rtxaAnnoucementArea;

        protected MVCViewTextArea _txaAnnoucementTextArea;
        
        protected MVCViewTableCell _trPreliminarReportAnnouncementMessageRowTdCell3;
        
        /// <summary>
        /// Row shown only when final documents exist and the send action is available; it holds
        /// cell 1, which holds the send button.
        /// </summary>
        protected MVCViewTableRow _fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow5;
        
        protected MVCViewTableCell _fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow5TdCell1;
        
        protected MVCViewButton _btnSendPreliminaryReport;
        
        
        public virtual void InitializeAnnoucementAreaElement()
        {
            if ((this._rtxaAnnoucementArea == null))
            {
                StringValueWrapper localizedStringValueWrapper = new StringValueWrapper(@"");
                AwardEditControllerGenerated o = this;
                // IsVisible is a delegate evaluated whenever visibility is read, but IsEnabled is
                // computed once here. With base state 0 at build time the area is visible and
                // enabled, and if the state later changes it hides while keeping the enabled value
                // from build time. ValueNode resolves the node on each access, while Value holds
                // the node taken now; the area accepts up to 10000 characters and starts in
                // Browsing mode.
                this._rtxaAnnoucementArea = new MVCViewRichTextArea("BusinessLine.Tendering.AwardEdit.rtxaAnnoucementArea")
                {
                    Controller = this,
                    Id = "rtxaAnnoucementArea",
                    Name = "rtxaAnnoucementArea",
                    ValueNode = (() => this.Model.CurrentPreliminaryReport.Value.AnnouncementMessage),
                    CssClass = "TinyMCEFenlalioTextArea",
                    Width = new Unit("100%"),
                    Height = new Unit("200px"),
                    IsVisible = new DelegateValueWrapper<Boolean?>(() => ((this.Model.CurrentAward.Value.BaseState.Value == ((AwardStateDataContract)(0))))),
                    IsEnabled = (this.Model.CurrentAward.Value.BaseState.Value == ((AwardStateDataContract)(0))),
                    ParentElement = _trPreliminarReportAnnouncementMessageRowTdCell2,
                    HelpText = localizedStringValueWrapper,
                    Title = localizedStringValueWrapper,
                    Value = this.Model.CurrentPreliminaryReport.Value.AnnouncementMessage,
                    MaxLength = 10000,
                    Mode = (MVCViewRichTextAreaModeEnum.Browsing),
                };
                this._rtxaAnnoucementArea.AssociatedLabel = this._lblContentBody;
                // Because && short-circuits, HasValue is tested before Value is read in this
                // condition; when the report is missing, or its message node is null or disabled,
                // no identifier is attached and the node keeps its current NodeId.
                if (this.Model.CurrentPreliminaryReport.HasValue && ((this.Model.CurrentPreliminaryReport.Value.AnnouncementMessage != null) && this.Model.CurrentPreliminaryReport.Value.AnnouncementMessage.IsEnabled))
                {
                    // The identifier links the node to this area by name, with the label text and
                    // sentence code of lblContentBody. InitializeAnnoucementTextAreaElement writes
                    // its own identifier to the same NodeId, so whichever of the two methods runs
                    // last owns it.
                    MVCViewElementNodeIdentifier localNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentPreliminaryReport.Value.AnnouncementMessage);
                    localNodeId.Name = "rtxaAnnoucementArea";
                    localNodeId.Label = (new StringValueWrapper(@"Announcement Message:"));
                    localNodeId.SentenceCode = (new StringValueWrapper(@"BusinessLine.Tendering.AwardEdit.lblContentBody"));
                    this.Model.CurrentPreliminaryReport.Value.AnnouncementMessage.NodeId = localNodeId;
                }
                // Registered under the key "AnnoucementArea", which differs from the element's Id.
                this.AddViewElementInstance("AnnoucementArea", this._rtxaAnnoucementArea);
            }
        }

        public virtual void InitializeAnnoucementTextAreaElement()
        {
            if ((this._txaAnnoucementTextArea == null))
            {
                StringValueWrapper localizedStringValueWrapper = new StringValueWrapper(@"");
                AwardEditControllerGenerated o = this;
                // Shown for every base state except 0, the exact complement of the rich area, so
                // one of the two is visible for any state. It is always disabled and only displays
                // the message; no height or length limit is set.
                this._txaAnnoucementTextArea = new MVCViewTextArea("BusinessLine.Tendering.AwardEdit.txaAnnoucementTextArea")
                {
                    Controller = this,
                    Id = "txaAnnoucementTextArea",
                    Name = "txaAnnoucementTextArea",
                    ValueNode = (() => this.Model.CurrentPreliminaryReport.Value.AnnouncementMessage),
                    CssClass = "TinyMCEFenlalioTextArea",
                    Width = new Unit("100%"),
                    IsVisible = new DelegateValueWrapper<Boolean?>(() => ((this.Model.CurrentAward.Value.BaseState.Value != ((AwardStateDataContract)(0))))),
                    IsEnabled = false,
                    ParentElement = _trPreliminarReportAnnouncementMessageRowTdCell2,
                    HelpText = localizedStringValueWrapper,
                    Title = localizedStringValueWrapper,
                    Value = this.Model.CurrentPreliminaryReport.Value.AnnouncementMessage,
                };
                // Same guard as the rich area, but the identifier gets only a Name, with no label
                // or sentence code.
                if (this.Model.CurrentPreliminaryReport.HasValue && ((this.Model.CurrentPreliminaryReport.Value.AnnouncementMessage != null) && this.Model.CurrentPreliminaryReport.Value.AnnouncementMessage.IsEnabled))
                {
                    MVCViewElementNodeIdentifier localNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentPreliminaryReport.Value.AnnouncementMessage);
                    localNodeId.Name = "txaAnnoucementTextArea";
                    this.Model.CurrentPreliminaryReport.Value.AnnouncementMessage.NodeId = localNodeId;
                }
                this.AddViewElementInstance("AnnoucementTextArea", this._txaAnnoucementTextArea);
            }
        }
        
        public virtual void InitializePreliminarReportAnnouncementMessageRowCell3Element()
        {
            if ((this._trPreliminarReportAnnouncementMessageRowTdCell3 == null))
            {
                AwardEditControllerGenerated o = this;
                // Cell 3 carries the "Validation" CSS class and receives no child elements here.
                MVCViewTableCell trPreliminarReportAnnouncementMessageRow_tdCell3_LocalVar = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trPreliminarReportAnnouncementMessageRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trPreliminarReportAnnouncementMessageRow,
                };
                // o refers to this, so this stores the cell in the field checked above, and later
                // calls skip creation.
                o._trPreliminarReportAnnouncementMessageRowTdCell3 = trPreliminarReportAnnouncementMessageRow_tdCell3_LocalVar;
                this.AddViewElementInstance("PreliminarReportAnnouncementMessageRowCell3", this._trPreliminarReportAnnouncementMessageRowTdCell3);
            }
        }
        
        public virtual void InitializePreliminaryReportSectionPreliminaryReportTableRow5Element()
        {
            if ((this._fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow5 == null))
            {
                AwardEditControllerGenerated o = this;
                // Visibility is evaluated on each read. With 2 final documents and the action flag
                // true the row shows; with 0 documents, or with the flag false or missing, it
                // hides. The flag is read only after a positive count, and object.Equals matches
                // only a true value.
                MVCViewTableRow fdsPreliminaryReportSection_tblPreliminaryReportTable_trRow5_LocalVar = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsPreliminaryReportSection_tblPreliminaryReportTable_trRow5",
                    IsVisible = new DelegateValueWrapper<Boolean?>(() => ((this.Model.PreliminaryReportFinalDocuments.HasValue && ((this.Model.PreliminaryReportFinalDocuments.Value.ChildNodesCount > 0) && object.Equals(this.Model.IsSendPreliminaryReportActionAvailable.Value.Value, true)))) ),
                    ParentElement = _fdsPreliminaryReportSectionTblPreliminaryReportTable,
                };
                // Stored before the cell is built because the cell reads this field as its
                // ParentElement; building the cell first would leave it with a null parent.
                o._fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow5 = fdsPreliminaryReportSection_tblPreliminaryReportTable_trRow5_LocalVar;
                // A fresh collection replaces any earlier one before the cell is added below.
                this._fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow5.Cells = new MVCViewTableCellCollection();
                // If the cell field is already set, this call returns at once and the existing
                // cell is added.
                this.InitializePreliminaryReportSectionPreliminaryReportTableRow5Cell1Element();
                this._fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow5.Cells.Add(this._fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow5TdCell1);
                this.AddViewElementInstance("PreliminaryReportSectionPreliminaryReportTableRow5", this._fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow5);
            }
        }
        
        public virtual void InitializePreliminaryReportSectionPreliminaryReportTableRow5Cell1Element()
        {
            if ((this._fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow5TdCell1 == null))
            {
                AwardEditControllerGenerated o = this;
                MVCViewTableCell fdsPreliminaryReportSection_tblPreliminaryReportTable_trRow5_tdCell1_LocalVar = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsPreliminaryReportSection_tblPreliminaryReportTable_trRow5_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow5,
                };
                // A column span of 2 makes the button cell cover both columns of the table.
                fdsPreliminaryReportSection_tblPreliminaryReportTable_trRow5_tdCell1_LocalVar.ColumnSpan = new IntValueWrapper(2);
                // Stored before the button is built, since the button reads this field as its
                // ParentElement.
                o._fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow5TdCell1 = fdsPreliminaryReportSection_tblPreliminaryReportTable_trRow5_tdCell1_LocalVar;
                // The child collection must exist before the button is added to it on the next
                // lines.
                this._fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSendPreliminaryReportElement();
                this._fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow5TdCell1.ChildElements.Add(this._btnSendPreliminaryReport);
                this._fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow5TdCell1.ColumnSpan = new IntValueWrapper(2);
                this.AddViewElementInstance("PreliminaryReportSectionPreliminaryReportTableRow5Cell1", this._fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow5TdCell1);
            }
        }
        
        public virtual void InitializeSendPreliminaryReportElement()
        {
            if ((this._btnSendPreliminaryReport == null))
            {
                // The same "Send" wrapper serves as help text, title and button text.
                StringValueWrapper localizedStringValueWrapper = new StringValueWrapper(@"Send");
                AwardEditControllerGenerated o = this;
                this._btnSendPreliminaryReport = new MVCViewButton("BusinessLine.Tendering.AwardEdit.btnSendPreliminaryReport")
                {
                    Controller = this,
                    Id = "btnSendPreliminaryReport",
                    CssClass = "btn btn-secondary btn-sm btn-main",
                    ParentElement = _fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow5TdCell1,
                    HelpText = localizedStringValueWrapper,
                    Title = localizedStringValueWrapper,
                    Text = localizedStringValueWrapper,
                };
                // Runs only when Text is a format wrapper. Each format value becomes an entry with
                // an empty UntrustedValue and the literal as TrustedValue, or empty when it has no
                // value. For values "A" and a missing one, the data-sentencevalues attribute holds
                // two entries with TrustedValue "A" and "".
                if ((this._btnSendPreliminaryReport.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper StringFormatValueWrapperTemp = (this._btnSendPreliminaryReport.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> oneStringLiteral in StringFormatValueWrapperTemp.Values)
                    {
                        sentenceValues.Add(new {UntrustedValue = string.Empty, TrustedValue = (oneStringLiteral.HasValue ? oneStringLiteral.Value : string.Empty )});
                    }
                    this._btnSendPreliminaryReport.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // A click sends the form by AJAX to this controller's SendPreliminaryReport action
                // in the same area, and the form stays blocked while the request runs.
                this._btnSendPreliminaryReport.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "SendPreliminaryReport",
                    UseAjax = true,
                    BlockForm = true,
                });
                // The button is passed with the service action key
                // "AwardEdit.SendPreliminaryReport" after its click trigger is attached, and
                // before it is registered.
                this.GetServiceActionConfiguration(new string[] {
                            "AwardEdit.SendPreliminaryReport"}, this._btnSendPreliminaryReport);
                // Registration comes last, so the instance is recorded with its trigger and
                // attributes already in place.
                this.AddViewElementInstance("SendPreliminaryReport", this._btnSendPreliminaryReport);
            }
        }
    }
}
