/*
 * Builds the close and cancel controls at the bottom of the object context bulk action page, runs
 * the full element setup, supplies perspective-dependent title texts and fills unset model values.
 * InitializeElements runs the base setup, builds the main form, copies the advanced-search flag
 * onto the search widget, sets the grid state and then shows only the Activate, Deactivate or
 * Delete button pair that matches the model's current perspective. The two bottom-control builders
 * create their element only while its field is null and keep it there; CleanElements sets every
 * element field back to null, so the next builder call creates a new element. The placeholder
 * methods turn the current perspective plus a key of "Title" or "GridTitle" into a text wrapper.
 * SetModelDefaultValues assigns a value only to model properties that have none yet.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Common.ObjectTypes;
using Fenlalio.CommonLibrary.Common.ObjectTypes.ReferenceData;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Cms.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Common.ReferenceData;
using Fenlalio.CommonLibrary.Common.PresentationLabels;
using Fenlalio.ReferenceData.Services.Contracts.Common;
using Fenlalio.ReferenceData.Services.Contracts.CommonData;
using Fenlalio.ReferenceData.Services.Contracts.CommonBusiness;
using Fenlalio.ReferenceData.Services.Contracts.CommonTemplates;
using AlneDex.Services.Marketplace.Contracts.Marketplace;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Collections.Views;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.RenderModes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout.Horizontal;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout.Vertical;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Options;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Visitors;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.WidgetCategories;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.RenderModes.Documents;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout.Documents;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.RenderModes.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.RenderModes.Tree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout.Tree;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using AlneDex.CategorizationSystem.MetaModel.Contracts;

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
	/// <summary>  
	/// Provides generated methods for initializing elements for ObjectContextManagementBulkActionController and initializing models with their default values.   
	/// </summary>  
    public abstract partial class ObjectContextManagementBulkActionControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionModel>
    {
        /// <summary>  
        /// Represents a closePopUp button element in ObjectContextManagement.ObjectContextManagementBulkAction.aspx file.   
        /// </summary> 
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
        {
            // The null check makes this builder run once per field lifetime: later calls leave the
            // existing button untouched until CleanElements resets the field to null.
            if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null)
            {
                // One wrapper instance is shared by Text and HelpText below, so both show the same
                // "Close" caption.
                StringValueWrapper btnText = new StringValueWrapper("Close");

                var dc = this;
                dc._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = new MVCViewButton("CommonBusiness.Common.ObjectContextManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => ((Model.DisplayViewAsPopup.Value.Value) || this.IsSupportController)),
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                    HelpText = btnText,
                    Text = btnText
                };

                // This branch runs only when Text is a format wrapper. It then stores the format
                // arguments as JSON in a data-sentencevalues attribute, one object per argument.
                if (dc._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper sentence = dc._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val in sentence.Values)
                    {
                        // Each entry has an empty code and the argument's text, or an empty string
                        // when the argument has no value. For example, arguments "A" and one
                        // without a value give
                        // [{code:"",defaultValue:"A"},{code:"",defaultValue:""}].
                        values.Add(new {
                                code = string.Empty,
                                defaultValue = val.HasValue ? val.Value : string.Empty
                        });
                    }
                    dc._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }

                // Clicking the button calls the client-side JavaScript method
                // CloseModalSupportView. Because this sits inside the null check, the trigger is
                // added only once per button instance.
                dc._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });
            }
        }
        /// <summary>  
        /// Represents a back element in ObjectContextManagement.ObjectContextManagementBulkAction.aspx file.   
        /// </summary> 
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
        {
            // Same build-once guard as the close button. CleanElements resets this field so the
            // link is rebuilt on the next call.
            if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null)
            {
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new MVCViewLink("CommonBusiness.Common.ObjectContextManagementBulkAction.nullCancel")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                    Text = new StringValueWrapper("Cancel"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate () { return false; }),
                };

                // Same sentence-values handling as the close button. It applies only if Text is a
                // format wrapper rather than the plain "Cancel" wrapper assigned above.
                if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper sentence = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val in sentence.Values)
                    {
                        values.Add(new {
                                code = string.Empty,
                                defaultValue = val.HasValue ? val.Value : string.Empty
                        });
                    }
                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }

                // The click trigger redirects to the referer. The delegate reads
                // Model.PreviousContextUrl when the trigger runs, not when it is built. A redirect
                // to the Index action of ObjectContextManagement in the "common" area is given as
                // the fallback action.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                {
                    Controller = this,
                    Referer = delegate () { return Model.PreviousContextUrl; },
                    FallBackAction = new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        AreaName = "common",
                        ControllerName = "ObjectContextManagement",
                        ActionName = "Index",
                    },
                });

                // Passes the service action name "ObjectContextManagement.Index", the fallback
                // target above, to the base class together with this link.
                base.GetServiceActionConfiguration(new List<string>()
					{
					"ObjectContextManagement.Index",
					}, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
            }
        }
        /// <summary>    
        /// Initializes all the elements in ObjectContextManagement.ObjectContextManagementBulkAction.aspx and ObjectContextManagementBulkActionController.cs files.   
        /// </summary>  
        public override void InitializeElements()
        {
            // Base setup runs first, so the element changes below are applied on top of whatever
            // the base class prepares.
            base.InitializeElements();
             
            // Must come before the search widget line below. That line dereferences the widget
            // field directly and would throw if the field were still null.
            this.InitializeMainFormElement();

            // Widget SrchSearchWidget with Control SearchWidget. These things are treated specially because of the possible populate of the setting.
            if (this.Model.DisplayAdvancedParams.Value.HasValue)
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;

            SetGridState();

            # region Perspectives
            // Each perspective pair, top and bottom, gets a fixed BooleanValueWrapper computed
            // now, replacing any earlier visibility wrapper. A perspective change after this call
            // does not update it. For example, with Delete only the two Delete buttons are
            // visible. With Default all six are hidden.
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.IsVisible = new BooleanValueWrapper(this.Model.CurrentPerspective == ObjectContextManagementBulkActionPerspectiveEnum.Activate);
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.IsVisible = new BooleanValueWrapper(this.Model.CurrentPerspective == ObjectContextManagementBulkActionPerspectiveEnum.Activate);

            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.IsVisible = new BooleanValueWrapper(this.Model.CurrentPerspective == ObjectContextManagementBulkActionPerspectiveEnum.Deactivate);
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.IsVisible = new BooleanValueWrapper(this.Model.CurrentPerspective == ObjectContextManagementBulkActionPerspectiveEnum.Deactivate);

            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.IsVisible = new BooleanValueWrapper(this.Model.CurrentPerspective == ObjectContextManagementBulkActionPerspectiveEnum.Delete);
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.IsVisible = new BooleanValueWrapper(this.Model.CurrentPerspective == ObjectContextManagementBulkActionPerspectiveEnum.Delete);
            #endregion Perspectives

            // Runs after all visibility settings, so whatever it does sees the final
            // perspective-dependent state of the buttons.
            base.OnAfterInitializeElements();

        }
        /// <summary>    
        /// Creates and sets an instance of Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper with code and default values depending on the values of the model properties. 
        /// </summary>  
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // Stays null unless a perspective case matches one of the two known keys. The result
            // is null for the Default perspective, for any key other than "Title" or "GridTitle",
            // and for any enum value not listed in the switch.
            IValueWrapper<string> result = null;
            // Key matching uses ==, which compares strings ordinally and case-sensitively, so
            // "title" matches nothing. Each matched case returns an English default text and, when
            // an element is given, sets its sentence code to the prefix followed by
            // Perspective_Key.
            switch(Model.CurrentPerspective)
            {
                case ObjectContextManagementBulkActionPerspectiveEnum.Activate:
                    {
                        if (key == "Title")
                        {
                            result = new StringValueWrapper("Activate MetaObjectContexts");
                            // The element is optional. With a null element only the text wrapper
                            // is returned and no sentence code is set.
                            if (element != null)
                                element.SetSentenceCode("CommonBusiness.Common.ObjectContextManagementBulkAction.Activate_Title");
                        }
                        else if (key == "GridTitle")
                        {
                            // For example, Deactivate with "GridTitle" returns "METAOBJECTCONTEXTS
                            // AVAILABLE FOR DEACTIVATION" and sets the code ending in
                            // Deactivate_GridTitle.
                            result = new StringValueWrapper("METAOBJECTCONTEXTS AVAILABLE FOR ACTIVATION");
                            if (element != null)
                                element.SetSentenceCode("CommonBusiness.Common.ObjectContextManagementBulkAction.Activate_GridTitle");
                        }
                    }
                    break;
                case ObjectContextManagementBulkActionPerspectiveEnum.Deactivate:
                    {
                        if (key == "Title")
                        {
                            result = new StringValueWrapper("Deactivate MetaObjectContexts");
                            if (element != null)
                                element.SetSentenceCode("CommonBusiness.Common.ObjectContextManagementBulkAction.Deactivate_Title");
                        }
                        else if (key == "GridTitle")
                        {
                            result = new StringValueWrapper("METAOBJECTCONTEXTS AVAILABLE FOR DEACTIVATION");
                            if (element != null)
                                element.SetSentenceCode("CommonBusiness.Common.ObjectContextManagementBulkAction.Deactivate_GridTitle");
                        }
                    }
                    break;
                case ObjectContextManagementBulkActionPerspectiveEnum.Delete:
                    {
                        if (key == "Title")
                        {
                            result = new StringValueWrapper("Delete MetaObjectContexts");
                            if (element != null)
                                element.SetSentenceCode("CommonBusiness.Common.ObjectContextManagementBulkAction.Delete_Title");
                        }
                        else if (key == "GridTitle")
                        {
                            result = new StringValueWrapper("METAOBJECTCONTEXTS THAT CAN BE DELETED");
                            if (element != null)
                                element.SetSentenceCode("CommonBusiness.Common.ObjectContextManagementBulkAction.Delete_GridTitle");
                        }
                    }
                    break;                
                // Default sets nothing, so the caller receives null for every key in this
                // perspective.
                case ObjectContextManagementBulkActionPerspectiveEnum.Default:
                    {
                    }
                    break;
            }
            return result;
        }
        /// <summary>    
        /// Creates and sets an instance of Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper with code and default values depending on the values of the model properties. 
        /// </summary>  
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Same shape as the placeholder value method, but it takes no element and sets no
            // sentence code. For the two known keys in the three action perspectives it returns a
            // non-null wrapper with empty text. Everything else returns null, so callers can tell
            // a known key apart from an unknown one.
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                case ObjectContextManagementBulkActionPerspectiveEnum.Activate:
                    {
                        if (key == "Title")
                            result = new StringValueWrapper("");
                        else if (key == "GridTitle")
                            result = new StringValueWrapper("");
                    }
                    break;
                case ObjectContextManagementBulkActionPerspectiveEnum.Deactivate:
                    {
                        if (key == "Title")
                            result = new StringValueWrapper("");
                        else if (key == "GridTitle")
                            result = new StringValueWrapper("");
                    }
                    break;
                case ObjectContextManagementBulkActionPerspectiveEnum.Delete:
                    {
                        if (key == "Title")
                            result = new StringValueWrapper("");
                        else if (key == "GridTitle")
                            result = new StringValueWrapper("");
                    }
                    break;
                case ObjectContextManagementBulkActionPerspectiveEnum.Default:
                    {
                    }
                    break;
            }
            return result;
        }
        /// <summary>    
        /// Creates and sets an instance of Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper with code and default values depending on the values of the model properties. 
        /// </summary>  
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Mirrors the help-text method exactly. A non-null wrapper with empty text comes back
            // for "Title" or "GridTitle" under Activate, Deactivate or Delete, and null in every
            // other case.
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                case ObjectContextManagementBulkActionPerspectiveEnum.Activate:
                    {
                        if (key == "Title")
                            result = new StringValueWrapper("");
                        else if (key == "GridTitle")
                            result = new StringValueWrapper("");
                    }
                    break;
                case ObjectContextManagementBulkActionPerspectiveEnum.Deactivate:
                    {
                        if (key == "Title")
                            result = new StringValueWrapper("");
                        else if (key == "GridTitle")
                            result = new StringValueWrapper("");
                    }
                    break;
                case ObjectContextManagementBulkActionPerspectiveEnum.Delete:
                    {
                        if (key == "Title")
                            result = new StringValueWrapper("");
                        else if (key == "GridTitle")
                            result = new StringValueWrapper("");
                    }
                    break;
                case ObjectContextManagementBulkActionPerspectiveEnum.Default:
                    {
                    }
                    break;
            }
            return result;
        }
        /// <summary>    
        /// Method for detaching any event subscriptions made in the InitializeElements method. 
        /// </summary>  
        protected virtual void CleanElements()
        {
            // Clearing these fields reverses the build-once guards in the element builders. The
            // next initialization creates new element instances instead of reusing those from the
            // previous run.
            _frmMainForm = null;
            _tblMainTable = null;
            _tblMainTableTrRowTop = null;
            _tblMainTableTrRowTopTdCell1 = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = null;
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
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            // These search-field and button fields are cleared along with the table structure, so
            // a rebuild also recreates the search widget's inner controls.
            _txtAllWords2Search = null;
            _txtAllWords2SearchAdvanced = null;
            _txtName = null;
            _txtFieldName = null;            
            _txtObjectClassName = null;  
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
            // The bottom button fields are cleared here, including the close button and back link
            // built in this file, so their null checks pass again on the next call.
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;
            
        }
        /// <summary>  
        /// Sets the default values for ObjectContextManagementBulkActionModel or any of its child models.   
        /// </summary>  
        protected override void SetModelDefaultValues()
        {
            
            // Each default is applied only when the property has no value yet, so values already
            // present on the model are kept.
            if (!this.Model.CustomSearchMode.HasValue)
                this.Model.CustomSearchMode.Value = false;
            
            if (!this.Model.CurrentPagingStyle.HasValue)
                this.Model.CurrentPagingStyle.Value = (Int32)Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Normal;

            if (!this.Model.SearchExecuted.HasValue)
                this.Model.SearchExecuted.Value = false;

            if (!this.Model.DisplayAdvancedParams.HasValue)
                this.Model.DisplayAdvancedParams.Value = false;

            // Paging starts with StartIndex 1 and PageNumber 0.
            if (!this.Model.StartIndex.HasValue)
                this.Model.StartIndex.Value = 1;
            
            if (!this.Model.EndIndex.HasValue)
                this.Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            if (!this.Model.PageNumber.HasValue)
                this.Model.PageNumber.Value = 0;
            
            // The order is set on the SearchCriteria value itself, which must already be non-null
            // here, or this line throws. Without a chosen order, results are sorted by last
            // modified date, newest first.
            if (!this.Model.SearchCriteria.Value.OrderParam.HasValue)
                this.Model.SearchCriteria.Value.OrderParam.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchOrderParamDataContract.LAST_MODIFIED_DATE_DESC;
            
        }
    }
}
