/*
 * Defines the lazily built view tree for a bulk action screen over sales contract integrations,
 * plus the screen state that travels with its actions. The form element is created first, then the
 * main table beneath it, then the table's top, middle and bottom rows, and each node is kept in a
 * field so it is built only once per controller instance. The current perspective decides which
 * perspective-folder toolbar button counts as selected. GetAllMvcViewArguments turns the model's
 * paging, ordering and search state, together with references to the search input elements, into
 * named view arguments. The per-action storage fields keep one set of parameter values for each
 * screen action.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.Common.Model;
using Fenlalio.CommonLibrary.Common.Context;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Exceptions.Common;
using Fenlalio.CommonLibrary.Collections.Util;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models.Saveable;
using Fenlalio.CommonLibrary.MvcLib.Utils;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using Fenlalio.CommonLibrary.MvcLib.Utils.Keys;
using Expressions = Fenlalio.CommonLibrary.MvcLib.Expressions;

using AlneDex.AlriTo.Mvc.Financial.Models;

namespace AlneDex.AlriTo.Mvc.Financial.Controllers.Generated
{
    public abstract partial class SalesContractIntegrationBulkActionControllerGenerated : AlriToManagementControllerBase<SalesContractIntegrationBulkActionModel>
    {
#region ConstantDeclarations
        private const string CONTROLLER_NAME = "SalesContractIntegrationBulkAction";
        private const string VIEW_NAME = "SalesContractIntegrationBulkAction";
#endregion ConstantDeclarations

#region PerspectiveFolders
        /// <summary>
        /// Only the Integrate perspective maps to a folder (TopIntegrate); every other perspective
        /// returns null, so no toolbar item is reported as selected. The method is virtual, so a
        /// derived controller can map more perspectives.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            if (Model.CurrentPerspective == SalesContractIntegrationBulkActionPerspectiveEnum.Integrate)
            {
                return PerpectiveFoldersEnum.TopIntegrate;
            }
            return null;
        }
#endregion PerspectiveFolders
#region ViewElementFields
        /// <summary>
        /// Each field holds one node of the view tree, and its name spells the path of containers
        /// from the table down to that node. A field stays null until its initializer runs, and the
        /// initializers test for null, so a second call reuses the existing node instead of
        /// building a new one.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTableRow _tblMainTableTrRowTop;
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        /// <summary>
        /// The top toolbar is typed by PerpectiveFoldersEnum and holds the TopIntegrate and
        /// ClosePopUp buttons and the Back link, which are the next three fields.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopIntegrate;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        protected MVCViewTableRow _tblMainTableTrRowMiddle;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        protected MVCViewButton _btnGoButton;
        protected MVCViewButton _btnSearchButton;
        protected MVCViewLink _lnkCollapseFields;
        protected MVCViewLink _lnkAdvancedSearch;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
        /// <summary>
        /// The search summary text uses the ellipsis span type, unlike the plain spans used for the
        /// titles above it.
        /// </summary>
        protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;
        /// <summary>
        /// The bottom toolbar repeats the top toolbar's three items (TopIntegrate, ClosePopUp,
        /// Back), so the same actions are available at both ends of the page.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopIntegrate;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;
        protected MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;

#endregion ViewElementFields
        /// <summary>
        /// Always reports the fixed release name "AlriTo", whatever the model state.
        /// </summary>
        public override string ReleaseName
        {
            get { return "AlriTo"; }
        }






#region ViewArgumentHelpers
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            return new MVCViewArgumentCollection(
                new MVCViewArgument{Name = "perspective", Value = new Expressions.StringValueWrapper(Model.CurrentPerspective.ToString())},
                new MVCViewArgument{Name = "initAction", Value = new Expressions.StringValueWrapper(Model.InitAction.ToString())},
                new MVCViewArgument{Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue{Element = () => _txtAllWords2SearchAdvanced}},
                new MVCViewArgument{Name = "pageNumber", Value = new Expressions.StringValueWrapper(Model.PageNumber.ToString())},
                new MVCViewArgument{Name = "startIndex", Value = new Expressions.StringValueWrapper(Model.StartIndex.ToString())},
                new MVCViewArgument{Name = "startIdx", Value = new Expressions.StringValueWrapper(Model.StartIndex.ToString())},
                new MVCViewArgument{Name = "endIndex", Value = new Expressions.StringValueWrapper(Model.EndIndex.ToString())},
                new MVCViewArgument{Name = "endIdx", Value = new Expressions.StringValueWrapper(Model.EndIndex.ToString())},
                new MVCViewArgument{Name = "currentPagingStyle", Value = new Expressions.StringValueWrapper(Model.CurrentPagingStyle.ToString())},
                new MVCViewArgument{Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true},
                new MVCViewArgument{Name = "orderParam", Value = new Expressions.StringValueWrapper(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SalesContractIntegrationSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.ToString())},
                new MVCViewArgument{Name = "searchExecuted", Value = new Expressions.StringValueWrapper(Model.SearchExecuted.ToString())},
                new MVCViewArgument{Name = "reference", Value = new MVCViewFormElementArgumentValue{Element = () => _txtReference}},
                new MVCViewArgument{Name = "state", Value = new MVCViewFormElementArgumentValue{Element = () => _txtState}},
                new MVCViewArgument{Name = "createdFrom", Value = new MVCViewFormElementArgumentValue{Element = () => _dtmbCreatedFrom}},
                new MVCViewArgument{Name = "createdTo", Value = new MVCViewFormElementArgumentValue{Element = () => _dtmbCreatedTo}}
            );
        }

#endregion
#region ViewActionParamStorageFields
        /// <summary>
        /// Fields are grouped by action prefix: integrate, changePagingStyle, resultListGoToPage,
        /// saveSearchAjax and quickSearchAjax. Each group keeps its own copy of the search and
        /// paging values, so values stored for one action do not overwrite another's. Value-type
        /// parameters are nullable, so an unsupplied parameter stays null instead of turning into 0
        /// or false. The quick search group keeps only the free-text words and the advanced-params
        /// flag.
        /// </summary>
        private string _integrateAllWords2Search;
        private int? _integratePageNumber;
        private long? _integrateStartIdx;
        private long? _integrateEndIdx;
        private int? _integrateCurrentPagingStyle;
        private bool? _integrateDisplayAdvancedParams;
        private AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractIntegrationSearchOrderParamDataContract? _integrateOrderParam;
        private bool? _integrateSearchExecuted;
        private string _integrateReference;
        private string _integrateState;
        private DateTime? _integrateCreatedFrom;
        private DateTime? _integrateCreatedTo;
        private string _changePagingStyleAllWords2Search;
        private int? _changePagingStylePageNumber;
        private long? _changePagingStyleStartIdx;
        private long? _changePagingStyleEndIdx;
        private int? _changePagingStyleCurrentPagingStyle;
        private bool? _changePagingStyleDisplayAdvancedParams;
        private AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractIntegrationSearchOrderParamDataContract? _changePagingStyleOrderParam;
        private bool? _changePagingStyleSearchExecuted;
        private string _changePagingStyleReference;
        private string _changePagingStyleState;
        private DateTime? _changePagingStyleCreatedFrom;
        private DateTime? _changePagingStyleCreatedTo;
        private string _resultListGoToPageAllWords2Search;
        private int? _resultListGoToPagePageNumber;
        private long? _resultListGoToPageStartIdx;
        private long? _resultListGoToPageEndIdx;
        private int? _resultListGoToPageCurrentPagingStyle;
        private bool? _resultListGoToPageDisplayAdvancedParams;
        private AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractIntegrationSearchOrderParamDataContract? _resultListGoToPageOrderParam;
        private bool? _resultListGoToPageSearchExecuted;
        private string _resultListGoToPageReference;
        private string _resultListGoToPageState;
        private DateTime? _resultListGoToPageCreatedFrom;
        private DateTime? _resultListGoToPageCreatedTo;
        /// <summary>
        /// This is the only storage field in these groups with a public accessor
        /// (SaveSearchAjaxPopupModelKey), which lets code outside the class set or read the popup
        /// model key for the save-search action.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey;
        private string _saveSearchAjaxAllWords2Search;
        private int? _saveSearchAjaxPageNumber;
        private long? _saveSearchAjaxStartIdx;
        private long? _saveSearchAjaxEndIdx;
        private int? _saveSearchAjaxCurrentPagingStyle;
        private bool? _saveSearchAjaxDisplayAdvancedParams;
        private AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractIntegrationSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
        private bool? _saveSearchAjaxSearchExecuted;
        private string _saveSearchAjaxReference;
        private string _saveSearchAjaxState;
        private DateTime? _saveSearchAjaxCreatedFrom;
        private DateTime? _saveSearchAjaxCreatedTo;
        private string _quickSearchAjaxAllWords2Search;
        private bool? _quickSearchAjaxDisplayAdvancedParams;
#endregion ViewActionParamStorageFields
        /// <summary>
        /// Stays null until BreadCrumbAvailabledScreenCodes first runs.
        /// </summary>
        private List<string> availableScreenCodes;


        public string SaveSearchAjaxPopupModelKey
        {
            get { return _saveSearchAjaxPopupModelKey; }
            set { _saveSearchAjaxPopupModelKey = value; }
        }

#region BreadcrumbControl
        /// <summary>
        /// Never returns null. On the first call it creates an empty list, and every later call
        /// returns that same instance, so codes a caller adds to it stay there for the life of the
        /// controller instance.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if(availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }
#endregion
#region BuildingControls
#region ViewElementMethods
        /// <summary>
        /// Does nothing once the form exists, so repeated calls neither rebuild the tree nor
        /// register the Enter-key trigger a second time.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                // The child collection is created before the table is built so the table can be
                // added to it right away.
                _frmMainForm = new MVCViewForm { Controller = this, Id = "frmMainForm" };
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This must run after _frmMainForm is assigned, because the table copies
                // _frmMainForm into its ParentElement while it is being constructed.
                InitializeMainTableElement();
                ((MVCViewElement)_frmMainForm).ChildElements.Add(_tblMainTable);
                // The form is published to the view under the same key as its Id. The Enter-key
                // trigger then targets the id that GetId returns for btnSearchButton, so pressing
                // Enter inside the form acts on the search button.
                ViewData["frmMainForm"] = _frmMainForm;
                ((MVCViewElement)_frmMainForm).OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }
        }

        /// <summary>
        /// Guarded by a null check like the form initializer. Each row initializer runs before its
        /// Add, so the row field is filled when it is added. The order of the Add calls fixes the
        /// child order as top, middle, bottom.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            if (_tblMainTable == null)
            {
                // ParentElement takes whatever _frmMainForm holds at this moment. When this method
                // is called through InitializeMainFormElement, that is the new form. When it is
                // called on its own before the form exists, the parent stays null, because the
                // null guard stops the table from being rebuilt later.
                _tblMainTable = new MVCViewTable { Controller = this, Id = "tblMainTable", CssClass = "FormContainer", ParentElement = _frmMainForm};
                _tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowTopElement();
		        ((MVCViewElement)_tblMainTable).ChildElements.Add(_tblMainTableTrRowTop);
                InitializeMainTableRowMiddleElement();
		        ((MVCViewElement)_tblMainTable).ChildElements.Add(_tblMainTableTrRowMiddle);
                InitializeMainTableRowBottomElement();
		        ((MVCViewElement)_tblMainTable).ChildElements.Add(_tblMainTableTrRowBottom);
            }
        }
#endregion ViewElementMethods
#region BuildingControlsMethods
#endregion BuildingControlsMethods
#endregion BuildingControls
    }
}
