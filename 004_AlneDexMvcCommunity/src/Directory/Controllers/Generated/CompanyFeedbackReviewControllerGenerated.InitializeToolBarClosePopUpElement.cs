/*
 * Builds, on demand, the view-element tree for part of a company feedback review screen: two
 * toolbar buttons, and a chain of table rows, cells, a field set and a nested table leading down
 * to the review text area. Each Initialize method checks its backing field, and only when that
 * field is null does it create and configure the element and store it there, so a second call does
 * nothing. A parent assigns its own field before calling the child's Initialize method, because
 * the child reads that field for its ParentElement, and then adds the child field to its Cells or
 * ChildElements collection. The close button's and the review row's visibility is held in
 * delegates that read the Model whenever they are evaluated.
 */
namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System;
    using System.Linq.Expressions;
    using Directory.Controllers;
    using AlneDex.Services.Community.Contracts.Directory;
    using AlneDex.Mvc.Community.Directory.Controllers;
    using AlneDex.Mvc.Community.Directory.Models;
    using AlneDex.Mvc.Community;
    using System.Security.Policy;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Models;
    using Fenlalio.CommonLibrary.Attributes;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tree;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
    using Fenlalio.ReferenceData.Services.Contracts;
    using AlneDex.Mvc.Community;
    using AlneDex.Mvc.Community.Directory;
    
    
    public abstract partial class CompanyFeedbackReviewControllerGenerated : CommunityControllerBase<CompanyFeedbackReviewModel>
    {
        /// <summary>
        /// Creates the close button once; a later call finds _tbToolBarBtnClosePopUp set and
        /// returns. The button takes _tbToolBar as its parent, so that field should already hold
        /// the toolbar when this runs, or the parent link is left null.
        /// </summary>
        public virtual void InitializeToolBarClosePopUpElement()
        {
            if ((this._tbToolBarBtnClosePopUp == null))
            {
                AlneDex.Mvc.Community.Directory.Controllers.Generated.CompanyFeedbackReviewControllerGenerated localBase = this;
                // One wrapper is shared by help text, title and text, so all three show the same
                // "Close" string.
                StringValueWrapper strSentenceValueWrapper = new StringValueWrapper("Close");
                MVCViewButton mVCViewButton = new MVCViewButton("Community.Directory.CompanyFeedbackReview.tbToolBar_btnClosePopUp");
                mVCViewButton.Controller = this;
                mVCViewButton.Id = "tbToolBar_btnClosePopUp";
                // The lambda reads Model each time the wrapper is evaluated, not when the button
                // is built, so visibility follows later model changes. It is true when the view is
                // shown as a pop-up or the controller is a support controller; for example,
                // DisplayViewAsPopup false with IsSupportController true still gives true. The
                // double .Value assumes both the outer wrapper and its inner nullable hold a
                // value.
                mVCViewButton.IsVisible = new DelegateValueWrapper<bool?>(() => ((bool?)(this.Model.DisplayViewAsPopup.Value.Value
                                || this.IsSupportController)));
                mVCViewButton.ParentElement = this._tbToolBar;
                mVCViewButton.HelpText = strSentenceValueWrapper;
                mVCViewButton.Title = strSentenceValueWrapper;
                mVCViewButton.Text = strSentenceValueWrapper;
                // Assigning through localBase writes the same field as this, since localBase
                // refers to this instance.
                localBase._tbToolBarBtnClosePopUp = mVCViewButton;
                // Only when the text is a format wrapper are its argument values exported to the
                // client; otherwise the data-sentencevalues attribute is left unset.
                if ((this._tbToolBarBtnClosePopUp.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> valueParams = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper strMessage = (StringFormatValueWrapper)(this._tbToolBarBtnClosePopUp.Text);
                    // Each format argument becomes an entry with an empty key, and an argument
                    // without a value contributes an empty string, so the list keeps one entry per
                    // argument in order; with arguments "A" and an unset one, the values are "A"
                    // and "".
                    foreach (IValueWrapper<string> param in strMessage.Values)
                    {
                        valueParams.Add(new {
                            key = "",
                            value = param.HasValue ? param.Value : ""
                        });
                    }
                    // The list is serialized through the helper for use as an HTML attribute value
                    // on the button.
                    this._tbToolBarBtnClosePopUp.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(valueParams);
                }
                // The click calls the named JavaScript method on the client; no server action is
                // attached to this button here.
                this._tbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView",
                });
            }
        }
        
        /// <summary>
        /// Builds the back button once, with the same shared text and format-argument handling as
        /// the close button but with no visibility delegate, so no condition set here hides it.
        /// </summary>
        public virtual void InitializeToolBarBackElement()
        {
            if ((this._tbToolBarBtnBack == null))
            {
                StringValueWrapper strSentenceValueWrapper = new StringValueWrapper("Back");
                MVCViewButton mVCViewButton = new MVCViewButton("Community.Directory.CompanyFeedbackReview.tbToolBar_btnBack");
                mVCViewButton.Controller = this;
                mVCViewButton.Id = "tbToolBar_btnBack";
                mVCViewButton.ParentElement = this._tbToolBar;
                mVCViewButton.HelpText = strSentenceValueWrapper;
                mVCViewButton.Title = strSentenceValueWrapper;
                mVCViewButton.Text = strSentenceValueWrapper;
                this._tbToolBarBtnBack = mVCViewButton;
                if ((this._tbToolBarBtnBack.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> valueParams = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper strMessage = (StringFormatValueWrapper)(this._tbToolBarBtnBack.Text);
                    foreach (IValueWrapper<string> param in strMessage.Values)
                    {
                        valueParams.Add(new {
                            key = "",
                            value = param.HasValue ? param.Value : ""
                        });
                    }
                    this._tbToolBarBtnBack.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(valueParams);
                }
                // Clicking redirects to the Index action of the CompanyFeedbackManagement
                // controller in this controller's area.
                this._tbToolBarBtnBack.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "CompanyFeedbackManagement",
                    ActionName = "Index",
                });
                // The key passed here names the same controller and action as the redirect, in
                // Controller.Action form, together with the button it applies to.
                GetServiceActionConfiguration(new String[] {
                            "CompanyFeedbackManagement.Index"}, this._tbToolBarBtnBack);
            }
        }
        
        /// <summary>
        /// Builds the title row, then its only cell. The row field is set before the cell's
        /// Initialize method runs, because the cell takes this field as its ParentElement;
        /// reversing the order would leave the cell's parent null.
        /// </summary>
        public virtual void InitializeMainFormMainTableRowTitleElement()
        {
            if ((this._frmMainFormTblMainTableTrRowTitle == null))
            {
                _frmMainFormTblMainTableTrRowTitle = new MVCViewTableRow(null);
                _frmMainFormTblMainTableTrRowTitle.Controller = this;
                _frmMainFormTblMainTableTrRowTitle.Id = "frmMainForm_tblMainTable_trRowTitle";
                _frmMainFormTblMainTableTrRowTitle.ParentElement = this._frmMainFormTblMainTable;
                _frmMainFormTblMainTableTrRowTitle.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableRowTitleCell1Element();
                _frmMainFormTblMainTableTrRowTitle.Cells.Add(_frmMainFormTblMainTableTrRowTitleTdCell1);
            }
        }
        
        /// <summary>
        /// The cell and its page title are linked both ways: the title's ParentElement is this
        /// cell, and the cell's ChildElements holds the title once it is built.
        /// </summary>
        public virtual void InitializeMainFormMainTableRowTitleCell1Element()
        {
            if ((this._frmMainFormTblMainTableTrRowTitleTdCell1 == null))
            {
                _frmMainFormTblMainTableTrRowTitleTdCell1 = new MVCViewTableCell(null);
                _frmMainFormTblMainTableTrRowTitleTdCell1.Controller = this;
                _frmMainFormTblMainTableTrRowTitleTdCell1.Id = "frmMainForm_tblMainTable_trRowTitle_tdCell1";
                _frmMainFormTblMainTableTrRowTitleTdCell1.ParentElement = this._frmMainFormTblMainTableTrRowTitle;
                _frmMainFormTblMainTableTrRowTitleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableRowTitleCell1ActionTitleElement();
                _frmMainFormTblMainTableTrRowTitleTdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRowTitleTdCell1SpnActionTitle);
            }
        }
        
        /// <summary>
        /// The title's help text, tooltip and text all come from the perspective placeholder
        /// helpers with the key "Title"; the text helper also receives the title element itself.
        /// </summary>
        public virtual void InitializeMainFormMainTableRowTitleCell1ActionTitleElement()
        {
            if ((this._frmMainFormTblMainTableTrRowTitleTdCell1SpnActionTitle == null))
            {
                _frmMainFormTblMainTableTrRowTitleTdCell1SpnActionTitle = new MVCViewPageTitle(null);
                _frmMainFormTblMainTableTrRowTitleTdCell1SpnActionTitle.Controller = this;
                _frmMainFormTblMainTableTrRowTitleTdCell1SpnActionTitle.Id = "frmMainForm_tblMainTable_trRowTitle_tdCell1_spnActionTitle";
                _frmMainFormTblMainTableTrRowTitleTdCell1SpnActionTitle.ParentElement = this._frmMainFormTblMainTableTrRowTitleTdCell1;
                _frmMainFormTblMainTableTrRowTitleTdCell1SpnActionTitle.HelpText = InitializePerspectivePlaceholderHelpText("Title");
                _frmMainFormTblMainTableTrRowTitleTdCell1SpnActionTitle.Title = InitializePerspectivePlaceholderToolTip("Title");
                _frmMainFormTblMainTableTrRowTitleTdCell1SpnActionTitle.Text = InitializePerspectivePlaceholderValue("Title", _frmMainFormTblMainTableTrRowTitleTdCell1SpnActionTitle);
                InitializePerspectivePlaceholderValue("Title", _frmMainFormTblMainTableTrRowTitleTdCell1SpnActionTitle);
            }
        }
        
        /// <summary>
        /// Builds the row holding the justification field set; whether it shows depends on both the
        /// current perspective and the feedback state.
        /// </summary>
        public virtual void InitializeMainFormMainTableReviewRowElement()
        {
            if ((this._frmMainFormTblMainTableTrReviewRow == null))
            {
                AlneDex.Mvc.Community.Directory.Controllers.Generated.CompanyFeedbackReviewControllerGenerated localBase = this;
                MVCViewTableRow mVCViewTableRow = new MVCViewTableRow(null);
                mVCViewTableRow.Controller = this;
                mVCViewTableRow.Id = "frmMainForm_tblMainTable_trReviewRow";
                // Worked cases: the Cancel perspective shows the row whatever the state; Review
                // shows it only for PendingApproval or UnderReview; View shows it only for
                // UnderReview, Rejected or Approved. So Review with Approved, or any perspective
                // other than Cancel with no state, yields false. Because of short-circuiting,
                // Feedback.Value is read only when the perspective is Review or View.
                mVCViewTableRow.IsVisible = new DelegateValueWrapper<bool?>(() => ((bool?)(object.Equals(this.Model.CurrentPerspective, CompanyFeedbackReviewPerspectiveEnum.Cancel) 
                                    || (object.Equals(this.Model.CurrentPerspective, CompanyFeedbackReviewPerspectiveEnum.Review) 
                                    && (this.Model.Feedback.Value.State.HasValue 
                                    && (object.Equals(this.Model.Feedback.Value.State.Value, AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackStateDataContract.PendingApproval) 
                                    || object.Equals(this.Model.Feedback.Value.State.Value, AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackStateDataContract.UnderReview)))) 
                                    || (object.Equals(this.Model.CurrentPerspective, CompanyFeedbackReviewPerspectiveEnum.View) 
                                    && (this.Model.Feedback.Value.State.HasValue 
                                    && (object.Equals(this.Model.Feedback.Value.State.Value, AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackStateDataContract.UnderReview) 
                                    || object.Equals(this.Model.Feedback.Value.State.Value, AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackStateDataContract.Rejected) 
                                    || object.Equals(this.Model.Feedback.Value.State.Value, AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackStateDataContract.Approved)))))));
                mVCViewTableRow.ParentElement = this._frmMainFormTblMainTable;
                // The row is stored before its cell is built, since the cell's ParentElement reads
                // this field.
                localBase._frmMainFormTblMainTableTrReviewRow = mVCViewTableRow;
                _frmMainFormTblMainTableTrReviewRow.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableReviewRowCell1Element();
                _frmMainFormTblMainTableTrReviewRow.Cells.Add(_frmMainFormTblMainTableTrReviewRowTdCell1);
            }
        }
        
        /// <summary>
        /// Creates the review row's single cell; its one child is the field set from
        /// InitializeReviewFieldSetElement, added after that call has filled _fdsReviewFieldSet.
        /// </summary>
        public virtual void InitializeMainFormMainTableReviewRowCell1Element()
        {
            if ((this._frmMainFormTblMainTableTrReviewRowTdCell1 == null))
            {
                _frmMainFormTblMainTableTrReviewRowTdCell1 = new MVCViewTableCell(null);
                _frmMainFormTblMainTableTrReviewRowTdCell1.Controller = this;
                _frmMainFormTblMainTableTrReviewRowTdCell1.Id = "frmMainForm_tblMainTable_trReviewRow_tdCell1";
                _frmMainFormTblMainTableTrReviewRowTdCell1.ParentElement = this._frmMainFormTblMainTableTrReviewRow;
                _frmMainFormTblMainTableTrReviewRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeReviewFieldSetElement();
                _frmMainFormTblMainTableTrReviewRowTdCell1.ChildElements.Add(_fdsReviewFieldSet);
            }
        }
        
        /// <summary>
        /// The field set's legend, title and help text share the "Justification" wrapper.
        /// SentenceCode carries the element code with a ScreenElementHelpText suffix, separate from
        /// the code passed to the constructor.
        /// </summary>
        public virtual void InitializeReviewFieldSetElement()
        {
            if ((this._fdsReviewFieldSet == null))
            {
                StringValueWrapper strSentenceValueWrapper = new StringValueWrapper("Justification");
                _fdsReviewFieldSet = new MVCViewFieldSet("Community.Directory.CompanyFeedbackReview.fdsReviewFieldSet");
                _fdsReviewFieldSet.Controller = this;
                _fdsReviewFieldSet.Id = "fdsReviewFieldSet";
                _fdsReviewFieldSet.ParentElement = this._frmMainFormTblMainTableTrReviewRowTdCell1;
                _fdsReviewFieldSet.HelpText = strSentenceValueWrapper;
                _fdsReviewFieldSet.Title = strSentenceValueWrapper;
                _fdsReviewFieldSet.Legend = strSentenceValueWrapper;
                _fdsReviewFieldSet.SentenceCode = "Community.Directory.CompanyFeedbackReview.fdsReviewFieldSet.ScreenElementHelpText";
                _fdsReviewFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeReviewFieldSetReviewTableElement();
                _fdsReviewFieldSet.ChildElements.Add(_fdsReviewFieldSetTblReviewTable);
            }
        }
        
        /// <summary>
        /// The nested table takes the "Form" CSS class and holds one row, which is added only after
        /// that row is fully built.
        /// </summary>
        public virtual void InitializeReviewFieldSetReviewTableElement()
        {
            if ((this._fdsReviewFieldSetTblReviewTable == null))
            {
                _fdsReviewFieldSetTblReviewTable = new MVCViewTable(null);
                _fdsReviewFieldSetTblReviewTable.Controller = this;
                _fdsReviewFieldSetTblReviewTable.Id = "fdsReviewFieldSet_tblReviewTable";
                _fdsReviewFieldSetTblReviewTable.CssClass = "Form";
                _fdsReviewFieldSetTblReviewTable.ParentElement = this._fdsReviewFieldSet;
                _fdsReviewFieldSetTblReviewTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeReviewFieldSetReviewTableRow1Element();
                _fdsReviewFieldSetTblReviewTable.ChildElements.Add(_fdsReviewFieldSetTblReviewTableTrRow1);
            }
        }
        
        /// <summary>
        /// Same pattern one level down: the row is stored first, then its single cell is built and
        /// added to Cells.
        /// </summary>
        public virtual void InitializeReviewFieldSetReviewTableRow1Element()
        {
            if ((this._fdsReviewFieldSetTblReviewTableTrRow1 == null))
            {
                _fdsReviewFieldSetTblReviewTableTrRow1 = new MVCViewTableRow(null);
                _fdsReviewFieldSetTblReviewTableTrRow1.Controller = this;
                _fdsReviewFieldSetTblReviewTableTrRow1.Id = "fdsReviewFieldSet_tblReviewTable_trRow1";
                _fdsReviewFieldSetTblReviewTableTrRow1.ParentElement = this._fdsReviewFieldSetTblReviewTable;
                _fdsReviewFieldSetTblReviewTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeReviewFieldSetReviewTableRow1Cell1Element();
                _fdsReviewFieldSetTblReviewTableTrRow1.Cells.Add(_fdsReviewFieldSetTblReviewTableTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// Innermost cell: it calls InitializeFeedbackReviewElement to fill _txaFeedbackReview,
        /// then adds that element as its only child, ending the chain that starts at the review
        /// row.
        /// </summary>
        public virtual void InitializeReviewFieldSetReviewTableRow1Cell1Element()
        {
            if ((this._fdsReviewFieldSetTblReviewTableTrRow1TdCell1 == null))
            {
                _fdsReviewFieldSetTblReviewTableTrRow1TdCell1 = new MVCViewTableCell(null);
                _fdsReviewFieldSetTblReviewTableTrRow1TdCell1.Controller = this;
                _fdsReviewFieldSetTblReviewTableTrRow1TdCell1.Id = "fdsReviewFieldSet_tblReviewTable_trRow1_tdCell1";
                _fdsReviewFieldSetTblReviewTableTrRow1TdCell1.ParentElement = this._fdsReviewFieldSetTblReviewTableTrRow1;
                _fdsReviewFieldSetTblReviewTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeFeedbackReviewElement();
                _fdsReviewFieldSetTblReviewTableTrRow1TdCell1.ChildElements.Add(_txaFeedbackReview);
            }
        }
    }
}
