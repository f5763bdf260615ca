/*
 * Builds the view elements of the bulk-action screen's bottom button bar: a Delete button, a Close
 * button and a Cancel link. Each is created once, attached to its parent div and given a click
 * trigger. InitializeElements builds the main form first, then applies the advanced-search flag
 * and grid state, and sets the Delete buttons' visibility from the current perspective. The
 * perspective methods supply title, help-text and tooltip values for the Delete perspective.
 * CleanElements nulls every element field so that the next initialization pass builds a fresh
 * tree.
 */
namespace AlneDex.Mvc.Community.Help.Controllers.Generated
{
    #region Using Directives

    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.Mvc.Community.Help.Models;
    using System.Web.UI;
    using System.Collections.Generic;
    
    using AlneDex.ReferenceData.Mvc.Client;
    using System.Web.Mvc;
    using System.ComponentModel.DataAnnotations;
    using AlneDex.ReferenceData.Mvc.Client.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    
    #endregion

    /// <summary>
    /// HelpManagerManagementBulkActionControllerGenerated generated class.
    /// This class encapsulates the generated code for controller HelpManagerManagementBulkAction(HelpManagerManagement).
    /// </summary>
    public abstract partial class HelpManagerManagementBulkActionControllerGenerated : CommunityManagementControllerBase<HelpManagerManagementBulkActionModel>
    {              
        #region InitializeElementsMethods

        /// <summary>
        /// InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement method implementation for element with ID: Community.Help.HelpManagerManagementBulkAction.tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDelete.
        /// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement()
        {
            // Lazy guard: the button is built only while its field is null, so repeated calls
            // reuse one instance until CleanElements resets the field.
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete == null)
            {
                // The same wrapper instance is assigned to both HelpText and Text, so the
                // tooltip-style help and the caption both read "Delete".
                var value_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeleteText = new StringValueWrapper("Delete");
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = new MVCViewButton("Community.Help.HelpManagerManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDelete",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate()
                    {
                        // The check sits in a delegate so it reads Model.CurrentPerspective when
                        // the wrapper is evaluated, not when the button is built;
                        // InitializeElements later replaces this delegate with a fixed boolean.
                        return Object.Equals(Model.CurrentPerspective, HelpManagerManagementBulkActionPerspectiveEnum.Delete);
                    }),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                    HelpText = value_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeleteText,
                    Text = value_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeleteText
                };
    
                // Handle format sentences for element: tbDivBottomButtonsDiv.btnTopDelete. 
                if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text is StringFormatValueWrapper)
                {
                    // The branch runs only when Text is a StringFormatValueWrapper; it collects
                    // one entry per format value for the client-side sentence data.
                    var attributeList = new List<Object>();
                    var sentenceFormat = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text as StringFormatValueWrapper;
    
                    // Each value becomes an anonymous object with an empty Code; a value without
                    // HasValue becomes an empty string. For example, values "3" and missing give
                    // [{Code:"",Value:"3"},{Code:"",Value:""}].
                    foreach (var formatValue in sentenceFormat.Values)
                    {
                        attributeList.Add(new
                        {
                            Code = "", Value = (formatValue.HasValue ? formatValue.Value : string.Empty)
                        });
                    }
                    // The list is serialized through JsonHelper into the data-sentencevalues HTML
                    // attribute, where client script can read it.
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeList);
                }
    
                // Element Trigger Registration       
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = 
                AREA_NAME
                ,
                    ControllerName = "HelpManagerManagementBulkAction",
                    ActionName = "DeleteHelpManagers",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            // The argument name must match the parameter that the
                            // DeleteHelpManagers action expects; its value is the multi-row
                            // selection of the result grid, which is located through GetId.
                            Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                            Value = new MVCViewSelectionArgumentValue()
                            {
                                GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                MultiSelection = true
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString())
                        }
                    }),                            
                });
                
                // The list holds the key "HelpManagerManagementBulkAction.DeleteHelpManagers", the
                // same controller and action that the click trigger posts to; it is passed
                // together with the button.
                GetServiceActionConfiguration(new List<string>
                {
                    "HelpManagerManagementBulkAction.DeleteHelpManagers"
                }, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
            }
        }

        /// <summary>
        /// InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement method implementation for element with ID: Community.Help.HelpManagerManagementBulkAction.tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp.
        /// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
        {
            // Same lazy-creation guard as the Delete button; the field is reset only by
            // CleanElements.
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null)
            {
                // One "Close" wrapper serves as both the help text and the caption.
                var value_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpText = new StringValueWrapper("Close");
                // No CssClass is set here, unlike the Delete button, so the button gets whatever
                // default styling MVCViewButton has.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = new MVCViewButton("Community.Help.HelpManagerManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate()
                    {
                        // Visible when the view is shown as a popup or when IsSupportController is
                        // true; the double .Value unwraps the model's value wrapper and then the
                        // nullable bool.
                        return Model.DisplayViewAsPopup.Value.Value || IsSupportController;
                    }),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                    HelpText = value_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpText,
                    Text = value_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpText
                };
    
                // Handle format sentences for element: tbDivBottomButtonsDiv.btnClosePopUp. 
                if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    // Same format-sentence handling as the Delete button: applies only when Text
                    // is a StringFormatValueWrapper.
                    var attributeList = new List<Object>();
                    var sentenceFormat = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper;
    
                    // One {Code:"", Value} entry is added per format value, with an empty string
                    // for any value that is missing.
                    foreach (var formatValue in sentenceFormat.Values)
                    {
                        attributeList.Add(new
                        {
                            Code = "", Value = (formatValue.HasValue ? formatValue.Value : string.Empty)
                        });
                    }
                    // Stored as the JSON data-sentencevalues attribute on the Close button.
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeList);
                }
    
                // Element Trigger Registration       
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        }

        /// <summary>
        /// InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement method implementation for element with ID: Community.Help.HelpManagerManagementBulkAction.tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack.
        /// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
        {
            // Lazy guard for the Cancel link, cleared only by CleanElements.
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null)
            {
                // A link rather than a button, styled with LinkBack; its caption is built inline
                // as "Cancel", and no HelpText is set.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new MVCViewLink("Community.Help.HelpManagerManagementBulkAction.nullCancel")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                    Text = new StringValueWrapper("Cancel"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate()
                    {
                        // Always false, so the Cancel link never opens a new window.
                        return false;
                    })
                };
    
                // Handle format sentences for element: tbDivBottomButtonsDiv.lnkBack. 
                if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper)
                {
                    // Format-sentence handling identical to the buttons above, applied to the link
                    // text.
                    var attributeList = new List<Object>();
                    var sentenceFormat = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StringFormatValueWrapper;
    
                    // Each format value becomes one entry; a missing value is written as an empty
                    // string.
                    foreach (var formatValue in sentenceFormat.Values)
                    {
                        attributeList.Add(new
                        {
                            Code = "", Value = (formatValue.HasValue ? formatValue.Value : string.Empty)
                        });
                    }
                    // Written to the link's data-sentencevalues attribute.
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeList);
                }
    
                // Back link registration       
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger()
                {
                    Controller = this,
                    Referer = delegate()
                    {
                        // Model.PreviousContextUrl is read when the delegate is invoked, so it
                        // reflects the model at click handling time rather than at build time.
                        return Model.PreviousContextUrl;
                    },
                    FallBackAction = new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                         AreaName = AREA_NAME,
                        ControllerName = "HelpManagerManagement",
                        ActionName = "Index"
                    }
                });
                // The list holds the key "HelpManagerManagement.Index", matching the fallback
                // target, and is passed together with the link.
                GetServiceActionConfiguration(new List<string>
                {
                    "HelpManagerManagement.Index"
                }, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
            }
        }


        #endregion        

                
        /// <summary>
        /// Initializes all the elements in the controller
        /// </summary>
        public override void InitializeElements()
        {
            // The base initialization runs first, before any element of this controller is built.
            base.InitializeElements();
            // Builds the main form tree; the lines below read fields such as the search widget and
            // both Delete buttons, so they need this call to have created them first.
            this.InitializeMainFormElement();
                        
            // Set default value, using parameter.
            if (Model.DisplayAdvancedParams.Value.HasValue)
            {
                // Applied only when the parameter has a value; otherwise the widget keeps its own
                // default for ShowAdvancedSearch.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = (bool)Model.DisplayAdvancedParams.Value.Value;
            }
            
            // SetGridState runs after the form tree exists and before the visibility overrides
            // below.
            this.SetGridState();            
            // Replaces the delegate set in
            // InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement with a fixed
            // BooleanValueWrapper computed now. For example, with the Delete perspective it is
            // true, and later changes to CurrentPerspective no longer affect it.
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == HelpManagerManagementBulkActionPerspectiveEnum.Delete);
			// The top-row Delete button gets the same fixed visibility, so the top and bottom
			// Delete buttons always match after this method.
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == HelpManagerManagementBulkActionPerspectiveEnum.Delete);
			
            // OnAfterInitializeElements is called last, so it sees the fully built tree with every
            // override above already applied.
            this.OnAfterInitializeElements();
        }
        
        #region Perspective Handling

        /// <summary>
        /// Initializes the PerspectivePlaceholderValue.
        /// </summary>
        /// <returns></returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {            
            // Stays null unless a case below matches, so callers get null for the Default
            // perspective and for any key other than Title or GridTitle.
            IValueWrapper<string> elementValue = null;
            
            // Only the Delete perspective produces values; Default and any other value fall
            // through to the shared break.
            switch(Model.CurrentPerspective)
            {
                case HelpManagerManagementBulkActionPerspectiveEnum.Delete:
                    // Key comparison is exact and case-sensitive: "title" does not match.
                    if (key == "Title")
                    {
                        // The text "Delete HelpManagers" is returned for the Title key under the
                        // Delete perspective.
                        elementValue = new StringValueWrapper("Delete HelpManagers");
                        // The element is optional; when null, only the value is returned and no
                        // sentence code is set.
                        if (element != null)
                        {
                            // Sets the element's sentence code for the Delete title, the same
                            // pattern used for GridTitle below.
                            element.SetSentenceCode("Community.Help.HelpManagerManagementBulkAction.Delete_Title");
                        }
                    }
                    else if (key == "GridTitle")
                    {
                        // For example, key "GridTitle" in the Delete perspective returns
                        // "HELPMANAGERS THAT CAN BE DELETED".
                        elementValue = new StringValueWrapper("HELPMANAGERS THAT CAN BE DELETED");
                        if (element != null)
                        {
                            // Sets the element's sentence code for the grid title.
                            element.SetSentenceCode("Community.Help.HelpManagerManagementBulkAction.Delete_GridTitle");
                        }
                    }
                    break;
                // Default shares the default branch and leaves elementValue null.
                case HelpManagerManagementBulkActionPerspectiveEnum.Default:                                        
                default:
                    break;                
            }

            return elementValue;
        }

        /// <summary>
        /// Initializes the PerspectivePlaceholderHelpText.
        /// </summary>
        /// <returns></returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {            
            // Null unless the Delete perspective and a known key match.
            IValueWrapper<string> elementValue = null;
            
            switch(Model.CurrentPerspective)
            {
                case HelpManagerManagementBulkActionPerspectiveEnum.Delete:
                    // For both known keys the help text is an empty-string wrapper, which is a
                    // non-null result unlike unknown keys.
                    if (key == "Title")
                    {
                        elementValue = new StringValueWrapper("");
                    }
                    else if (key == "GridTitle")
                    {
                        elementValue = new StringValueWrapper("");
                    }
                    // Any key other than Title or GridTitle leaves the result null.
                    break;
                // Default and unlisted perspectives return null.
                case HelpManagerManagementBulkActionPerspectiveEnum.Default:                                        
                default:
                    break;                
            }

            return elementValue;
        }

        /// <summary>
        /// Initializes the PerspectivePlaceholderToolTip.
        /// </summary>
        /// <returns></returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {            
            // Same shape as the help-text method: null unless the Delete perspective and Title or
            // GridTitle match.
            IValueWrapper<string> elementValue = null;
            
            switch(Model.CurrentPerspective)
            {
                case HelpManagerManagementBulkActionPerspectiveEnum.Delete:
                    if (key == "Title")
                    {
                        // The tooltip for Title is an empty-string wrapper, distinct from null.
                        elementValue = new StringValueWrapper("");
                    }
                    else if (key == "GridTitle")
                    {
                        // GridTitle likewise yields an empty-string tooltip.
                        elementValue = new StringValueWrapper("");
                    }
                    break;
                // Default and unlisted perspectives produce no tooltip value.
                case HelpManagerManagementBulkActionPerspectiveEnum.Default:                                        
                default:
                    break;                
            }

            return elementValue;
        }

        #endregion        
                
        /// <summary>
        /// Restores the MVCViewElements object tree to clean state.
        /// </summary>
        /// <returns></returns>
        protected virtual void CleanElements()
        {
            // Nulling each field makes the lazy Initialize methods see null again and rebuild
            // their elements on the next pass; a field left out here would keep its old instance
            // and old parent.
            _frmMainForm = null;
            _tblMainTable = null;            
            _tblMainTableTrRowTop = null;
            _tblMainTableTrRowTopTdCell1 = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            // Both the top-row and bottom-row copies of Delete, Close and Back are cleared, since
            // InitializeElements touches both Delete buttons.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            _tblMainTableTrRowMiddle = null;
            _tblMainTableTrRowMiddleTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblForm = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            // The search widget is cleared along with the elements in the rows below it.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            // The search text boxes, buttons and links are cleared alongside the table elements.
            _txtAllWords2Search = null;
            _txtAllWords2SearchAdvanced = null;
            _txtPageId = null;
            _txtPageTitle = null;
            _txtUrlForWiki = null;
            _btnGoButton = null;
            _btnSearchButton = null;
            _lnkCollapseFields = null;
            _lnkAdvancedSearch = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            _tblMainTableTrRowBottom = null;
            _tblMainTableTrRowBottomTdCell1 = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = null;
            // The three bottom-bar fields built in this file are cleared last, so the next call to
            // their Initialize methods creates them again with fresh triggers.
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;
        }
    }
}
