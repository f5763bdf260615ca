/*
 * Builds, on first request, the contract notice view's toolbar buttons and the row that shows a
 * cancelled notice, as view element objects bound to this controller and its Model. Each
 * Initialize method creates its element only while its field is null, then sets its id, styling,
 * parent and text, attaches a visibility delegate that reads Model when evaluated, and registers a
 * click trigger. The cancelled-notice elements form a chain: the row initializer calls the cell
 * initializer, which calls the panel initializer, which calls the inner table initializer, and
 * each adds the child field to its own collection only after that call returns.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>
    /// This file holds all the code regarding the controller ContractNoticeView
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {

        // Generated
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblContainerTrRowCanceledTdRowCanceledCell1;

        // Generated
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanel;

        // Generated
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancel;

        /// <summary>
        /// Initializes the Button _btnShowInterest
        /// </summary>
        // Generated
        public virtual void InitializeShowInterestElement()
        {
            // The null guard makes repeated calls harmless: the first button instance is kept, so
            // its OnClick list does not gain a second trigger and the service action configuration
            // is applied once.
            if (_btnShowInterest == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                StringValueWrapper textExpr_1 = new StringValueWrapper("I'm interested!");

                // Button
                this._btnShowInterest = new MVCViewButton("BusinessLine.Tendering.ContractNoticeView.btnShowInterest");
                this._btnShowInterest.Controller = this;
                this._btnShowInterest.Id = @"btnShowInterest";
                this._btnShowInterest.CssClass = @"btn btn-secondary btn-sm";
                // Shown only when the user may see the notice, user actions are on, no dossier
                // exists yet and the interest state is NoInterest. Because HasOpportunityDossier
                // must be false, the AllowShowInterest-or-HasOpportunityDossier clause reduces to
                // AllowShowInterest in practice. An empty HasOpportunityDossier value counts as
                // not false, and the && clauses are evaluated in order and stop on the first one
                // that is not true.
                this._btnShowInterest.IsVisible = new DelegateValueWrapper<bool?>(() => Model.HasAccessToContractNotice.Value == true && Model.UserActionsAvailable.Value == true && (Model.AllowShowInterest.Value == true || Model.HasOpportunityDossier.Value == true) && Model.HasOpportunityDossier.Value == false && Model.OpportunityDossierInterestState.Value == RelatedPPIStateDataContract.NoInterest);
                // ParentElement receives the reference _tbToolBar holds at this moment; it is not
                // read again, so a toolbar still null here leaves the button without a parent.
                this._btnShowInterest.ParentElement = this._tbToolBar;
                this._btnShowInterest.HelpText = textExpr_1;
                this._btnShowInterest.Title = textExpr_1;
                this._btnShowInterest.Text = textExpr_1;

                // Formatted string arguments
                if (this._btnShowInterest.Text is StringFormatValueWrapper)
                {
                    // Each format value becomes an object with an empty Currency and its text, or
                    // an empty string when it has none; for values "5" and an empty one this gives
                    // [{Currency:"",Value:"5"},{Currency:"",Value:""}], in the order of
                    // formatText.Values.
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatText = this._btnShowInterest.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatText.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Currency = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    }

                    // The list is serialized for an HTML attribute and stored as
                    // data-sentencevalues on the button.
                    this._btnShowInterest.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // A click calls the OpenShowRequestInterestPopUp action of this controller over
                // Ajax with GET, with BlockForm set.
                this._btnShowInterest.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ContractNoticeView",
                    ActionName = "OpenShowRequestInterestPopUp",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get
                });

                // The key joins controller and action name as
                // "ContractNoticeView.OpenShowRequestInterestPopUp", matching the trigger above;
                // renaming the action means changing both strings.
                this.GetServiceActionConfiguration(new string[] { "ContractNoticeView.OpenShowRequestInterestPopUp" }, _btnShowInterest);
            }
        }

        /// <summary>
        /// Initializes the Button _btnGoToOpportunity
        /// </summary>
        // Generated
        public virtual void InitializeGoToOpportunityElement()
        {
            // Same build-once guard as the other initializers, so the redirect trigger is added
            // once.
            if (_btnGoToOpportunity == null)
            {
                StringValueWrapper textExpr_1 = new StringValueWrapper("Go to Opportunity Dossier Work Area");

                // Button
                this._btnGoToOpportunity = new MVCViewButton("BusinessLine.Tendering.ContractNoticeView.btnGoToOpportunity");
                this._btnGoToOpportunity.Controller = this;
                this._btnGoToOpportunity.Id = @"btnGoToOpportunity";
                this._btnGoToOpportunity.CssClass = @"btn btn-secondary btn-sm";
                // Visibility depends only on a dossier identifier being present, not on the access
                // or user-action flags that the show-interest button checks.
                this._btnGoToOpportunity.IsVisible = new DelegateValueWrapper<bool?>(() => Model.OpportunityDossierUniqueIdentifier.HasValue);
                this._btnGoToOpportunity.ParentElement = this._tbToolBar;
                this._btnGoToOpportunity.HelpText = textExpr_1;
                this._btnGoToOpportunity.Title = textExpr_1;
                this._btnGoToOpportunity.Text = textExpr_1;

                // Formatted string arguments
                if (this._btnGoToOpportunity.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatText = this._btnGoToOpportunity.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatText.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Currency = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    }

                    this._btnGoToOpportunity.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // A click redirects to the Index action of OpportunityWorkarea in the same area.
                this._btnGoToOpportunity.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "OpportunityWorkarea",
                    ActionName = "Index",
                    Arguments = new MVCViewArgumentCollection
                    {
                        {
                            new MVCViewArgument()
                            {
                                // The argument value is read from Model when the trigger is built,
                                // once, unlike the IsVisible delegates, which read Model each time
                                // they are evaluated.
                                Name = @"docUniqueIdentifier",
                                Value = Model.OpportunityDossierUniqueIdentifier
                            }
                        }
                    }
                });

                // The configuration key "OpportunityWorkarea.Index" mirrors the redirect target,
                // not this controller's name.
                this.GetServiceActionConfiguration(new string[] { "OpportunityWorkarea.Index" }, _btnGoToOpportunity);
            }
        }

        /// <summary>
        /// Initializes the Button _tbToolBarBtnClosePopUp
        /// </summary>
        // Generated
        public virtual void InitializeToolBarClosePopUpElement()
        {
            if (_tbToolBarBtnClosePopUp == null)
            {
                StringValueWrapper textExpr_1 = new StringValueWrapper("Close");

                // Button
                this._tbToolBarBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.ContractNoticeView.tbToolBar_btnClosePopUp");
                this._tbToolBarBtnClosePopUp.Controller = this;
                this._tbToolBarBtnClosePopUp.Id = @"tbToolBar_btnClosePopUp";
                // The || stops at a true popup flag, so IsSupportController is read only when the
                // view is not shown as a popup.
                this._tbToolBarBtnClosePopUp.IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController);
                this._tbToolBarBtnClosePopUp.ParentElement = this._tbToolBar;
                this._tbToolBarBtnClosePopUp.HelpText = textExpr_1;
                this._tbToolBarBtnClosePopUp.Title = textExpr_1;
                this._tbToolBarBtnClosePopUp.Text = textExpr_1;

                // Formatted string arguments
                if (this._tbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatText = this._tbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatText.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Currency = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    }

                    this._tbToolBarBtnClosePopUp.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The click runs the client-side function CloseModalSupportView without a server
                // call, which is why no service action configuration is requested for this button.
                this._tbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        }

        /// <summary>
        /// Initializes the LinkButton _tbToolBarLnkBack
        /// </summary>
        // Generated
        public virtual void InitializeToolBarBackElement()
        {
            if (_tbToolBarLnkBack == null)
            {
                StringValueWrapper textExpr_1 = new StringValueWrapper("Cancel");

                // LinkButton
                this._tbToolBarLnkBack = new MVCViewLink("BusinessLine.Tendering.ContractNoticeView.nullCancel");
                this._tbToolBarLnkBack.Controller = this;
                this._tbToolBarLnkBack.Id = @"tbToolBar_lnkBack";
                this._tbToolBarLnkBack.CssClass = @"LinkBack";
                this._tbToolBarLnkBack.ParentElement = this._tbToolBar;
                this._tbToolBarLnkBack.HelpText = textExpr_1;
                this._tbToolBarLnkBack.Title = textExpr_1;
                this._tbToolBarLnkBack.Text = textExpr_1;
                // OpenInNewWindow is a delegate that always returns false, so the referer redirect
                // opens in the current window.
                this._tbToolBarLnkBack.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);

                // Formatted string arguments
                if (this._tbToolBarLnkBack.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatText = this._tbToolBarLnkBack.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatText.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Currency = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    }

                    this._tbToolBarLnkBack.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Referer is a lambda, so Model.PreviousContextUrl is read when the trigger uses
                // it, not when the link is built.
                this._tbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                {
                    Controller = this,
                    Referer = () => Model.PreviousContextUrl
                });
            }
        }

        /// <summary>
        /// Initializes the TableRow _tblContainerTrRowCanceled
        /// </summary>
        // Generated
        public virtual void InitializeContainerRowCanceledElement()
        {
            if (_tblContainerTrRowCanceled == null)
            {

                // TableRow
                this._tblContainerTrRowCanceled = new MVCViewTableRow(null);
                this._tblContainerTrRowCanceled.Controller = this;
                this._tblContainerTrRowCanceled.Id = @"tblContainer_trRowCanceled";
                // The && chain checks each level for null before reading the next, so a missing
                // notice or a missing cancel data object yields false; for a notice whose state is
                // not Cancelled the cancel data is never read.
                this._tblContainerTrRowCanceled.IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice != null && Model.CurrentNotice.Value != null && Model.CurrentNotice.Value.ContractNoticeState.Value == ContractNoticeStateDataContract.Cancelled && Model.CurrentNotice.Value.ContractNoticeCancelData != null && Model.CurrentNotice.Value.ContractNoticeCancelData.Value != null);
                this._tblContainerTrRowCanceled.ParentElement = this._tblContainer;
                // The collection is created before the cell initializer runs so that the Add below
                // has a target.
                this._tblContainerTrRowCanceled.Cells = new MVCViewTableCellCollection();
                // Must run before the Add: it fills _tblContainerTrRowCanceledTdRowCanceledCell1,
                // and swapping the two lines would add a null cell on first build.
                InitializeContainerRowCanceledRowCanceledCell1Element();
                // Only one cell is added, so the row has a single cell holding the cancellation
                // panel.
                this._tblContainerTrRowCanceled.Cells.Add(_tblContainerTrRowCanceledTdRowCanceledCell1);
            }
        }

        /// <summary>
        /// Initializes the TableCell _tblContainerTrRowCanceledTdRowCanceledCell1
        /// </summary>
        // Generated
        public virtual void InitializeContainerRowCanceledRowCanceledCell1Element()
        {
            // Guarded like the row, so a direct call after the row was built reuses the existing
            // cell.
            if (_tblContainerTrRowCanceledTdRowCanceledCell1 == null)
            {

                // TableCell
                this._tblContainerTrRowCanceledTdRowCanceledCell1 = new MVCViewTableCell(null);
                this._tblContainerTrRowCanceledTdRowCanceledCell1.Controller = this;
                this._tblContainerTrRowCanceledTdRowCanceledCell1.Id = @"tblContainer_trRowCanceled_tdRowCanceledCell1";
                // The cell's parent is the row field as it stands now; the row initializer sets
                // that field before calling here.
                this._tblContainerTrRowCanceledTdRowCanceledCell1.ParentElement = this._tblContainerTrRowCanceled;
                this._tblContainerTrRowCanceledTdRowCanceledCell1.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Fills the panel field that the next line adds to the cell's children.
                InitializeContainerRowCanceledRowCanceledCell1RequestCanceledPanelElement();
                this._tblContainerTrRowCanceledTdRowCanceledCell1.ChildElements.Add(_tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanel);
            }
        }

        /// <summary>
        /// Initializes the Div _tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanel
        /// </summary>
        // Generated
        public virtual void InitializeContainerRowCanceledRowCanceledCell1RequestCanceledPanelElement()
        {
            // Build-once guard; a second call leaves the existing panel and its children
            // untouched.
            if (_tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanel == null)
            {

                // Div
                this._tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanel = new MVCViewDiv(null);
                this._tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanel.Controller = this;
                this._tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanel.Id = @"tblContainer_trRowCanceled_tdRowCanceledCell1_divRequestCanceledPanel";
                // The RequestCanceledPanel class is applied to the div.
                this._tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanel.CssClass = @"RequestCanceledPanel";
                // The parent is the cell field, set by the cell initializer before it calls this
                // method.
                this._tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanel.ParentElement = this._tblContainerTrRowCanceledTdRowCanceledCell1;
                this._tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanel.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The inner table initializer must run first; the following Add stores whatever
                // the table field holds after that call.
                InitializeContainerRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelElement();
                this._tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanel.ChildElements.Add(_tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancel);
            }
        }
    }
}
