/*
 * Builds and manages the view elements of the company type profile bulk action page: a Cancel link
 * in the bottom buttons area, the visibility of the Activate, Deactivate and Delete buttons,
 * titles chosen by perspective, and the model's starting values. All methods share state through
 * the controller's element fields and through Model, above all Model.CurrentPerspective, which
 * decides which buttons show and which titles are returned. InitializeElements runs the base
 * setup, builds the main form, copies model flags onto the search widget, sets grid state, applies
 * button visibility and then calls OnAfterInitializeElements. CleanElements sets every element
 * field back to null so the lazy Initialize methods can build them again. SetModelDefaultValues
 * reads SearchCriteria.Value, so it relies on InitializeModelAttributes having assigned that value
 * first.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using System.Drawing.Drawing2D;
using System.Xml.XPath;
using System.Xml.Schema;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Binding;
using Fenlalio.CommonLibrary.MvcLib.BusinessProxy;
using Fenlalio.CommonLibrary.MvcLib.BusinessProxy.ListHandlers;
using Fenlalio.CommonLibrary.MvcLib.BusinessProxy.ListHandlers.Expansions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Translator.Translator;
using Fenlalio.CommonLibrary.Translator.Translator.Enums;
using Fenlalio.CommonLibrary.Referencedata.Collections;
using Fenlalio.CommonLibrary.Referencedata.Collections.Label;
using Fenlalio.CommonLibrary.Referencedata.MvcLib.ViewElements.Model;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.AttributeValues;
using Fenlalio.CommonLibrary.MvcLib.Repositories;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Translation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.UserRightManagement;

using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Validators.RemoteAttributes;

using Fenlalio.CommonLibrary.MvcLib.Helpers.AutoCompleteHelpers;

using AlneDex.Mvc.Community.Companies.AutoCompleteHelpers;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    /// <summary>
    /// Generated class for defining elements.
    /// Partial class should not be changed. It is regenerated on build.
    /// </summary>
    public abstract partial class CompanyTypeProfileManagementBulkActionControllerGenerated 
        : CommunityManagementControllerBase<CompanyTypeProfileManagementBulkActionModel>
    {
        //
        // Form Initialization methods
        //
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
        {
            // The link is built only when the field is null, so repeated calls reuse the same
            // instance and do not add a second redirect trigger to its OnClick. After
            // CleanElements clears the field, the next call builds a fresh link.
            if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null)
            {
                // ParentElement is read from the bottom buttons div field at this moment, so that
                // div should already be built when this method runs. The Id spells out the link's
                // position in the element tree.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new MVCViewLink("Community.Companies.CompanyTypeProfileManagementBulkAction.nullCancel") { 
                    Controller = this, 
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                    Text = new StringValueWrapper("Cancel"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(
                        delegate()
                        {
                            return false;
                        })
                };
                
                // Text was assigned a StringValueWrapper just above, so this block runs only when
                // that object is also a StringFormatValueWrapper. When it does not run, no
                // data-sentencevalues attribute is written here.
                if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper)
                {            
                    List<object> _TbAttributeSentence = new List<object>();
                    StringFormatValueWrapper _ValueWrapper = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StringFormatValueWrapper;
                
                    // Each format value becomes one Key/Val entry, in the order the wrapper lists
                    // them. Key is always empty, and a value without HasValue becomes an empty
                    // string. For example, values "A" and one unset value give
                    // [{Key:"",Val:"A"},{Key:"",Val:""}].
                    foreach (IValueWrapper<string> _Value in _ValueWrapper.Values)
                    {
                        string _Key = "";
                        string _Val = "";
                        _Key = string.Empty;
                        _Val = _Value.HasValue ? _Value.Value : string.Empty;
                        _TbAttributeSentence.Add(new { Key = _Key, Val = _Val });
                    }
                
                    // The list is serialized into a form fit for an HTML attribute and stored
                    // under data-sentencevalues. Any earlier value under that key is replaced.
                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_TbAttributeSentence);
                }
                
                // Adding to the link's own OnClick collection attaches the redirect to the link,
                // with no separate assignment needed.
                MVCViewElementTriggerCollection _backLinkTriggers = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick;
                // Referer is a delegate, so Model.PreviousContextUrl is read when the trigger asks
                // for it, not now. Later changes to that URL are therefore still picked up.
                // FallBackAction supplies the Index action of CompanyTypeProfileManagement in this
                // controller's area as the other target the trigger holds.
                MVCViewElementRedirectToRefererTrigger _redirectToRefererTrigger = new MVCViewElementRedirectToRefererTrigger()
                {
                    Controller = this,
                    Referer = delegate { return this.Model.PreviousContextUrl; },
                    FallBackAction = new MVCViewElementRedirectToActionTrigger() { 
                        Controller = this, 
                        AreaName = AREA_NAME,
                        ControllerName = "CompanyTypeProfileManagement",
                        ActionName = "Index"
                    }
                };
                _backLinkTriggers.Add(_redirectToRefererTrigger);
                
                // The key passed here names the same Index action used as the fallback target, and
                // it is paired with this link.
                this.GetServiceActionConfiguration(new string[] {"CompanyTypeProfileManagement.Index"}, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
            }
        }
        
        
        /// <summary>
        /// The order matters. The base setup runs first, then the main form builds the element
        /// fields. Only after that are the search widget and the six perspective buttons
        /// dereferenced, so those fields must be non-null once InitializeMainFormElement returns.
        /// The after-hook runs last so that overrides see the final visibility.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            
            this.InitializeMainFormElement();
            
            // The advanced search flag is copied to the widget only when it holds a value.
            // Otherwise the widget keeps its own ShowAdvancedSearch setting. SetModelDefaultValues
            // sets this flag to false when it is missing.
            if (this.Model.DisplayAdvancedParams.Value.HasValue)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
            }
            
            // Grid state is applied after the form exists, because the grid elements are built by
            // InitializeMainFormElement.
            this.SetGridState();
            
            // Each perspective owns one top and one bottom button, and both become visible only
            // when CurrentPerspective matches. For example, Delete shows the two Delete buttons
            // and hides the four others. A perspective outside these three hides all six. Each
            // BooleanValueWrapper holds the result computed now, so a later change of perspective
            // takes effect only if this method runs again.
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.IsVisible = new BooleanValueWrapper(this.Model.CurrentPerspective == CompanyTypeProfileManagementBulkActionPerspectiveEnum.Activate);
            
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.IsVisible = new BooleanValueWrapper(this.Model.CurrentPerspective == CompanyTypeProfileManagementBulkActionPerspectiveEnum.Activate);
            
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.IsVisible = new BooleanValueWrapper(this.Model.CurrentPerspective == CompanyTypeProfileManagementBulkActionPerspectiveEnum.Deactivate);
            
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.IsVisible = new BooleanValueWrapper(this.Model.CurrentPerspective == CompanyTypeProfileManagementBulkActionPerspectiveEnum.Deactivate);
            
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.IsVisible = new BooleanValueWrapper(this.Model.CurrentPerspective == CompanyTypeProfileManagementBulkActionPerspectiveEnum.Delete);
            
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.IsVisible = new BooleanValueWrapper(this.Model.CurrentPerspective == CompanyTypeProfileManagementBulkActionPerspectiveEnum.Delete);
            
            
            // Runs after all visibility settings, so an override here can replace any of them.
            this.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Returns the display text for a key under the current perspective. Only "Title" and
        /// "GridTitle" are recognized, and any other key or perspective returns null. For example,
        /// Delete with "GridTitle" returns "COMPANYTYPEPROFILES THAT CAN BE DELETED" and gives the
        /// element the sentence code ending in Delete_GridTitle.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> hintText = null;
            switch(this.Model.CurrentPerspective)
            {
                case CompanyTypeProfileManagementBulkActionPerspectiveEnum.Activate:
                if (key == "Title")
                {
                    hintText = new StringValueWrapper("Activate CompanyTypeProfiles");
                    // The element is optional. With null, the text is still returned but no
                    // sentence code is set on anything.
                    if (element != null)
                    { element.SetSentenceCode("Community.Companies.CompanyTypeProfileManagementBulkAction.Activate_Title"); }
                }
                else if (key == "GridTitle")
                {
                    hintText = new StringValueWrapper("COMPANYTYPEPROFILES AVAILABLE FOR ACTIVATION");
                    if (element != null)
                    { element.SetSentenceCode("Community.Companies.CompanyTypeProfileManagementBulkAction.Activate_GridTitle"); }
                }
                    break;
                case CompanyTypeProfileManagementBulkActionPerspectiveEnum.Deactivate:
                if (key == "Title")
                {
                    hintText = new StringValueWrapper("Deactivate CompanyTypeProfiles");
                    if (element != null)
                    { element.SetSentenceCode("Community.Companies.CompanyTypeProfileManagementBulkAction.Deactivate_Title"); }
                }
                else if (key == "GridTitle")
                {
                    hintText = new StringValueWrapper("COMPANYTYPEPROFILES AVAILABLE FOR DEACTIVATION");
                    if (element != null)
                    { element.SetSentenceCode("Community.Companies.CompanyTypeProfileManagementBulkAction.Deactivate_GridTitle"); }
                }
                    break;
                case CompanyTypeProfileManagementBulkActionPerspectiveEnum.Delete:
                if (key == "Title")
                {
                    hintText = new StringValueWrapper("Delete CompanyTypeProfiles");
                    if (element != null)
                    { element.SetSentenceCode("Community.Companies.CompanyTypeProfileManagementBulkAction.Delete_Title"); }
                }
                else if (key == "GridTitle")
                {
                    hintText = new StringValueWrapper("COMPANYTYPEPROFILES THAT CAN BE DELETED");
                    if (element != null)
                    { element.SetSentenceCode("Community.Companies.CompanyTypeProfileManagementBulkAction.Delete_GridTitle"); }
                }
                    break;
                // Perspectives without a case fall through here and leave hintText null.
                default:
                    break;
            }
            
            return hintText;
        }
        
        /// <summary>
        /// For each of the three perspectives, "Title" and "GridTitle" yield a wrapper around an
        /// empty string, not null. Unknown keys or perspectives yield null. A caller can therefore
        /// tell a known key with no help text apart from an unrecognized one.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> hintText = null;
            switch(this.Model.CurrentPerspective)
            {
                case CompanyTypeProfileManagementBulkActionPerspectiveEnum.Activate:
                if (key == "Title")
                {
                    hintText = new StringValueWrapper("");
                }
                else if (key == "GridTitle")
                {
                    hintText = new StringValueWrapper("");
                }
                    break;
                case CompanyTypeProfileManagementBulkActionPerspectiveEnum.Deactivate:
                if (key == "Title")
                {
                    hintText = new StringValueWrapper("");
                }
                else if (key == "GridTitle")
                {
                    hintText = new StringValueWrapper("");
                }
                    break;
                case CompanyTypeProfileManagementBulkActionPerspectiveEnum.Delete:
                if (key == "Title")
                {
                    hintText = new StringValueWrapper("");
                }
                else if (key == "GridTitle")
                {
                    hintText = new StringValueWrapper("");
                }
                    break;
                default:
                    break;
            }
            
            return hintText;
        }
        
        /// <summary>
        /// Follows the same rules as the help text method: an empty string wrapper for known
        /// perspective and key pairs, and null for everything else.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> hintText = null;
            switch(this.Model.CurrentPerspective)
            {
                case CompanyTypeProfileManagementBulkActionPerspectiveEnum.Activate:
                if (key == "Title")
                {
                    hintText = new StringValueWrapper("");
                }
                else if (key == "GridTitle")
                {
                    hintText = new StringValueWrapper("");
                }
                    break;
                case CompanyTypeProfileManagementBulkActionPerspectiveEnum.Deactivate:
                if (key == "Title")
                {
                    hintText = new StringValueWrapper("");
                }
                else if (key == "GridTitle")
                {
                    hintText = new StringValueWrapper("");
                }
                    break;
                case CompanyTypeProfileManagementBulkActionPerspectiveEnum.Delete:
                if (key == "Title")
                {
                    hintText = new StringValueWrapper("");
                }
                else if (key == "GridTitle")
                {
                    hintText = new StringValueWrapper("");
                }
                    break;
                default:
                    break;
            }
            
            return hintText;
        }
        
        /// <summary>
        /// Resets the element tree so that each lazy Initialize method, which builds only when its
        /// field is null, constructs a new element next time. Every listed field ends up null
        /// whether or not it was set before.
        /// </summary>
        protected virtual void CleanElements()
        {
            // The form field is cleared without a check, since assigning null has the same result
            // either way.
            this._frmMainForm = null;
                
            if (this._tblMainTable != null)
            {
                this._tblMainTable = null;
            }
            if (this._tblMainTableTrRowTop != null)
            {
                this._tblMainTableTrRowTop = null;
            }
            if (this._tblMainTableTrRowTopTdCell1 != null)
            {
                this._tblMainTableTrRowTopTdCell1 = null;
            }
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders != null)
            {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            }
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate != null)
            {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = null;
            }
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate != null)
            {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = null;
            }
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete != null)
            {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = null;
            }
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp != null)
            {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            }
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack != null)
            {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            }
            if (this._tblMainTableTrRowMiddle != null)
            {
                this._tblMainTableTrRowMiddle = null;
            }
            if (this._tblMainTableTrRowMiddleTdCell1 != null)
            {
                this._tblMainTableTrRowMiddleTdCell1 = null;
            }
            if (this._tblMainTableTrRowMiddleTdCell1TblForm != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblForm = null;
            }
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = null;
            }
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = null;
            }
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = null;
            }
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            }
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            }
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            }
            // The search widget's input, button and link fields are cleared directly, with no null
            // test, and end up null like the rest.
            this._txtAllWords2Search = null;

            this._txtAllWords2SearchAdvanced = null;

            this._txtReference = null;

            this._txtName = null;

            this._selState = null;

            this._btnGoButton = null;

            this._btnSearchButton = null;

            this._lnkCollapseFields = null;

            this._lnkAdvancedSearch = null;
            // Resumes the table rows below the search widget, from the first form separator
            // through the title, friendly search text and grid rows.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
            }
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
            }
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
            }
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
            }
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
            }
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
            }
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
            }
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
            }
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
            }
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
            }
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
            }
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
            }
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
            }
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
            }
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
            }
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
            }
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
            }
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
            }
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
            }
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
            }
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = null;
            }
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            }
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            }
            // The bottom row, its buttons div and the buttons inside it are cleared last. These
            // are the fields that the Cancel link and the visibility code in InitializeElements
            // depend on.
            if (this._tblMainTableTrRowBottom != null)
            {
                this._tblMainTableTrRowBottom = null;
            }
            if (this._tblMainTableTrRowBottomTdCell1 != null)
            {
                this._tblMainTableTrRowBottomTdCell1 = null;
            }
            if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv != null)
            {
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = null;
            }
            if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate != null)
            {
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = null;
            }
            if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate != null)
            {
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = null;
            }
            if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete != null)
            {
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = null;
            }
            if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp != null)
            {
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
            }
            // Clearing the Cancel link lets its initializer build a new link, with its own
            // redirect trigger and attribute, the next time it is called.
            if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack != null)
            {
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;
            }
        }
                    
        /// <summary>
        /// Sets default values into model.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Each default is written only when the value is missing, so values already bound from
            // the request are kept.
            if (this.Model.CustomSearchMode.HasValue == false)
            {
                this.Model.CustomSearchMode.Value = false;
            }
            
            if (this.Model.CurrentPagingStyle.HasValue == false)
            {
                // The paging style is stored as the int of the enum member, because the model
                // value is numeric.
                this.Model.CurrentPagingStyle.Value = (int)GridConfiguration.PagingStyles.NextPrevious;
            }
            
            if (this.Model.SearchExecuted.HasValue == false)
            {
                this.Model.SearchExecuted.Value = false;
            }
            
            if (this.Model.DisplayAdvancedParams.HasValue == false)
            {
                this.Model.DisplayAdvancedParams.Value = false;
            }
            
            if (this.Model.StartIndex.HasValue == false)
            {
                // The first page starts at index 1.
                this.Model.StartIndex.Value = 1;
            }
            
            if (this.Model.EndIndex.HasValue == false)
            {
                // The end index comes from the DefaultGridPageSize app setting. For example, a
                // setting of "20" gives EndIndex 20. int.Parse throws when the setting is missing
                // or not a whole number, so this setting must be present and numeric.
                this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            
            if (this.Model.PageNumber.HasValue == false)
            {
                // PageNumber starts at 0 while StartIndex starts at 1.
                this.Model.PageNumber.Value = 0;
            }
            
            // This dereferences SearchCriteria.Value, which InitializeModelAttributes assigns.
            // Without that earlier assignment, this line would fail on a null reference. The
            // default sort is alphabetical ascending.
            if (this.Model.SearchCriteria.Value.OrderParam.HasValue == false)
            {
                this.Model.SearchCriteria.Value.OrderParam.Value = AlneDex.Services.Community.Contracts.Companies.CompanyTypeProfileSearchOrderParamDataContract.nullCompanyTypeProfileAlphabeticalAscending;
            }
        }
        
        /// <summary>
        /// Initializes model attributes.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Assigns a new search criteria model without checking, so any earlier criteria object
            // is replaced.
            this.Model.SearchCriteria.Value = new CompanyTypeProfileSearchQueryParametersModel();
            
            // Each node is created and then has InitializeChildNodes called on it before anything
            // else touches it.
            this.Model.CustomQueryResult.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
            this.Model.CustomQueryResult.Value.InitializeChildNodes();
            
            this.Model.CustomQueryColumns.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
            this.Model.CustomQueryColumns.Value.InitializeChildNodes();
            
            // Holds the identifiers of the selected company type profiles as Int64 value nodes. It
            // starts empty after child initialization.
            this.Model.CompanyTypeProfilesSelected.Value = new NodeBase<Int64ValueNode>();
            this.Model.CompanyTypeProfilesSelected.Value.InitializeChildNodes();
        }
    }
}
