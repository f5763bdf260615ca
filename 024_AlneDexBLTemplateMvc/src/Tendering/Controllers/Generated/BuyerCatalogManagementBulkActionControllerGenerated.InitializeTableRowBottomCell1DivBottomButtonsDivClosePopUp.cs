/*
 * Builds the close-popup button and the cancel link in the bottom button bar of the buyer-catalog
 * bulk activate/deactivate page, and assembles and resets the page's view elements around them.
 * InitializeElements runs the base setup and the main form build, then reads the model to set the
 * advanced-search display, the grid state and which Activate or Deactivate buttons show, and
 * finally calls a post-initialization hook. The element builders create an element only while its
 * field is null, and CleanElements nulls every element field so the next initialization rebuilds
 * the whole tree. The placeholder methods map the current perspective and a key to title, help and
 * tooltip text, and SetModelDefaultValues fills only the model values that are still unset.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Routing;
using System.Configuration;


using System.Xml.Serialization;

using Newtonsoft.Json;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.Authentication;

using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.ReferenceData.Mvc;
using Mvc;

using ServiceContracts = AlneDex.BLTemplate.Services.Contracts;

using AlneDex.Mvc.Marketplace;
using AlneDex.BLTemplate.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;


using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementBulkActionModel>
    {
        /// <summary>
        /// Lazily builds the close-popup button in the bottom button bar and attaches a client-side
        /// click handler to it.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
        {
            // A second call leaves the existing button untouched, so its text, attributes and
            // click triggers are never added twice; CleanElements must null the field before the
            // button can be rebuilt.
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null)
            {
                // One wrapper instance serves as both the help text and the visible text, so both
                // always show the same "Close" label.
                var buyerCatalogManagementBulkActionModelBtnClosePopUpHelpText = new StringValueWrapper("Close");
                // The visibility lambda is not run here; it reads the model when it is invoked,
                // and is true when the model asks for popup display or the controller acts as a
                // support controller. ParentElement copies whatever the bottom-buttons div field
                // holds at this moment, so that div must be built first or the parent is null.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                    HelpText = buyerCatalogManagementBulkActionModelBtnClosePopUpHelpText,
                    Text = buyerCatalogManagementBulkActionModelBtnClosePopUpHelpText
                };

                // This runs only when Text is a format wrapper. Each of its values becomes an
                // object with an empty type and a value, serialized into the data-sentencevalues
                // attribute. An unset value becomes an empty string, while a set value that is not
                // a string becomes null through the "as" cast.
                if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var customval = new List<object>();
                    var sentencevalues = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var sentencevalue in sentencevalues.Values)
                    {
                        customval.Add(new { type = string.Empty, value = sentencevalue.HasValue ? (sentencevalue.Value as string) : string.Empty });
                    }
                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(customval);
                }

                // Clicking the button calls the client-side JavaScript function
                // CloseModalSupportView; no server action is attached here.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){MethodName = "CloseModalSupportView"});
            }
        }

        /// <summary>
        /// Lazily builds the "Cancel" link in the bottom button bar, which sends the user back to
        /// the page they came from.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null)
            {
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new MVCViewLink("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.nullCancel")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                    Text = new StringValueWrapper("Cancel"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                        {
                            // The lambda always returns false, so the link opens in the current
                            // window whatever the model holds.
                            return false;
                        }
                    ),
                };

                // This is the same data-sentencevalues handling as for the close button, and it
                // applies only when the link text is a format wrapper.
                if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper)
                {
                    var customval = new List<object>();
                    var sentencevalues = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StringFormatValueWrapper;
                    foreach (var sentencevalue in sentencevalues.Values)
                    {
                        customval.Add(new { type = string.Empty, value = sentencevalue.HasValue ? (sentencevalue.Value as string) : string.Empty });
                    }
                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(customval);
                }

                // The redirect target is read from the model's PreviousContextUrl when the trigger
                // runs, not when the link is built. The fallback trigger points to the Index
                // action of the BuyerCatalogManagement controller in this controller's area.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
                {
                    Controller = this,
                    Referer = () => this.Model.PreviousContextUrl,
                    FallBackAction = new MVCViewElementRedirectToActionTrigger(){Controller = this,AreaName = AREA_NAME,ControllerName = "BuyerCatalogManagement",ActionName = "Index"}
                });

                // The action key passed here, "BuyerCatalogManagement.Index", names the same
                // controller and action as the fallback redirect above.
                this.GetServiceActionConfiguration(new List<String>(){"BuyerCatalogManagement.Index"},this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
            }
        }

        /// <summary>
        /// Sets up the page's element tree on each initialization. The order matters: the fields
        /// dereferenced after InitializeMainFormElement must already exist, or these assignments
        /// throw.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            
            InitializeMainFormElement();

            // The widget's advanced-search flag is overwritten only when the model holds a value;
            // when the value is unset, the widget keeps the setting it was built with.
            if (this.Model.DisplayAdvancedParams.Value.HasValue)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = (bool)this.Model.DisplayAdvancedParams.Value;
            }
            
            SetGridState();


            // Unlike the close button's delegate, these visibility values are fixed once, at
            // initialization. Parsing a member's own name returns that same member, so each test
            // is just a comparison with Activate or Deactivate. With the Activate perspective, for
            // example, both Activate buttons become visible and both Deactivate buttons are
            // hidden.
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.IsVisible = 
            new BooleanValueWrapper(this.Model.CurrentPerspective == (BuyerCatalogManagementBulkActionPerspectiveEnum) Enum.Parse(typeof(BuyerCatalogManagementBulkActionPerspectiveEnum), BuyerCatalogManagementBulkActionPerspectiveEnum.Activate.ToString()));

            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.IsVisible = 
            new BooleanValueWrapper(this.Model.CurrentPerspective == (BuyerCatalogManagementBulkActionPerspectiveEnum) Enum.Parse(typeof(BuyerCatalogManagementBulkActionPerspectiveEnum), BuyerCatalogManagementBulkActionPerspectiveEnum.Activate.ToString()));

            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.IsVisible = 
            new BooleanValueWrapper(this.Model.CurrentPerspective == (BuyerCatalogManagementBulkActionPerspectiveEnum) Enum.Parse(typeof(BuyerCatalogManagementBulkActionPerspectiveEnum), BuyerCatalogManagementBulkActionPerspectiveEnum.Deactivate.ToString()));

            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.IsVisible = 
            new BooleanValueWrapper(this.Model.CurrentPerspective == (BuyerCatalogManagementBulkActionPerspectiveEnum) Enum.Parse(typeof(BuyerCatalogManagementBulkActionPerspectiveEnum), BuyerCatalogManagementBulkActionPerspectiveEnum.Deactivate.ToString()));

                      // The hook runs last, so an override sees the fully built and configured
                      // elements, including the visibility set above.
                      this.OnAfterInitializeElements();

        }

        /// <summary>
        /// Returns the title text for the current perspective and a key of "Title" or "GridTitle",
        /// and tags the element with a matching sentence code when one is given. For example,
        /// Deactivate with "GridTitle" yields "BUYERCATALOGS AVAILABLE FOR DEACTIVATION" and the
        /// sentence code ending in Deactivate_GridTitle.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> retVal = null;

            switch (this.Model.CurrentPerspective)
            {
                case BuyerCatalogManagementBulkActionPerspectiveEnum.Activate:
                    {
                        if (key == "Title")
                        {
                            retVal = new StringValueWrapper("Activate BuyerCatalogs");
                            if (element != null)
                            {
                                element.SetSentenceCode("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.Activate_Title");
                            }
                        }
                        else if (key == "GridTitle")
                        {
                            retVal = new StringValueWrapper("BUYERCATALOGS AVAILABLE FOR ACTIVATION");
                            if (element != null)
                            {
                                element.SetSentenceCode("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.Activate_GridTitle");
                            }
                        }
                    }
                    break;
                case BuyerCatalogManagementBulkActionPerspectiveEnum.Deactivate:
                    {
                        if (key == "Title")
                        {
                            retVal = new StringValueWrapper("Deactivate BuyerCatalogs");
                            if (element != null)
                            {
                                element.SetSentenceCode("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.Deactivate_Title");
                            }
                        }
                        else if (key == "GridTitle")
                        {
                            retVal = new StringValueWrapper("BUYERCATALOGS AVAILABLE FOR DEACTIVATION");
                            if (element != null)
                            {
                                element.SetSentenceCode("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.Deactivate_GridTitle");
                            }
                        }
                    }
                    break;
                // Any other perspective, like any other key, leaves retVal null and leaves the
                // element's sentence code unchanged.
                default:
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Returns an empty-string wrapper for "Title" or "GridTitle" under either perspective, and
        /// null for any other key or perspective, so a known key with no text is distinguishable
        /// from an unknown one.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> retVal = null;

            switch (this.Model.CurrentPerspective)
            {
                case BuyerCatalogManagementBulkActionPerspectiveEnum.Activate:
                    {
                        if (key == "Title")
                        {
                            retVal = new StringValueWrapper("");
                        }
                        else if (key == "GridTitle")
                        {
                            retVal = new StringValueWrapper("");
                        }
                    }
                    break;
                case BuyerCatalogManagementBulkActionPerspectiveEnum.Deactivate:
                    {
                        if (key == "Title")
                        {
                            retVal = new StringValueWrapper("");
                        }
                        else if (key == "GridTitle")
                        {
                            retVal = new StringValueWrapper("");
                        }
                    }
                    break;
                default:
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Has the same shape as the help-text method: an empty wrapper for the two known keys
        /// under Activate or Deactivate, and null in every other case.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> retVal = null;

            switch (this.Model.CurrentPerspective)
            {
                case BuyerCatalogManagementBulkActionPerspectiveEnum.Activate:
                    {
                        if (key == "Title")
                        {
                            retVal = new StringValueWrapper("");
                        }
                        else if (key == "GridTitle")
                        {
                            retVal = new StringValueWrapper("");
                        }
                    }
                    break;
                case BuyerCatalogManagementBulkActionPerspectiveEnum.Deactivate:
                    {
                        if (key == "Title")
                        {
                            retVal = new StringValueWrapper("");
                        }
                        else if (key == "GridTitle")
                        {
                            retVal = new StringValueWrapper("");
                        }
                    }
                    break;
                default:
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Nulls every cached element field, including the lookup span fields that have no
        /// underscore prefix. Because each builder creates its element only while the field is
        /// null, the next initialization after this call builds a fresh tree.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _tblMainTable = null;
            _tblMainTableTrRowTop = null;
            _tblMainTableTrRowTopTdCell1 = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = null;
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
            _txtAllWords2Search = null;
            _txtAllWords2SearchAdvanced = null;
            _txtCatalogTitle = null;
            _txtCatalogReference = null;
            _lkpMainCategoryCPV = null;
            _hdnMainCategoryCPVHidden = null;
            _txtMainCategoryCPVText = null;
            _btnMainCategoryCPVButton = null;
            spnMainCategoryCPVSpanFriendlyId = null;
            _lkpMainCategoryCALVALIO = null;
            _hdnMainCategoryCALVALIOHidden = null;
            _txtMainCategoryCALVALIOText = null;
            _btnMainCategoryCALVALIOButton = null;
            spnMainCategoryCALVALIOSpanFriendlyId = null;
            _lkpSupplierName = null;
            _hdnSupplierNameHidden = null;
            _txtSupplierNameText = null;
            _btnSupplierNameButton = null;
            spnSupplierNameLookupSpanFriendlyId = null;
            _lkpContractingAuthName = null;
            _hdnContractingAuthNameHidden = null;
            _txtContractingAuthNameText = null;
            _btnContractingAuthNameButton = null;
            spnContractingAuthNameLookupSpanFriendlyId = null;
            _dtmbCreateDateFrom = null;
            _dtmbCreateDateTo = null;
            _selCatalogType = null;
            _selState = null;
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
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;
        }

        /// <summary>
        /// Assigns defaults only where the model value is unset, so any value already present, such
        /// as one carried by the request, is kept.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if(!this.Model.CustomSearchMode.HasValue){this.Model.CustomSearchMode.Value = (bool)false;}
            if(!this.Model.CurrentPagingStyle.HasValue){this.Model.CurrentPagingStyle.Value = (int)0;}
            if(!this.Model.SearchExecuted.HasValue){this.Model.SearchExecuted.Value = (bool)false;}
            if(!this.Model.DisplayAdvancedParams.HasValue){this.Model.DisplayAdvancedParams.Value = (bool)false;}
            if(!this.Model.StartIndex.HasValue){this.Model.StartIndex.Value = (int)1;}
            // The first grid page spans StartIndex 1 to the configured page size; with
            // DefaultGridPageSize set to "20", for example, EndIndex becomes 20. int.Parse throws
            // when the setting is missing or not numeric, but only when EndIndex is still unset.
            if(!this.Model.EndIndex.HasValue){this.Model.EndIndex.Value = (int)int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);}
            if(!this.Model.PageNumber.HasValue){this.Model.PageNumber.Value = (int)0;}
            // SearchCriteria.Value is dereferenced directly here, so SearchCriteria must already
            // hold a criteria object when defaults are applied.
            if (!this.Model.SearchCriteria.Value.OrderParam.HasValue)
                {
                    // The sort order defaults to the order-parameter enum member whose underlying
                    // value is 9.
                    this.Model.SearchCriteria.Value.OrderParam.Value = ((AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogIndexedSearchOrderParamDataContract)9);
                }

        }
    }
}
