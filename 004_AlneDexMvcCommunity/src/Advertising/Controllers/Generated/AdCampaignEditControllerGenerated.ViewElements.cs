/*
 * Builds, on demand, the tree of view elements for an ad campaign edit screen: toolbar buttons and
 * links, plus the campaign details form table. Each Initialize…Element method creates its element
 * only while its backing field is null and stores it there. A container method assigns its own
 * field, creates an empty child collection, calls each child initializer and then adds the child's
 * field. A child copies its ParentElement from the parent's field when it is created, so a parent
 * must be built before its children or the child keeps a null parent. Toolbar elements attach
 * click triggers that post back to Save or SaveAndReturn over AJAX, call a client-side JavaScript
 * method, or redirect to a previous URL.
 */
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community.Common;
using AlneDex.Mvc.Community.Advertising.Models;
using Fenlalio.CommonLibrary.MvcLib.HttpClient;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Common.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated {
    public abstract partial class AdCampaignEditControllerGenerated : CommunityControllerBase<AdCampaignEditModel> {
        #region View Elements
    
        #region Elements
    
        /// <summary>
        /// Creates the top Save button once. Its help text, tooltip and caption all come from the
        /// "SaveButton" perspective placeholder. The button object is passed to the caption lookup,
        /// so it must exist before Text is set.
        /// </summary>
        public virtual void InitializeTopSaveElement() {
            if(_btnTopSave == null) {
                _btnTopSave = new MVCViewButton() {
                    Controller = this,
                    Id = @"btnTopSave",
                    CssClass = @"btn btn-secondary btn-sm",
                    ParentElement = _trTopButtonRowTdCell1TbToolBar,
                    HelpText = InitializePerspectivePlaceholderHelpText("SaveButton"),
                    Title = InitializePerspectivePlaceholderToolTip("SaveButton")
                };
                _btnTopSave.Text = InitializePerspectivePlaceholderValue("SaveButton", _btnTopSave);
                var perspectivePlaceholderJsonConfiguration_btnTopSave = InitializePerspectivePlaceholderValue("SaveButton", _btnTopSave);
                // Posts the form to this area and controller's Save action by AJAX.
                // BypassFormSubmit is false, so the form fields are sent. BlockForm locks the form
                // until the request returns, which keeps a second click from firing another save.
                _btnTopSave.OnClick.Add(new MVCViewElementPostBackTrigger() {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = @"Save",
                    UseAjax = true,
                    BlockForm = true
                });
                // Passes the finished button and a one-item list holding the "AdCampaignEdit.Save"
                // key to GetServiceActionConfiguration. It runs after the click trigger is added,
                // so it receives the fully configured button.
                GetServiceActionConfiguration(new List<string>() { "AdCampaignEdit.Save" } , _btnTopSave);
            }
        }
        
        /// <summary>
        /// Follows the same steps as the Save button, but uses the "SaveAndBack" placeholder key
        /// and posts to the SaveAndReturn action.
        /// </summary>
        public virtual void InitializeTopSaveAndReturnElement() {
            if(_btnTopSaveAndReturn == null) {
                _btnTopSaveAndReturn = new MVCViewButton() {
                    Controller = this,
                    Id = @"btnTopSaveAndReturn",
                    CssClass = @"btn btn-secondary btn-sm",
                    ParentElement = _trTopButtonRowTdCell1TbToolBar,
                    HelpText = InitializePerspectivePlaceholderHelpText("SaveAndBack"),
                    Title = InitializePerspectivePlaceholderToolTip("SaveAndBack")
                };
                _btnTopSaveAndReturn.Text = InitializePerspectivePlaceholderValue("SaveAndBack", _btnTopSaveAndReturn);
                var perspectivePlaceholderJsonConfiguration_btnTopSaveAndReturn = InitializePerspectivePlaceholderValue("SaveAndBack", _btnTopSaveAndReturn);
                _btnTopSaveAndReturn.OnClick.Add(new MVCViewElementPostBackTrigger() {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = @"SaveAndReturn",
                    UseAjax = true,
                    BlockForm = true
                });
                // Passes the "AdCampaignEdit.SaveAndReturn" key, matching the ActionName set in
                // the trigger above.
                GetServiceActionConfiguration(new List<string>() { "AdCampaignEdit.SaveAndReturn" } , _btnTopSaveAndReturn);
            }
        }
        
        /// <summary>
        /// Builds the toolbar button that closes a popup or support view. Its caption is the fixed
        /// text "Close" rather than a perspective placeholder.
        /// </summary>
        public virtual void InitializeTopButtonRowCell1ToolBarClosePopUpElement() {
            if(_trTopButtonRowTdCell1TbToolBarBtnClosePopUp == null) {
                // One wrapper instance serves as help text, tooltip and caption, so all three
                // always show the same string.
                var text_FieldText = new StringValueWrapper("Close");
                // IsVisible is a delegate, so it is evaluated when visibility is asked for, not
                // here. The button shows when the model says the view is displayed as a popup, or
                // when IsSupportController is true. Because of left-to-right evaluation, the popup
                // flag is read first.
                _trTopButtonRowTdCell1TbToolBarBtnClosePopUp = new MVCViewButton("Community.Advertising.AdCampaignEdit.trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp") {
                    Controller = this,
                    Id = @"trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
                    ParentElement = _trTopButtonRowTdCell1TbToolBar,
                    HelpText = text_FieldText,
                    Title = text_FieldText,
                    Text = text_FieldText
                };
                    // This block runs only when the caption is a format wrapper. It sends the
                    // format arguments to the client in a data-sentencevalues attribute.
                    if(_trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper) {
                        var wrappedSentenceValueList = new List<object>();
                        var wrapper = _trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
                        foreach(var value in wrapper.Values) {
                            // Each argument becomes an object with an empty SentenceCode, and an
                            // argument without a value becomes an empty string. For example,
                            // arguments "5" and a missing value serialize as
                            // [{SentenceCode:"",Value:"5"},{SentenceCode:"",Value:""}].
                            wrappedSentenceValueList.Add(new {SentenceCode = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
                        }
                        _trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrappedSentenceValueList);
                    }
                // Clicking runs the client-side CloseModalSupportView method. No postback trigger
                // is added, so no request goes to the server.
                _trTopButtonRowTdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {MethodName=@"CloseModalSupportView"});
            }
        }

        /// <summary>
        /// Builds the "Cancel" link in the toolbar. OpenInNewWindow is a delegate that always
        /// returns false, so the link opens in the same window.
        /// </summary>
        public virtual void InitializeTopButtonRowCell1ToolBarBackElement() {
            if(_trTopButtonRowTdCell1TbToolBarLnkBack == null) {
                var text_FieldText = new StringValueWrapper("Cancel");
                _trTopButtonRowTdCell1TbToolBarLnkBack = new MVCViewLink("Community.Advertising.AdCampaignEdit.nullCancel") {
                    Controller = this,
                    Id = @"trTopButtonRow_tdCell1_tbToolBar_lnkBack",
                    CssClass = @"LinkBack",
                    ParentElement = _trTopButtonRowTdCell1TbToolBar,
                    HelpText = text_FieldText,
                    Title = text_FieldText,
                    Text = text_FieldText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                    // Uses the same sentence-value serialization as the close button, applied to
                    // the link's caption.
                    if(_trTopButtonRowTdCell1TbToolBarLnkBack.Text is StringFormatValueWrapper) {
                        var wrappedSentenceValueList = new List<object>();
                        var wrapper = _trTopButtonRowTdCell1TbToolBarLnkBack.Text as StringFormatValueWrapper;
                        foreach(var value in wrapper.Values) {
                            wrappedSentenceValueList.Add(new {SentenceCode = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
                        }
                        _trTopButtonRowTdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrappedSentenceValueList);
                    }
                // Clicking redirects back to a previous page. Referer is a lambda, so
                // Model.PreviousContextUrl is read when the trigger uses it, not when the link is
                // built. That URL can therefore change on the model after initialization.
                _trTopButtonRowTdCell1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() { 
					Controller = this,
					Referer = () => Model.PreviousContextUrl});
            }
        }
                
        /// <summary>
        /// Builds the single row of the main form table that holds the campaign information. It is
        /// parented to _frmMainFormTblMain.
        /// </summary>
        public virtual void InitializeCampaignInformationRowElement() {
            if(_trCampaignInformationRow == null) {
                _trCampaignInformationRow = new MVCViewTableRow() {
                    Controller = this,
                    Id = @"trCampaignInformationRow",
                    ParentElement = _frmMainFormTblMain
                };
                // The cell collection must exist before the child cell is added. A fresh
                // collection is made only inside the null guard, so repeated calls never add the
                // cell twice.
                _trCampaignInformationRow.Cells = new MVCViewTableCellCollection();
                // The row field is already assigned at this point, so the new cell's ParentElement
                // refers to this row. If the cell had been built earlier, it is added anyway but
                // keeps whatever parent it captured then.
                InitializeCampaignInformationRowCampaignInformationCellElement();
                _trCampaignInformationRow.Cells.Add(_trCampaignInformationRowTdCampaignInformationCell);
            }
        }
                
        /// <summary>
        /// Builds the one cell of the information row. The Add calls below fix its child order: the
        /// campaign details field set, a break element, then the campaign owner field set.
        /// </summary>
        public virtual void InitializeCampaignInformationRowCampaignInformationCellElement() {
            if(_trCampaignInformationRowTdCampaignInformationCell == null) {
                _trCampaignInformationRowTdCampaignInformationCell = new MVCViewTableCell() {
                    Controller = this,
                    Id = @"trCampaignInformationRow_tdCampaignInformationCell",
                    ParentElement = _trCampaignInformationRow
                };
                _trCampaignInformationRowTdCampaignInformationCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Overrides of these virtual initializers must still assign the matching field.
                // The line after each call adds that field, so a field that stays null would be
                // added as a null child.
                InitializeCampaignInformationAreaP2GenElement();
                _trCampaignInformationRowTdCampaignInformationCell.ChildElements.Add(_fdsCampaignInformationAreaP2Gen);
                InitializeCampaignInformationRowCampaignInformationCellCampaignInformationBreakElement();
                _trCampaignInformationRowTdCampaignInformationCell.ChildElements.Add(_trCampaignInformationRowTdCampaignInformationCellBrkCampaignInformationBreak);
                InitializeCampaignOwnerAreaElement();
                _trCampaignInformationRowTdCampaignInformationCell.ChildElements.Add(_fdsCampaignOwnerArea);
            }
        }
                
        /// <summary>
        /// Builds the field set whose legend, title and help text are the fixed text "Campaign
        /// Details". SentenceCode holds the key for its screen-element help text.
        /// </summary>
        public virtual void InitializeCampaignInformationAreaP2GenElement() {
            if(_fdsCampaignInformationAreaP2Gen == null) {
                var text_FieldText = new StringValueWrapper("Campaign Details");
                _fdsCampaignInformationAreaP2Gen = new MVCViewFieldSet("Community.Advertising.AdCampaignEdit.fdsCampaignInformationAreaP2Gen") {
                    Controller = this,
                    Id = @"fdsCampaignInformationAreaP2Gen",
                    ParentElement = _trCampaignInformationRowTdCampaignInformationCell,
                    HelpText = text_FieldText,
                    Title = text_FieldText,
                    Legend = text_FieldText,
                    SentenceCode = "Community.Advertising.AdCampaignEdit.fdsCampaignInformationAreaP2Gen.ScreenElementHelpText"
                };
                // The field set holds a single child, the campaign information table built next.
                _fdsCampaignInformationAreaP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeCampaignInformationAreaP2GenCampaignInformationElement();
                _fdsCampaignInformationAreaP2Gen.ChildElements.Add(_fdsCampaignInformationAreaP2GenTblCampaignInformation);
            }
        }
                
        /// <summary>
        /// Builds the campaign information form table with the "Form" CSS class. Rows are added in
        /// this fixed order: Name, Description, Target, StartDate, EndDate, Plafond.
        /// </summary>
        public virtual void InitializeCampaignInformationAreaP2GenCampaignInformationElement() {
            if(_fdsCampaignInformationAreaP2GenTblCampaignInformation == null) {
                _fdsCampaignInformationAreaP2GenTblCampaignInformation = new MVCViewTable() {
                    Controller = this,
                    Id = @"fdsCampaignInformationAreaP2Gen_tblCampaignInformation",
                    CssClass = @"Form",
                    ParentElement = _fdsCampaignInformationAreaP2Gen
                };
                _fdsCampaignInformationAreaP2GenTblCampaignInformation.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Each row initializer runs after this table's field is set, so every row's
                // ParentElement resolves to this table.
                InitializeCampaignInformationAreaP2GenCampaignInformationNameRowElement();
                _fdsCampaignInformationAreaP2GenTblCampaignInformation.ChildElements.Add(_fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRow);
                InitializeCampaignInformationAreaP2GenCampaignInformationDescriptionRowElement();
                _fdsCampaignInformationAreaP2GenTblCampaignInformation.ChildElements.Add(_fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRow);
                InitializeCampaignInformationAreaP2GenCampaignInformationTargetRowElement();
                _fdsCampaignInformationAreaP2GenTblCampaignInformation.ChildElements.Add(_fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRow);
                InitializeCampaignInformationAreaP2GenCampaignInformationStartDateRowElement();
                _fdsCampaignInformationAreaP2GenTblCampaignInformation.ChildElements.Add(_fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRow);
                InitializeCampaignInformationAreaP2GenCampaignInformationEndDateRowElement();
                _fdsCampaignInformationAreaP2GenTblCampaignInformation.ChildElements.Add(_fdsCampaignInformationAreaP2GenTblCampaignInformationTrEndDateRow);
                InitializeCampaignInformationAreaP2GenCampaignInformationPlafondRowElement();
                _fdsCampaignInformationAreaP2GenTblCampaignInformation.ChildElements.Add(_fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRow);
            }
        }
                
        /// <summary>
        /// Builds the Name row with three cells in order: the label, the value cell and the
        /// validation cell.
        /// </summary>
        public virtual void InitializeCampaignInformationAreaP2GenCampaignInformationNameRowElement() {
            if(_fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRow == null) {
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRow = new MVCViewTableRow() {
                    Controller = this,
                    Id = @"fdsCampaignInformationAreaP2Gen_tblCampaignInformation_trNameRow",
                    ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformation
                };
                // Each cell initializer runs right before its cell is added, so the row's Cells
                // collection follows the order of the calls.
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRow.Cells = new MVCViewTableCellCollection();
                InitializeCampaignInformationAreaP2GenCampaignInformationNameRowNameLabelCellElement();
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRow.Cells.Add(_fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdNameLabelCell);
                InitializeCampaignInformationAreaP2GenCampaignInformationNameRowNameCellElement();
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRow.Cells.Add(_fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdNameCell);
                InitializeCampaignInformationAreaP2GenCampaignInformationNameRowValidationElement();
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRow.Cells.Add(_fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdValidation);
            }
        }
                
        /// <summary>
        /// Builds the label cell of the Name row. Its "Label" CSS class distinguishes it from the
        /// value cell next to it.
        /// </summary>
        public virtual void InitializeCampaignInformationAreaP2GenCampaignInformationNameRowNameLabelCellElement() {
            if(_fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdNameLabelCell == null) {
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdNameLabelCell = new MVCViewTableCell() {
                    Controller = this,
                    Id = @"fdsCampaignInformationAreaP2Gen_tblCampaignInformation_trNameRow_tdNameLabelCell",
                    CssClass = @"Label",
                    ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRow
                };
                // The label cell holds only the Name label.
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdNameLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeNameLabelElement();
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdNameLabelCell.ChildElements.Add(_lblNameLabel);
            }
        }
                
        /// <summary>
        /// Builds the "Name" label. AssociatedElementId ties it to the element whose id is
        /// "txtNameGen", so that id must match the Name input's Id.
        /// </summary>
        public virtual void InitializeNameLabelElement() {
            if(_lblNameLabel == null) {
                var text_FieldText = new StringValueWrapper("Name");
                _lblNameLabel = new MVCViewLabel("Community.Advertising.AdCampaignEdit.lblNameLabel") {
                    Controller = this,
                    Id = @"lblNameLabel",
                    ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdNameLabelCell,
                    HelpText = text_FieldText,
                    Title = text_FieldText,
                    Text = text_FieldText,
                    AssociatedElementId = @"txtNameGen"
                };
                    // Uses the same sentence-value serialization as the toolbar elements. It adds
                    // the attribute only when the label text is a format wrapper.
                    if(_lblNameLabel.Text is StringFormatValueWrapper) {
                        var wrappedSentenceValueList = new List<object>();
                        var wrapper = _lblNameLabel.Text as StringFormatValueWrapper;
                        foreach(var value in wrapper.Values) {
                            wrappedSentenceValueList.Add(new {SentenceCode = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
                        }
                        _lblNameLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrappedSentenceValueList);
                    }
            }
        }

        #endregion

        #endregion
    }
}
