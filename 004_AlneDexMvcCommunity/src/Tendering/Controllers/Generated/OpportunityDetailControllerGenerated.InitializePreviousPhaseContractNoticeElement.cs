/*
 * Builds part of the OpportunityDetail page's view-element tree: a link to the previous-phase
 * contract notice, plus the description and legal-framework rows of the request summary detail
 * table. Each Initialize method creates its element only when its backing field is still null, so
 * calling it again leaves the existing element as it is. Row methods create the row, then call
 * each cell method and add the cell; cell methods call their child methods in the same way. A
 * child's ParentElement is read from the parent's field at creation time, so a parent must be
 * assigned before its children are built. Visibility and span values are delegates over Model that
 * are read later, while link and span texts are copied from Model once, when the element is built.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ModelBinding;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using StarterSTSLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Services.Client;
using Fenlalio.CommonLibrary.MvcLib.Translator;
using Fenlalio.ReferenceData.Services.Client;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.CommonBusiness.Services.Contracts.Reference;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Services.Client;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.CommonBusiness.Mvc.ViewElements;
using AlneDex.Mvc.Community.Controllers;




namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    
    
    /// <summary>
    /// The view element generated user controller for 'OpportunityDetail'.
    /// </summary>
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel> {
        
        /// <summary>
        /// Builds the link shown in the related-notice cell. Clicking it opens this page's Index
        /// action in a modal dialog for the previous-phase notice, so the same page shows the
        /// earlier notice.
        /// </summary>
        public virtual void InitializePreviousPhaseContractNoticeElement() {
            // The null check makes the method idempotent: a second call keeps the first link, its
            // trigger and its attributes, and does not add a second OnClick trigger.
            if ((_lnkPreviousPhaseContractNotice == null)) {
                _lnkPreviousPhaseContractNotice = new MVCViewLink(null);
                _lnkPreviousPhaseContractNotice.Controller = this;
                _lnkPreviousPhaseContractNotice.Id = "lnkPreviousPhaseContractNotice";
                // The parent cell is not built in this method. If that field is still null here,
                // the link gets a null parent, so the cell's initializer has to assign it before
                // calling this method.
                _lnkPreviousPhaseContractNotice.ParentElement = _fdsRequestSummaryInfoTblDetailTrRowPreviousPhaseTdCell3TblRelatedNoticeTrRow1TdCell2;
                // The text is read once from the current notice; later changes to the model do not
                // update it. The same value is passed below as the noticeUID argument, so the link
                // shows the identifier of the notice it opens.
                _lnkPreviousPhaseContractNotice.Text = Model.CurrentNotice.Value.PreviousPhaseContractNotice;
                // Opening in a new window is always false because the click trigger below shows
                // the target in a modal dialog instead.
                _lnkPreviousPhaseContractNotice.OpenInNewWindow = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => {
                        return false;
                    });
                // When the text is a format wrapper, each substitute value is collected into an
                // object with an empty Type and its value, using an empty string where the value
                // is missing. The list is serialized into the data-sentencevalues attribute. For
                // example, two values "A" and a missing one give entries with Value "A" and "".
                if ((_lnkPreviousPhaseContractNotice.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    global::System.Collections.Generic.List<object> substituteValues0 = new global::System.Collections.Generic.List<object>();
                    global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper expressionValue0 = (_lnkPreviousPhaseContractNotice.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value1 in expressionValue0.Values) {
                        substituteValues0.Add(new {
                                    Type = string.Empty, 
                                    Value = (value1.HasValue ? value1.Value : string.Empty)});
                    }
                    _lnkPreviousPhaseContractNotice.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(substituteValues0);
                }
                // The trigger is added to the link's existing OnClick collection, not to a new
                // one, so triggers that are already registered stay in place.
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTriggerCollection onClick0 = _lnkPreviousPhaseContractNotice.OnClick;
                {
                    // The dialog is 850 wide by 650 high, with no outer scroll bar but with a
                    // scrollable inner frame. Escape does not close it, ModalClose is true, and
                    // the title is shown.
                    global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger triggerInstance0 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger();
                    triggerInstance0.ModalDialogId = "OpportunityDetailModal";
                    triggerInstance0.DialogHeight = 650;
                    triggerInstance0.DialogWidth = 850;
                    triggerInstance0.ScrollBar = false;
                    triggerInstance0.EscClose = false;
                    triggerInstance0.ModalClose = true;
                    triggerInstance0.ShowTitle = true;
                    triggerInstance0.IframeScrollBar = true;
                    // Area, controller and action together point back at OpportunityDetail/Index,
                    // so the modal loads this same page.
                    triggerInstance0.AreaName = AREA_NAME;
                    triggerInstance0.ControllerName = "OpportunityDetail";
                    triggerInstance0.ActionName = "Index";
                    // There is exactly one argument, noticeUID, carrying the previous-phase notice
                    // value. The Index action uses it to choose which notice to show.
                    triggerInstance0.Arguments = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "noticeUID", 
                                        Value = Model.CurrentNotice.Value.PreviousPhaseContractNotice}});
                    onClick0.Add(triggerInstance0);
                    // The base class receives the action key "OpportunityDetail.Index", which
                    // matches the trigger's controller and action, together with the link. If the
                    // trigger target changes, this key should change with it.
                    base.GetServiceActionConfiguration(new string[] {
                                "OpportunityDetail.Index"}, _lnkPreviousPhaseContractNotice);
                }
            }
        }
        
        /// <summary>
        /// Builds the description row with three cells (label, field, validation), in that order.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoDetailRowDescriptionElement() {
            if ((_fdsRequestSummaryInfoTblDetailTrRowDescription == null)) {
                _fdsRequestSummaryInfoTblDetailTrRowDescription = new MVCViewTableRow(null);
                _fdsRequestSummaryInfoTblDetailTrRowDescription.Controller = this;
                _fdsRequestSummaryInfoTblDetailTrRowDescription.Id = "fdsRequestSummaryInfo_tblDetail_trRowDescription";
                _fdsRequestSummaryInfoTblDetailTrRowDescription.IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
                        // Evaluated whenever visibility is read, not at build time. &&
                        // short-circuits, so the notice's Description is only read when the
                        // DisplayRequestDescription flag is true; the row shows only when the flag
                        // is true and the notice has a description.
                        return (Model.DisplayRequestDescription.Value.Value && Model.CurrentNotice.Value.Description.HasValue);
                    });
                _fdsRequestSummaryInfoTblDetailTrRowDescription.ParentElement = _fdsRequestSummaryInfoTblDetail;
                _fdsRequestSummaryInfoTblDetailTrRowDescription.Cells = new MVCViewTableCellCollection();
                // The row field was assigned above, so each cell created here gets this row as its
                // parent. Each cell is added right after it is built, which keeps the label,
                // field, validation order.
                this.InitializeRequestSummaryInfoDetailRowDescriptionCell1Element();
                _fdsRequestSummaryInfoTblDetailTrRowDescription.Cells.Add(_fdsRequestSummaryInfoTblDetailTrRowDescriptionTdCell1);
                this.InitializeRequestSummaryInfoDetailRowDescriptionCell2Element();
                _fdsRequestSummaryInfoTblDetailTrRowDescription.Cells.Add(_fdsRequestSummaryInfoTblDetailTrRowDescriptionTdCell2);
                this.InitializeRequestSummaryInfoDetailRowDescriptionCell3Element();
                _fdsRequestSummaryInfoTblDetailTrRowDescription.Cells.Add(_fdsRequestSummaryInfoTblDetailTrRowDescriptionTdCell3);
            }
        }
        
        /// <summary>
        /// Label cell: uses CSS class "Label" and holds the "Description:" label as its only child.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoDetailRowDescriptionCell1Element() {
            if ((_fdsRequestSummaryInfoTblDetailTrRowDescriptionTdCell1 == null)) {
                _fdsRequestSummaryInfoTblDetailTrRowDescriptionTdCell1 = new MVCViewTableCell(null);
                _fdsRequestSummaryInfoTblDetailTrRowDescriptionTdCell1.Controller = this;
                _fdsRequestSummaryInfoTblDetailTrRowDescriptionTdCell1.Id = "fdsRequestSummaryInfo_tblDetail_trRowDescription_tdCell1";
                _fdsRequestSummaryInfoTblDetailTrRowDescriptionTdCell1.CssClass = "Label";
                _fdsRequestSummaryInfoTblDetailTrRowDescriptionTdCell1.ParentElement = _fdsRequestSummaryInfoTblDetailTrRowDescription;
                _fdsRequestSummaryInfoTblDetailTrRowDescriptionTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDescriptionGenElement();
                _fdsRequestSummaryInfoTblDetailTrRowDescriptionTdCell1.ChildElements.Add(_lblDescriptionGen);
            }
        }
        
        /// <summary>
        /// Builds the static "Description:" label. One wrapper instance is shared by its help text,
        /// title and text, so all three show the same string.
        /// </summary>
        public virtual void InitializeDescriptionGenElement() {
            if ((_lblDescriptionGen == null)) {
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper labelTextValueWrapper0 = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Description:");
                // The constructor argument is a separate dotted key string, not the displayed
                // text. The displayed text comes from the wrapper set below.
                _lblDescriptionGen = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblDescriptionGen");
                _lblDescriptionGen.Controller = this;
                _lblDescriptionGen.Id = "lblDescriptionGen";
                _lblDescriptionGen.ParentElement = _fdsRequestSummaryInfoTblDetailTrRowDescriptionTdCell1;
                _lblDescriptionGen.HelpText = labelTextValueWrapper0;
                _lblDescriptionGen.Title = labelTextValueWrapper0;
                _lblDescriptionGen.Text = labelTextValueWrapper0;
                // Same substitute-value serialization as the link. It only adds the attribute if
                // the label text is a format wrapper.
                if ((_lblDescriptionGen.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    global::System.Collections.Generic.List<object> substituteValues0 = new global::System.Collections.Generic.List<object>();
                    global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper expressionValue0 = (_lblDescriptionGen.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value1 in expressionValue0.Values) {
                        substituteValues0.Add(new {
                                    Type = string.Empty, 
                                    Value = (value1.HasValue ? value1.Value : string.Empty)});
                    }
                    _lblDescriptionGen.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(substituteValues0);
                }
            }
        }
        
        /// <summary>
        /// Field cell: uses CSS class "Field" and holds the span that shows the notice description.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoDetailRowDescriptionCell2Element() {
            if ((_fdsRequestSummaryInfoTblDetailTrRowDescriptionTdCell2 == null)) {
                _fdsRequestSummaryInfoTblDetailTrRowDescriptionTdCell2 = new MVCViewTableCell(null);
                _fdsRequestSummaryInfoTblDetailTrRowDescriptionTdCell2.Controller = this;
                _fdsRequestSummaryInfoTblDetailTrRowDescriptionTdCell2.Id = "fdsRequestSummaryInfo_tblDetail_trRowDescription_tdCell2";
                _fdsRequestSummaryInfoTblDetailTrRowDescriptionTdCell2.CssClass = "Field";
                _fdsRequestSummaryInfoTblDetailTrRowDescriptionTdCell2.ParentElement = _fdsRequestSummaryInfoTblDetailTrRowDescription;
                _fdsRequestSummaryInfoTblDetailTrRowDescriptionTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRequestSummaryInfoDetailRowDescriptionCell2DescriptionElement();
                _fdsRequestSummaryInfoTblDetailTrRowDescriptionTdCell2.ChildElements.Add(_fdsRequestSummaryInfoTblDetailTrRowDescriptionTdCell2SpnDescription);
            }
        }
        
        /// <summary>
        /// Builds the span that shows the current notice's description and ties the model node back
        /// to this span.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoDetailRowDescriptionCell2DescriptionElement() {
            if ((_fdsRequestSummaryInfoTblDetailTrRowDescriptionTdCell2SpnDescription == null)) {
                _fdsRequestSummaryInfoTblDetailTrRowDescriptionTdCell2SpnDescription = new MVCViewSpan(null);
                _fdsRequestSummaryInfoTblDetailTrRowDescriptionTdCell2SpnDescription.Controller = this;
                _fdsRequestSummaryInfoTblDetailTrRowDescriptionTdCell2SpnDescription.Id = "fdsRequestSummaryInfo_tblDetail_trRowDescription_tdCell2_spnDescription";
                // ValueNode is a delegate, so the description node is looked up each time it is
                // needed, not captured once.
                _fdsRequestSummaryInfoTblDetailTrRowDescriptionTdCell2SpnDescription.ValueNode = new global::System.Func<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => {
                        return Model.CurrentNotice.Value.Description;
                    });
                _fdsRequestSummaryInfoTblDetailTrRowDescriptionTdCell2SpnDescription.ParentElement = _fdsRequestSummaryInfoTblDetailTrRowDescriptionTdCell2;
                // Text is taken once, when the span is built. It is null when there is no current
                // notice or when the notice has no description, so the HasValue checks protect the
                // read of the notice.
                _fdsRequestSummaryInfoTblDetailTrRowDescriptionTdCell2SpnDescription.Text = (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.Description.HasValue ? Model.CurrentNotice.Value.Description : null);
                // Serializes substitute values only when the description text is a format wrapper,
                // in the same way as the label and link.
                if ((_fdsRequestSummaryInfoTblDetailTrRowDescriptionTdCell2SpnDescription.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    global::System.Collections.Generic.List<object> substituteValues1 = new global::System.Collections.Generic.List<object>();
                    global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper expressionValue1 = (_fdsRequestSummaryInfoTblDetailTrRowDescriptionTdCell2SpnDescription.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value2 in expressionValue1.Values) {
                        substituteValues1.Add(new {
                                    Type = string.Empty, 
                                    Value = (value2.HasValue ? value2.Value : string.Empty)});
                    }
                    _fdsRequestSummaryInfoTblDetailTrRowDescriptionTdCell2SpnDescription.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(substituteValues1);
                }
                // Each level is checked in turn (a notice exists, its Description is not null, the
                // node is enabled) before the node is written to. A disabled or missing
                // description keeps whatever NodeId it had before.
                if (Model.CurrentNotice.HasValue) {
                    if ((Model.CurrentNotice.Value.Description != null)) {
                        if (Model.CurrentNotice.Value.Description.IsEnabled) {
                            global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier siteMapIdentifier0 = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.Description);
                            // The identifier name repeats the span's Id string exactly, which
                            // links the model node to this element. Changing the Id above without
                            // changing this name would break that link.
                            siteMapIdentifier0.Name = "fdsRequestSummaryInfo_tblDetail_trRowDescription_tdCell2_spnDescription";
                            Model.CurrentNotice.Value.Description.NodeId = siteMapIdentifier0;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Validation cell: uses CSS class "Validation" and gets no child collection, so it stays
        /// empty.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoDetailRowDescriptionCell3Element() {
            if ((_fdsRequestSummaryInfoTblDetailTrRowDescriptionTdCell3 == null)) {
                _fdsRequestSummaryInfoTblDetailTrRowDescriptionTdCell3 = new MVCViewTableCell(null);
                _fdsRequestSummaryInfoTblDetailTrRowDescriptionTdCell3.Controller = this;
                _fdsRequestSummaryInfoTblDetailTrRowDescriptionTdCell3.Id = "fdsRequestSummaryInfo_tblDetail_trRowDescription_tdCell3";
                _fdsRequestSummaryInfoTblDetailTrRowDescriptionTdCell3.CssClass = "Validation";
                _fdsRequestSummaryInfoTblDetailTrRowDescriptionTdCell3.ParentElement = _fdsRequestSummaryInfoTblDetailTrRowDescription;
            }
        }
        
        /// <summary>
        /// Builds the legal-framework row the same way as the description row: three cells added in
        /// label, field, validation order.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoDetailRowLegalFrameWorkNameElement() {
            if ((_fdsRequestSummaryInfoTblDetailTrRowLegalFrameWorkName == null)) {
                _fdsRequestSummaryInfoTblDetailTrRowLegalFrameWorkName = new MVCViewTableRow(null);
                _fdsRequestSummaryInfoTblDetailTrRowLegalFrameWorkName.Controller = this;
                _fdsRequestSummaryInfoTblDetailTrRowLegalFrameWorkName.Id = "fdsRequestSummaryInfo_tblDetail_trRowLegalFrameWorkName";
                _fdsRequestSummaryInfoTblDetailTrRowLegalFrameWorkName.IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
                        // The operand order is the reverse of the description row. The name check
                        // runs first, and when it has no value the DisplayLegalFramework flag is
                        // never read. The row shows only when both are true.
                        return (Model.CurrentNotice.Value.SpecificLegalFrameWorkName.HasValue && Model.DisplayLegalFramework.Value.Value);
                    });
                _fdsRequestSummaryInfoTblDetailTrRowLegalFrameWorkName.ParentElement = _fdsRequestSummaryInfoTblDetail;
                _fdsRequestSummaryInfoTblDetailTrRowLegalFrameWorkName.Cells = new MVCViewTableCellCollection();
                // The row is assigned above, so the cells built here take it as their parent. The
                // field and validation cell methods are called the same way as the label cell.
                this.InitializeRequestSummaryInfoDetailRowLegalFrameWorkNameCell1Element();
                _fdsRequestSummaryInfoTblDetailTrRowLegalFrameWorkName.Cells.Add(_fdsRequestSummaryInfoTblDetailTrRowLegalFrameWorkNameTdCell1);
                this.InitializeRequestSummaryInfoDetailRowLegalFrameWorkNameCell2Element();
                _fdsRequestSummaryInfoTblDetailTrRowLegalFrameWorkName.Cells.Add(_fdsRequestSummaryInfoTblDetailTrRowLegalFrameWorkNameTdCell2);
                this.InitializeRequestSummaryInfoDetailRowLegalFrameWorkNameCell3Element();
                _fdsRequestSummaryInfoTblDetailTrRowLegalFrameWorkName.Cells.Add(_fdsRequestSummaryInfoTblDetailTrRowLegalFrameWorkNameTdCell3);
            }
        }
        
        /// <summary>
        /// Label cell for the legal-framework row: CSS class "Label", with a single label child.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoDetailRowLegalFrameWorkNameCell1Element() {
            if ((_fdsRequestSummaryInfoTblDetailTrRowLegalFrameWorkNameTdCell1 == null)) {
                _fdsRequestSummaryInfoTblDetailTrRowLegalFrameWorkNameTdCell1 = new MVCViewTableCell(null);
                _fdsRequestSummaryInfoTblDetailTrRowLegalFrameWorkNameTdCell1.Controller = this;
                _fdsRequestSummaryInfoTblDetailTrRowLegalFrameWorkNameTdCell1.Id = "fdsRequestSummaryInfo_tblDetail_trRowLegalFrameWorkName_tdCell1";
                _fdsRequestSummaryInfoTblDetailTrRowLegalFrameWorkNameTdCell1.CssClass = "Label";
                _fdsRequestSummaryInfoTblDetailTrRowLegalFrameWorkNameTdCell1.ParentElement = _fdsRequestSummaryInfoTblDetailTrRowLegalFrameWorkName;
                _fdsRequestSummaryInfoTblDetailTrRowLegalFrameWorkNameTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeGeneralLegalFrameWorkGenElement();
                _fdsRequestSummaryInfoTblDetailTrRowLegalFrameWorkNameTdCell1.ChildElements.Add(_lblGeneralLegalFrameWorkGen);
            }
        }
        
        /// <summary>
        /// Builds the static "General Legal FrameWork:" label. As with the description label, one
        /// wrapper is shared by its help text, title and text.
        /// </summary>
        public virtual void InitializeGeneralLegalFrameWorkGenElement() {
            if ((_lblGeneralLegalFrameWorkGen == null)) {
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper labelTextValueWrapper1 = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Legal FrameWork:");
                _lblGeneralLegalFrameWorkGen = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblGeneralLegalFrameWorkGen");
                _lblGeneralLegalFrameWorkGen.Controller = this;
                _lblGeneralLegalFrameWorkGen.Id = "lblGeneralLegalFrameWorkGen";
                _lblGeneralLegalFrameWorkGen.ParentElement = _fdsRequestSummaryInfoTblDetailTrRowLegalFrameWorkNameTdCell1;
                _lblGeneralLegalFrameWorkGen.HelpText = labelTextValueWrapper1;
                _lblGeneralLegalFrameWorkGen.Title = labelTextValueWrapper1;
                _lblGeneralLegalFrameWorkGen.Text = labelTextValueWrapper1;
                // Writes data-sentencevalues only when the label text is a format wrapper, with
                // missing values turned into empty strings.
                if ((_lblGeneralLegalFrameWorkGen.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    global::System.Collections.Generic.List<object> substituteValues0 = new global::System.Collections.Generic.List<object>();
                    global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper expressionValue0 = (_lblGeneralLegalFrameWorkGen.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value1 in expressionValue0.Values) {
                        substituteValues0.Add(new {
                                    Type = string.Empty, 
                                    Value = (value1.HasValue ? value1.Value : string.Empty)});
                    }
                    _lblGeneralLegalFrameWorkGen.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(substituteValues0);
                }
            }
        }
    }
}
