/*
 * Builds part of the view-element tree for the terms-of-use edit page: a Remove link and a Detail
 * link for each row of the versions grid, and the fourth row of the main form table, which holds a
 * toolbar with Back, Save and Close controls. The row, its cell, the toolbar and its buttons are
 * stored in controller fields and built lazily: each Initialize method creates its element only
 * while the field is null, then calls the initializers of its children and adds them. Calling the
 * row initializer once therefore builds the whole subtree, and later calls do nothing. Each
 * element records this controller and its parent. Click behaviour is attached as triggers on
 * OnClick, and GetServiceActionConfiguration receives the service action name tied to each link or
 * button.
 */
using System;
using System.Web.UI;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewHelpers;
using Fenlalio.CommonLibrary.MvcLib.Filtering;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Constants;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;

using AlneDex.Services.ReferenceData.Contracts;
using AlneDex.Services.Community.Contracts.Administration;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Common.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Community.Administration;
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
	public abstract partial class TermsOfUseEditControllerGenerated : CommunityControllerBase<TermsOfUseEditModel>
	{
	    /// <summary>
	    /// Builds a fresh Remove link on each call rather than caching it in a field, so the grid
	    /// can request one per row. The row index makes the id unique, so row 2 gives
	    /// "lnkRemoveLinkP3Gen_2". Visibility is a delegate read when it is evaluated, so the link
	    /// shows only while that row's version status is Draft.
	    /// </summary>
	    public virtual MVCViewLink InitializeRemoveLinkP3GenElement(MVCViewElement cRemoveColumn, TermsOfUseVersionModelValueNode item, int rowIdxVersionsGrid)
	        {
	            // One wrapper instance serves as the help text, title and visible text.
	            StringValueWrapper removeText = new	StringValueWrapper("Remove");
	            MVCViewLink removeLink = new MVCViewLink("Community.Administration.TermsOfUseEdit.lnkRemoveLinkP3Gen@")
	            {
	                Controller = this,
	                Id = $"lnkRemoveLinkP3Gen_{rowIdxVersionsGrid}",
	                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.Status.Value == VersionStatusDataContract.Draft),
	                ParentElement = cRemoveColumn,
	                HelpText = removeText,
	                Title = removeText,
	                Text = removeText,
	                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
	            };
	            // Runs only when the text is a format wrapper. Each of its values becomes an entry
	            // with an empty PropName and the value, or an empty string when it has none. The
	            // list is serialized into the data-sentencevalues HTML attribute.
	            if(removeLink.Text is StringFormatValueWrapper)
	            {
	                var sentenceValues = new List<object>();
	                var formatWrapper = removeLink.Text as StringFormatValueWrapper;
	                
	                foreach (IValueWrapper<string> value in formatWrapper.Values)
	                {
	                    sentenceValues.Add(new { PropName = string.Empty, PropValue = value.HasValue ? value.Value : string.Empty});
	                }
	                removeLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
	            }
	            // The braces that follow form a plain block, not a condition, so the click trigger
	            // is always added.
	            var onClickTriggers = ((MVCViewElement) removeLink).OnClick;
	            {
	                
	                // A click sends an Ajax GET to TermsOfUseEdit/RemoveDraft in this area, with
	                // the row's version id as "id". BlockForm keeps the form blocked while the
	                // call runs.
	                var callActionTrigger = new MVCViewElementCallActionTrigger
	                {
	                    AreaName = AREA_NAME,
	                    ControllerName = "TermsOfUseEdit",
	                    ActionName = "RemoveDraft",
	                    UseAjax = true,
	                    BlockForm = true,
	                    Method = HttpVerbs.Get,
	                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument{ Name = "id", Value = item.Value.Id })
	                };
	                onClickTriggers.Add(callActionTrigger);
	                // Registers the RemoveDraft service action against this link before it is
	                // returned.
	                GetServiceActionConfiguration(new[] { "TermsOfUseEdit.RemoveDraft" }, removeLink);
	                return removeLink;
	            }
	        }
	    /// <summary>
	    /// Same per-row pattern as the Remove link, but no IsVisible is set here, so every row gets
	    /// a Detail link.
	    /// </summary>
	    public virtual MVCViewLink InitializeDetailLinkP3GenElement(MVCViewElement cDetailColumn, TermsOfUseVersionModelValueNode item, int rowIdxVersionsGrid)
	        {
	            StringValueWrapper detailText = new	StringValueWrapper("Detail");
	            MVCViewLink detailLink = new MVCViewLink("Community.Administration.TermsOfUseEdit.lnkDetailLinkP3Gen@")
	            {
	                Controller = this,
	                Id = $"lnkDetailLinkP3Gen_{rowIdxVersionsGrid}",
	                ParentElement = cDetailColumn,
	                HelpText = detailText,
	                Title = detailText,
	                Text = detailText,
	                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
	            };
	            if(detailLink.Text is StringFormatValueWrapper)
	            {
	                var sentenceValues = new List<object>();
	                var formatWrapper = detailLink.Text as StringFormatValueWrapper;
	                
	                foreach (IValueWrapper<string> value in formatWrapper.Values)
	                {
	                    sentenceValues.Add(new { PropName = string.Empty, PropValue = value.HasValue ? value.Value : string.Empty});
	                }
	                detailLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
	            }
	            var onClickTriggers = ((MVCViewElement) detailLink).OnClick;
	            {
	                
	                // A click opens TermsOfUseVersionDisplay/Index in the modal "DetailLinkModal",
	                // 800 wide, with a title and iframe scrolling. It can be closed through the
	                // modal but not with Esc. The terms id comes from the page model and the
	                // version id from the grid row.
	                var modalDialogTrigger = new MVCViewElementOpenPageInModalDialogBoxTrigger
	                {
	                    ModalDialogId = "DetailLinkModal",
	                    DialogWidth = 800,
	                    ScrollBar = false,
	                    EscClose = false,
	                    ModalClose = true,
	                    ShowTitle = true,
	                    IframeScrollBar = true,
	                    AreaName = AREA_NAME,
	                    ControllerName = "TermsOfUseVersionDisplay",
	                    ActionName = "Index",
	                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument{ Name = "termsId", Value = Model.TermsOfUse.Value.Id }, new MVCViewArgument{ Name = "versionId", Value = item.Value.Id })
	                };
	                onClickTriggers.Add(modalDialogTrigger);
	                GetServiceActionConfiguration(new[] { "TermsOfUseVersionDisplay.Index" }, detailLink);
	                return detailLink;
	            }
	        }
	    /// <summary>
	    /// Guard that makes row creation happen once. The field is assigned before any child
	    /// initializer runs, because the cell reads it as its ParentElement.
	    /// </summary>
	    public virtual void InitializeMainFormMainTableRow4Element()
	        {
	            if(_frmMainFormTblMainTableTrRow4 == null)
	            {
	                _frmMainFormTblMainTableTrRow4 = new MVCViewTableRow() 
	                    { Controller = this, 
	                        Id = "frmMainForm_tblMainTable_trRow4",
	                        ParentElement = _frmMainFormTblMainTable
	                    };
	                // The Cells collection must exist before the cell is added below.
	                _frmMainFormTblMainTableTrRow4.Cells = new MVCViewTableCellCollection();
	                
	                    InitializeMainFormMainTableRow4Cell1Element();
	                    _frmMainFormTblMainTableTrRow4.Cells.Add(_frmMainFormTblMainTableTrRow4TdCell1);
	                    
	                    
	            }
	        }
	    /// <summary>
	    /// Same lazy pattern as the row. It relies on _frmMainFormTblMainTableTrRow4 already being
	    /// set, which the row initializer does before calling this.
	    /// </summary>
	    public virtual void InitializeMainFormMainTableRow4Cell1Element()
	        {
	            if(_frmMainFormTblMainTableTrRow4TdCell1 == null)
	            {
	                _frmMainFormTblMainTableTrRow4TdCell1 = new MVCViewTableCell() 
	                    { Controller = this, 
	                        Id = "frmMainForm_tblMainTable_trRow4_tdCell1",
	                        ParentElement = _frmMainFormTblMainTableTrRow4 
	                        
	                    };
	                // Created before the toolbar initializer so the toolbar can be added to it.
	                _frmMainFormTblMainTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
	                
	                    InitializeMainFormMainTableRow4Cell1ToolBarPlaceHolderElement();
	                    _frmMainFormTblMainTableTrRow4TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolder);
	                    
	                    
	            }
	        }
	    /// <summary>
	    /// The toolbar copies DefaultSelected and Selected from the row 1 toolbar field, so that
	    /// toolbar must be initialized first; if the field is null, a NullReferenceException is
	    /// thrown.
	    /// </summary>
	    public virtual void InitializeMainFormMainTableRow4Cell1ToolBarPlaceHolderElement()
	        {
	            if(_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolder == null)
	            {
	                _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolBarEnum>("") 
	                    { Controller = this, 
	                        Id = "frmMainForm_tblMainTable_trRow4_tdCell1_tbToolBarPlaceHolder",
	                        CssClass = ("ToolBarPlaceHolder"),
	                        ParentElement = _frmMainFormTblMainTableTrRow4TdCell1,
	                        
	                        DefaultSelected = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.DefaultSelected,
	                        Selected = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Selected,
	                        ReleaseName = "Community",
	                        TranslatedTextFunction = (folderName, folderLabel) =>
	                        {
	                            // Returns the folder label unchanged and ignores folderName.
	                            return new StringValueWrapper(folderLabel);
	                        },
	                    };
	                // The left collection receives the Back control. The right collection receives
	                // Save and then Close, so the Add order gives their order in the collection.
	                _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();
	                
	                    InitializeMainFormMainTableRow4Cell1ToolBarPlaceHolderBackElement();
	                    _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolder.LeftElements.Add(_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderLnkBack);
	                    
	                _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
	                
	                    InitializeMainFormMainTableRow4Cell1ToolBarPlaceHolderSaveElement();
	                    _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolder.RightElements.Add(_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnSave);
	                    
	                    InitializeMainFormMainTableRow4Cell1ToolBarPlaceHolderClosePopUpElement();
	                    _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolder.RightElements.Add(_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnClosePopUp);
	                    
	                    // The page-level hook runs only after all child controls have been added,
	                    // so it sees the complete toolbar.
	                    OnPageToolBarInitialize(_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolder);
	                    
	            }
	        }
	    /// <summary>
	    /// The Save button's help text, title and text come from the perspective placeholder
	    /// helpers keyed by "Save", rather than from fixed strings.
	    /// </summary>
	    public virtual void InitializeMainFormMainTableRow4Cell1ToolBarPlaceHolderSaveElement()
	        {
	            if(_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnSave == null)
	            {
	                _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnSave = new MVCViewButton() 
	                    { Controller = this, 
	                        Id = "frmMainForm_tblMainTable_trRow4_tdCell1_tbToolBarPlaceHolder_btnSave",
	                        CssClass = ("btn btn-secondary btn-sm"),
	                        ParentElement = _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolder,
	                        HelpText = InitializePerspectivePlaceholderHelpText("Save"),
	                        Title = InitializePerspectivePlaceholderToolTip("Save")
	                        
	                    };
	                // The button itself is passed to the helper, so the button must already be
	                // assigned to the field.
	                _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnSave.Text = InitializePerspectivePlaceholderValue("Save", _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnSave);
	                
	                _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnSave.Text = InitializePerspectivePlaceholderValue("Save", _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnSave);
	                
	                // A click posts the form back through Ajax to this controller's own Save
	                // action in its current area. BypassFormSubmit is false, so the form's data is
	                // submitted, and the form stays blocked until the call completes.
	                _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnSave.OnClick.Add(new MVCViewElementPostBackTrigger()
	                    {
	                        AreaName = this.AreaName, 
	                        ControllerName = this.ControllerName,
	                        BypassFormSubmit = false, 
	                        ActionName = "Save", 
	                        UseAjax = true, 
	                        BlockForm = true 
	                    
	                    });
	                 // Registers the TermsOfUseEdit.Save service action against the Save button.
	                 GetServiceActionConfiguration(new []{"TermsOfUseEdit.Save"}, _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnSave);
	            
	                    
	            }
	        }
	    /// <summary>
	    /// The button is built in a local variable and stored in the field only after its
	    /// attributes are set. It is visible while the model's DisplayViewAsPopup is true, or when
	    /// IsSupportController is true.
	    /// </summary>
	    public virtual void InitializeMainFormMainTableRow4Cell1ToolBarPlaceHolderClosePopUpElement()
	        {
	            if(_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnClosePopUp == null)
	            {
	                var closeText = new StringValueWrapper("Close");
	                var closeButton = new MVCViewButton("Community.Administration.TermsOfUseEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp") 
	                    { Controller = this, 
	                        Id = "frmMainForm_tblMainTable_trRow4_tdCell1_tbToolBarPlaceHolder_btnClosePopUp",
	                        IsVisible = new DelegateValueWrapper<bool?>(() => (Model.DisplayViewAsPopup.Value == true) || IsSupportController),
	                        ParentElement = _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolder,
	                        HelpText = closeText,
	                        Text = closeText,
	                    };
	                // The same sentence-values step as the links: it applies only when the text is
	                // a format wrapper.
	                if(closeButton.Text is StringFormatValueWrapper)
	                {
	                    var sentenceValues = new List<object>();
	                    var formatWrapper = closeButton.Text as StringFormatValueWrapper;
	                    
	                    foreach (IValueWrapper<string> value in formatWrapper.Values)
	                    {
	                        sentenceValues.Add(new { PropName = string.Empty, PropValue = value.HasValue ? value.Value : string.Empty});
	                    }
	                    closeButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
	                }
	                _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnClosePopUp = closeButton;
	                
	                // A click runs the client-side JavaScript function CloseModalSupportView, and
	                // no server action is called.
	                _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
	                    {
	                        MethodName = "CloseModalSupportView"
	                    
	                    });
	            }
	        }
	}
}
