using System;
using System.Linq;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Security.Cryptography;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.DAL;
using Fenlalio.CommonLibrary.DataClasses;
using Fenlalio.CommonLibrary.DataInterfaces;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Directives;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Reporting;
using Fenlalio.CommonLibrary.RestApi;
using Fenlalio.CommonLibrary.RestApi.Metadata;
using Fenlalio.CommonLibrary.Mail;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.DataInterfaces.Ordering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.BreadcrumbManagement;
using Fenlalio.CommonLibrary.MvcLib.ModelManagement;
using Fenlalio.CommonLibrary.MvcLib.ActionHandling;
using Fenlalio.CommonLibrary.Common.Dispatching;
using Fenlalio.CommonLibrary.MvcBase.RedirectionStrategy;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CategorizationSystem.MetaModel;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using RenderingElementPropertyEnum = Fenlalio.CommonLibrary.MvcLib.ModelManagement.RenderingElementPropertyEnum;
using AlneDex.CommonBusiness.Mvc.DynamicGrids;
using System.Web.Helpers;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.DataClasses.Paging;
using Fenlalio.CommonLibrary.DataClasses.Filtering;
using Fenlalio.CommonLibrary.DataClasses.Stats;
using Fenlalio.CommonLibrary.DataClasses.ExportWizard;
using System.Resources;
using AlneDex.CommonBusiness.Mvc.ViewElements;
using AlneDex.CommonBusiness.Mvc.Categories.Filters;

namespace AlneDex.CommonBusiness.Mvc.Categories.Controllers.Generated
{
    /// <summary>
    /// Documentation this class: view the MvcControllerBase ancestor class documentation.
    /// </summary>
    public abstract partial class CategoryTreeViewControllerGenerated : CommonBusinessControllerBase<CategoryTreeViewModel>
    {
        /// <summary>
        /// CategoryTreeView screen area name
        /// </summary>
        private const string AREA_NAME = "Categories";

        /// <summary>
        /// CategoryTreeView screen controller name
        /// </summary>
        private const string CONTROLLER_NAME = "CategoryTreeView";

        /// <summary>
        /// CategoryTreeView screen view name
        /// </summary>
        private const string VIEW_NAME = "CategoryTreeView";

        /// <summary>
        /// CategoryTreeView screen current perspective
        /// </summary>
        private CategoryTreeViewPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// frmMainForm element representation
        /// </summary>
        protected MVCViewForm _frmMainForm;

        /// <summary>
        /// scrSubmitJavascriptInitForm element representation
        /// </summary>
        protected MVCViewScript _scrSubmitJavascriptInitForm;

        /// <summary>
        /// fdsCategoryTreeViewSearch element representation
        /// </summary>
        protected MVCViewFieldSet _fdsCategoryTreeViewSearch;

        /// <summary>
        /// fdsCategoryTreeViewSearch_tblCategoryTreeViewSearchTable element representation
        /// </summary>
        protected MVCViewTable _fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTable;

        /// <summary>
        /// fdsCategoryTreeViewSearch_tblCategoryTreeViewSearchTable_trRow1 element representation
        /// </summary>
        protected MVCViewTableRow _fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow1;

        /// <summary>
        /// fdsCategoryTreeViewSearch_tblCategoryTreeViewSearchTable_trRow1_tdCell1 element representation
        /// </summary>
        protected MVCViewTableCell _fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow1TdCell1;

        /// <summary>
        /// txtQuickSearchText_CategoryTreeView element representation
        /// </summary>
        protected MVCViewTextBox _txtQuickSearchText_CategoryTreeView;

        /// <summary>
        /// fdsCategoryTreeViewSearch_tblCategoryTreeViewSearchTable_trRow1_tdCell2 element representation
        /// </summary>
        protected MVCViewTableCell _fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow1TdCell2;

        /// <summary>
        /// btnQuickSearch_CategoryTreeView element representation
        /// </summary>
        protected MVCViewButton _btnQuickSearch_CategoryTreeView;

        /// <summary>
        /// fdsCategoryTreeViewSearch_tblCategoryTreeViewSearchTable_trRow1_tdCell2_litSeparator1 element representation
        /// </summary>
        protected MVCViewLiteral _fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow1TdCell2LitSeparator1;

        /// <summary>
        /// lnkClearSearch_CategoryTreeView element representation
        /// </summary>
        protected MVCViewLink _lnkClearSearch_CategoryTreeView;

        /// <summary>
        /// fdsCategoryTreeViewSearch_tblCategoryTreeViewSearchTable_trRow1_tdCell3 element representation
        /// </summary>
        protected MVCViewTableCell _fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow1TdCell3;

        /// <summary>
        /// divCategoryTreeViewInfo element representation
        /// </summary>
        protected MVCViewDiv _divCategoryTreeViewInfo;

        /// <summary>
        /// divCategoryTreeViewInfo_litdivInfoSpan element representation
        /// </summary>
        protected MVCViewLiteral _litdivInfoSpan;

        /// <summary>
        /// fdsCategoryTreeViewSearch_tblCategoryTreeViewSearchTable_trRow2 element representation
        /// </summary>
        protected MVCViewTableRow _fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow2;

        /// <summary>
        /// fdsCategoryTreeViewSearch_tblCategoryTreeViewSearchTable_trRow2_tdCellFilter element representation
        /// </summary>
        protected MVCViewTableCell _tdCellFilter;

        /// <summary>
        /// fdsCategoryTreeViewSearch_tblCategoryTreeViewSearchTable_trRow2_tdCellFilter_lblFilteredBy0Gen element representation
        /// </summary>
        protected MVCViewLabel _lblFilteredBy0Gen;

        /// <summary>
        /// fdsCategoryTreeViewSearch_tblCategoryTreeViewSearchTable_trRow2_tdCellFilter_lblFilteredBy0Gen_litSeparator1 element representation
        /// </summary>
        protected MVCViewLiteral _tdCellFilterLitSeparator1;

        /// <summary>
        /// fdsCategoryTreeViewSearch_tblCategoryTreeViewSearchTable_trRow2_tdCellFilter_lnkClearFilterP3Gen element representation
        /// </summary>
        protected MVCViewLink _lnkClearFilterP3Gen;

        /// <summary>
        /// fdsCategoryTreeViewSearch_tblCategoryTreeViewSearchTable_trRow2_tdCellFilter_lnkApplyFilterP3Gen element representation
        /// </summary>
        protected MVCViewLink _lnkApplyFilterP3Gen;

        /// <summary>
        /// divInformationDiv element representation
        /// </summary>
        protected MVCViewDiv _divInformationDiv;

        /// <summary>
        /// divInformationDiv_tblInformationTable element representation
        /// </summary>
        protected MVCViewTable _divInformationDivTblInformationTable;

        /// <summary>
        /// divInformationDiv_tblInformationTable_trWarningMessage element representation
        /// </summary>
        protected MVCViewTableRow _divInformationDivTblInformationTableTrWarningMessage;

        /// <summary>
        /// divInformationDiv_tblInformationTable_trWarningMessage_tdcellImage element representation
        /// </summary>
        protected MVCViewTableCell _tdcellImage;

        /// <summary>
        /// divInformationDiv_tblInformationTable_trWarningMessage_tdcellImage_imgMessageImage element representation
        /// </summary>
        protected MVCViewImage _imgMessageImage;

        /// <summary>
        /// divInformationDiv_tblInformationTable_trWarningMessage_tdcellInfos element representation
        /// </summary>
        protected MVCViewTableCell _tdcellInfos;

        /// <summary>
        /// divInformationDiv_tblInformationTable_trWarningMessage_tdcellInfos_spnSpanWarning element representation
        /// </summary>
        protected MVCViewSpan _spnSpanWarning;

        /// <summary>
        /// divCategoryTreeViewDiv element representation
        /// </summary>
        protected MVCViewDiv _divCategoryTreeViewDiv;

        /// <summary>
        /// divCategoryTreeViewDiv_tblCategoryTreeViewTable element representation
        /// </summary>
        protected MVCViewTable _divCategoryTreeViewDivTblCategoryTreeViewTable;

        /// <summary>
        /// divCategoryTreeViewDiv_tblCategoryTreeViewTable_trRow1 element representation
        /// </summary>
        protected MVCViewTableRow _divCategoryTreeViewDivTblCategoryTreeViewTableTrRow1;

        /// <summary>
        /// divCategoryTreeViewDiv_tblCategoryTreeViewTable_trRow1_tdCell1 element representation
        /// </summary>
        protected MVCViewTableCell _divCategoryTreeViewDivTblCategoryTreeViewTableTrRow1TdCell1;

        /// <summary>
        /// divCategoryTreeViewDiv_tblCategoryTreeViewTable_trRow1_tdCell1_spnCategoryTypeName element representation
        /// </summary>
        protected MVCViewSpan _divCategoryTreeViewDivTblCategoryTreeViewTableTrRow1TdCell1SpnCategoryTypeName;

        /// <summary>
        /// divCategoryTreeViewDiv_tblCategoryTreeViewTable_trRow2 element representation
        /// </summary>
        protected MVCViewTableRow _divCategoryTreeViewDivTblCategoryTreeViewTableTrRow2;

        /// <summary>
        /// divCategoryTreeViewDiv_tblCategoryTreeViewTable_trRow2_tdCell1 element representation
        /// </summary>
        protected MVCViewTableCell _divCategoryTreeViewDivTblCategoryTreeViewTableTrRow2TdCell1;

        /// <summary>
        /// tvCategoryTreeView element representation
        /// </summary>
        protected MVCViewTreeView _tvCategoryTreeView;

        /// <summary>
        /// fdsCategoryTreeViewSecondarySearch element representation
        /// </summary>
        protected MVCViewFieldSet _fdsCategoryTreeViewSecondarySearch;

        /// <summary>
        /// fdsCategoryTreeViewSecondarySearch_tblCategoryTreeViewSecondarySearchTable element representation
        /// </summary>
        protected MVCViewTable _fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTable;

        /// <summary>
        /// fdsCategoryTreeViewSecondarySearch_tblCategoryTreeViewSecondarySearchTable_trRow1 element representation
        /// </summary>
        protected MVCViewTableRow _fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1;

        /// <summary>
        /// fdsCategoryTreeViewSecondarySearch_tblCategoryTreeViewSecondarySearchTable_trRow1_tdCell1 element representation
        /// </summary>
        protected MVCViewTableCell _fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1TdCell1;

        /// <summary>
        /// txtQuickSearchText_CategoryTreeViewSecondary element representation
        /// </summary>
        protected MVCViewTextBox _txtQuickSearchText_CategoryTreeViewSecondary;

        /// <summary>
        /// fdsCategoryTreeViewSecondarySearch_tblCategoryTreeViewSecondarySearchTable_trRow1_tdCell2 element representation
        /// </summary>
        protected MVCViewTableCell _fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1TdCell2;

        /// <summary>
        /// btnQuickSearch_CategoryTreeViewSecondary element representation
        /// </summary>
        protected MVCViewButton _btnQuickSearch_CategoryTreeViewSecondary;

        /// <summary>
        /// fdsCategoryTreeViewSecondarySearch_tblCategoryTreeViewSecondarySearchTable_trRow1_tdCell2_litSeparatorSup1 element representation
        /// </summary>
        protected MVCViewLiteral _fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1TdCell2LitSeparatorSup1;

        /// <summary>
        /// lnkClearSearch_CategoryTreeViewSecondary element representation
        /// </summary>
        protected MVCViewLink _lnkClearSearch_CategoryTreeViewSecondary;

        /// <summary>
        /// fdsCategoryTreeViewSecondarySearch_tblCategoryTreeViewSecondarySearchTable_trRow1_tdCell3 element representation
        /// </summary>
        protected MVCViewTableCell _fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1TdCell3;

        /// <summary>
        /// divCategoryTreeViewSecondaryInfo element representation
        /// </summary>
        protected MVCViewDiv _divCategoryTreeViewSecondaryInfo;

        /// <summary>
        /// divCategoryTreeViewSecondaryInfo_litdivSecondaryInfoSpan element representation
        /// </summary>
        protected MVCViewLiteral _litdivSecondaryInfoSpan;

        /// <summary>
        /// fdsCategoryTreeViewSecondarySearch_tblCategoryTreeViewSecondarySearchTable_trRow2 element representation
        /// </summary>
        protected MVCViewTableRow _fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow2;

        /// <summary>
        /// fdsCategoryTreeViewSecondarySearch_tblCategoryTreeViewSecondarySearchTable_trRow2_tdCell1 element representation
        /// </summary>
        protected MVCViewTableCell _fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow2TdCell1;

        /// <summary>
        /// divCategoryTreeViewSecondaryDiv element representation
        /// </summary>
        protected MVCViewDiv _divCategoryTreeViewSecondaryDiv;

        /// <summary>
        /// divCategoryTreeViewSecondaryDiv_tblSecondaryCategoryTreeViewTable element representation
        /// </summary>
        protected MVCViewTable _divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTable;

        /// <summary>
        /// divCategoryTreeViewSecondaryDiv_tblSecondaryCategoryTreeViewTable_trRow1 element representation
        /// </summary>
        protected MVCViewTableRow _divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow1;

        /// <summary>
        /// divCategoryTreeViewSecondaryDiv_tblSecondaryCategoryTreeViewTable_trRow1_tdCell1 element representation
        /// </summary>
        protected MVCViewTableCell _divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow1TdCell1;

        /// <summary>
        /// divCategoryTreeViewSecondaryDiv_tblSecondaryCategoryTreeViewTable_trRow1_tdCell1_spnSecondaryCategoryTypeName element representation
        /// </summary>
        protected MVCViewSpan _divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow1TdCell1SpnSecondaryCategoryTypeName;

        /// <summary>
        /// divCategoryTreeViewSecondaryDiv_tblSecondaryCategoryTreeViewTable_trRow2 element representation
        /// </summary>
        protected MVCViewTableRow _divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow2;

        /// <summary>
        /// divCategoryTreeViewSecondaryDiv_tblSecondaryCategoryTreeViewTable_trRow2_tdCell1 element representation
        /// </summary>
        protected MVCViewTableCell _divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow2TdCell1;

        /// <summary>
        /// tvCategoryTreeViewSecondary element representation
        /// </summary>
        protected MVCViewTreeView _tvCategoryTreeViewSecondary;

        /// <summary>
        /// divCategoryTreeViewButtonsDiv element representation
        /// </summary>
        protected MVCViewDiv _divCategoryTreeViewButtonsDiv;

        /// <summary>
        /// divCategoryTreeViewButtonsDiv_tblCategoryTreeViewButtons element representation
        /// </summary>
        protected MVCViewTable _tblCategoryTreeViewButtons;

        /// <summary>
        /// divCategoryTreeViewButtonsDiv_tblCategoryTreeViewButtons_trRow1 element representation
        /// </summary>
        protected MVCViewTableRow _tblCategoryTreeViewButtonsTrRow1;

        /// <summary>
        /// divCategoryTreeViewButtonsDiv_tblCategoryTreeViewButtons_trRow1_tdCell1 element representation
        /// </summary>
        protected MVCViewTableCell _tblCategoryTreeViewButtonsTrRow1TdCell1;

        /// <summary>
        /// divCategoryTreeViewButtonsDiv_tblCategoryTreeViewButtons_trRow1_tdCell1_btnOK element representation
        /// </summary>
        protected MVCViewButton _btnOK;

        /// <summary>
        /// divCategoryTreeViewButtonsDiv_tblCategoryTreeViewButtons_trRow1_tdCell1_btnCancel element representation
        /// </summary>
        protected MVCViewButton _btnCancel;

        /// <summary>
        /// CategoryTreeView:indexCategTypeCode variable value at the moment Index controller action was called
        /// </summary>
        private string _indexCategTypeCode;

        /// <summary>
        /// CategoryTreeView:indexSupCategTypeCode variable value at the moment Index controller action was called
        /// </summary>
        private string _indexSupCategTypeCode;

        /// <summary>
        /// CategoryTreeView:indexCategSelectionRule variable value at the moment Index controller action was called
        /// </summary>
        private int? _indexCategSelectionRule;

        /// <summary>
        /// CategoryTreeView:indexSupCategSelectionRule variable value at the moment Index controller action was called
        /// </summary>
        private int? _indexSupCategSelectionRule;

        /// <summary>
        /// CategoryTreeView:indexExtraCallBackArgument variable value at the moment Index controller action was called
        /// </summary>
        private string _indexExtraCallBackArgument;

        /// <summary>
        /// CategoryTreeView:indexHasMultiSelection variable value at the moment Index controller action was called
        /// </summary>
        private string _indexHasMultiSelection;

        /// <summary>
        /// CategoryTreeView:indexFilterByCategoryTypeCode variable value at the moment Index controller action was called
        /// </summary>
        private string _indexFilterByCategoryTypeCode;

        /// <summary>
        /// CategoryTreeView:indexFilterByCategoryCode variable value at the moment Index controller action was called
        /// </summary>
        private string _indexFilterByCategoryCode;

        /// <summary>
        /// CategoryTreeView:indexCategorizationCatalogVersion variable value at the moment Index controller action was called
        /// </summary>
        private int? _indexCategorizationCatalogVersion;

        /// <summary>
        /// CategoryTreeView:isIE variable value at the moment SubmitIsIE controller action was called
        /// </summary>
        private bool? _isIESubmitIsIEResultPlaceholder;

        /// <summary>
        /// CategoryTreeView:hasMoreResults variable value at the moment SubmitHasMoreResults controller action was called
        /// </summary>
        private bool? _hasMoreResultsSubmitHasMoreResultsResultPlaceholder;

        /// <summary>
        /// List of available screen codes to which user can go from here
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// ReleaseName property getter implementation
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                // This is the fixed release name for everything in this controller.
                return "CommonBusiness";
            }
        }

        /// <summary>
        /// AreaName property getter implementation
        /// </summary>
        public override string AreaName
        {
            get
            {
                // AREA_NAME, CONTROLLER_NAME and VIEW_NAME are constants. Controller and view
                // share the name "CategoryTreeView".
                return AREA_NAME;
            }
        }

        /// <summary>
        /// ControllerName property getter implementation
        /// </summary>
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        /// <summary>
        /// ViewName property getter implementation
        /// </summary>
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// ScreenCode property getter implementation
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                // This is the screen code. The element keys and sentence codes in this file repeat
                // it as a literal prefix.
                return "CommonBusiness.Categories.CategoryTreeView";
            }
        }

        /// <summary>
        /// Action method parameter accessor for IsIE parameter for SubmitIsIE action method.
        /// </summary>
        public bool? IsIESubmitIsIEResultPlaceholder
        {
            // Null means no value has been stored yet. It does not mean false.
            get { return _isIESubmitIsIEResultPlaceholder; }
            set { _isIESubmitIsIEResultPlaceholder = value; }
        }

        /// <summary>
        /// Action method parameter accessor for HasMoreResults parameter for SubmitHasMoreResults action method.
        /// </summary>
        public bool? HasMoreResultsSubmitHasMoreResultsResultPlaceholder
        {
            // Null means no value has been stored yet, which is different from an explicit false.
            get { return _hasMoreResultsSubmitHasMoreResultsResultPlaceholder; }
            set { _hasMoreResultsSubmitHasMoreResultsResultPlaceholder = value; }
        }

        /// <summary>
        /// Available screen codes to which user with access to this screen can go
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is built lazily on the first call and then reused. It is always empty, so
            // this screen offers no breadcrumb targets. The same instance is returned every time,
            // so a caller that adds to it changes what later calls return.
            if (this.availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>() {
                };
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// Tells whether access validation is enabled for this screen.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            // This override always returns true.
            return true;
        }

        /// <summary>
        /// InitializeMainFormElement method implementation
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (this._frmMainForm == null)
            {
                // The null check makes the whole method idempotent. A second call leaves the
                // existing form, its children and the ViewData entry untouched, and rebuilds
                // nothing. A subclass that wants a different tree must therefore override this
                // method or set the fields before it first runs.
                this._frmMainForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMainForm"
                };
                // The collection is created before any child initializer runs, so the Add calls
                // below always have a list to append to. The children are added in a fixed order,
                // which is the order they are stored on the form: script, primary search, primary
                // tree, secondary search, secondary tree, then the OK/Cancel buttons. Reordering
                // these pairs reorders the stored layout.
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child initializer runs before its Add call because the initializer assigns
                // the field. If the Add came first, a null field would go into the collection.
                InitializeSubmitJavascriptInitFormElement();
                _frmMainForm.ChildElements.Add(this._scrSubmitJavascriptInitForm);
                InitializeCategoryTreeViewSearchElement();
                _frmMainForm.ChildElements.Add(this._fdsCategoryTreeViewSearch);
                InitializeCategoryTreeViewDivElement();
                _frmMainForm.ChildElements.Add(this._divCategoryTreeViewDiv);
                InitializeCategoryTreeViewSecondarySearchElement();
                _frmMainForm.ChildElements.Add(this._fdsCategoryTreeViewSecondarySearch);
                InitializeCategoryTreeViewSecondaryDivElement();
                _frmMainForm.ChildElements.Add(this._divCategoryTreeViewSecondaryDiv);
                InitializeCategoryTreeViewButtonsDivElement();
                _frmMainForm.ChildElements.Add(this._divCategoryTreeViewButtonsDiv);
                // The built form is published under the key "frmMainForm", the same string as its
                // Id. Anything that reads the form from ViewData depends on this key staying in
                // step with the Id.
                this.ViewData["frmMainForm"] = this._frmMainForm;
            }
        }

        /// <summary>
        /// InitializeSubmitJavascriptInitFormElement method implementation
        /// </summary>
        public virtual void InitializeSubmitJavascriptInitFormElement()
        {
            // This follows the same null guard as the form. The script's ParentElement is read
            // from _frmMainForm when the script is first created. When it is called from
            // InitializeMainFormElement, the form already exists, so the parent is set. A direct
            // call made before the form exists leaves ParentElement null, and later calls will not
            // fill it in.
            if (this._scrSubmitJavascriptInitForm == null)
            {
                this._scrSubmitJavascriptInitForm = new MVCViewScript()
                {
                    Controller = this,
                    Id = "scrSubmitJavascriptInitForm",
                    ParentElement = this._frmMainForm,
                    Text = new StringValueWrapper("")
                };
            }
        }

        /// <summary>
        /// InitializeCategoryTreeViewSearchElement method implementation
        /// </summary>
        public virtual void InitializeCategoryTreeViewSearchElement()
        {
            if (this._fdsCategoryTreeViewSearch == null)
            {
                // One wrapper instance is shared by HelpText, Title and Legend, so all three
                // always show the same "Search for categories" text. SentenceCode names the
                // translation entry for the help text.
                var _fdsCategoryTreeViewSearchTitle = new StringValueWrapper("Search for categories");
                // The constructor argument follows the pattern "<ScreenCode>.<element id>", using
                // the ScreenCode value "CommonBusiness.Categories.CategoryTreeView". Changing
                // ScreenCode does not update these literal strings.
                this._fdsCategoryTreeViewSearch = new MVCViewFieldSet("CommonBusiness.Categories.CategoryTreeView.fdsCategoryTreeViewSearch")
                {
                    Controller = this,
                    Id = "fdsCategoryTreeViewSearch",
                    ParentElement = this._frmMainForm,
                    HelpText = _fdsCategoryTreeViewSearchTitle,
                    Title = _fdsCategoryTreeViewSearchTitle,
                    Legend = _fdsCategoryTreeViewSearchTitle,
                    SentenceCode = "CommonBusiness.Categories.CategoryTreeView.fdsCategoryTreeViewSearch.ScreenElementHelpText"
                };
                // The fieldset holds the search table first and the information/warning div
                // second. That div is therefore nested inside the primary search fieldset, not
                // placed at form level.
                this._fdsCategoryTreeViewSearch.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCategoryTreeViewSearchCategoryTreeViewSearchTableElement();
                _fdsCategoryTreeViewSearch.ChildElements.Add(this._fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTable);
                // InitializeInformationDivElement is called from inside the primary search
                // fieldset only. The secondary search area gets no information div of its own from
                // this chain.
                InitializeInformationDivElement();
                _fdsCategoryTreeViewSearch.ChildElements.Add(this._divInformationDiv);
            }
        }

        /// <summary>
        /// InitializeCategoryTreeViewSearchCategoryTreeViewSearchTableElement method implementation
        /// </summary>
        public virtual void InitializeCategoryTreeViewSearchCategoryTreeViewSearchTableElement()
        {
            if (this._fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTable == null)
            {
                // CssClass "FullWidth" stretches the search table across the fieldset. The cell
                // widths set below, such as 30% for the text box cell, are fractions of that
                // width.
                this._fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "fdsCategoryTreeViewSearch_tblCategoryTreeViewSearchTable",
                    CssClass = "FullWidth",
                    ParentElement = this._fdsCategoryTreeViewSearch
                };
                // The table gets two rows. Row 1 holds the quick search box, the search button and
                // clear link, and a third cell. Row 2 holds the filter cell.
                this._fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCategoryTreeViewSearchCategoryTreeViewSearchTableRow1Element();
                _fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTable.ChildElements.Add(this._fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow1);
                InitializeCategoryTreeViewSearchCategoryTreeViewSearchTableRow2Element();
                _fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTable.ChildElements.Add(this._fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow2);
            }
        }

        /// <summary>
        /// InitializeCategoryTreeViewSearchCategoryTreeViewSearchTableRow1Element method implementation
        /// </summary>
        public virtual void InitializeCategoryTreeViewSearchCategoryTreeViewSearchTableRow1Element()
        {
            if (this._fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow1 == null)
            {
                this._fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsCategoryTreeViewSearch_tblCategoryTreeViewSearchTable_trRow1",
                    ParentElement = this._fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTable
                };
                // Rows use a Cells collection instead of ChildElements. Cells must be added
                // through Cells, and in order: cell1, cell2, cell3. They render left to right in
                // that order.
                this._fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeCategoryTreeViewSearchCategoryTreeViewSearchTableRow1Cell1Element();
                _fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow1.Cells.Add(this._fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow1TdCell1);
                InitializeCategoryTreeViewSearchCategoryTreeViewSearchTableRow1Cell2Element();
                _fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow1.Cells.Add(this._fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow1TdCell2);
                InitializeCategoryTreeViewSearchCategoryTreeViewSearchTableRow1Cell3Element();
                _fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow1.Cells.Add(this._fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow1TdCell3);
            }
        }

        /// <summary>
        /// InitializeCategoryTreeViewSearchCategoryTreeViewSearchTableRow1Cell1Element method implementation
        /// </summary>
        public virtual void InitializeCategoryTreeViewSearchCategoryTreeViewSearchTableRow1Cell1Element()
        {
            if (this._fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow1TdCell1 == null)
            {
                // The first cell is fixed at 30% of the table width. The other two cells get no
                // width here, so they share the remaining 70% in whatever way the rendering
                // decides.
                this._fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsCategoryTreeViewSearch_tblCategoryTreeViewSearchTable_trRow1_tdCell1",
                    Width = new Unit("30%"),
                    ParentElement = this._fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow1
                };
                // The text box is this cell's only child.
                this._fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeQuickSearchText_CategoryTreeViewElement();
                _fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow1TdCell1.ChildElements.Add(this._txtQuickSearchText_CategoryTreeView);
            }
        }

        /// <summary>
        /// InitializeQuickSearchText_CategoryTreeViewElement method implementation
        /// </summary>
        public virtual void InitializeQuickSearchText_CategoryTreeViewElement()
        {
            if (this._txtQuickSearchText_CategoryTreeView == null)
            {
                // The help text is empty, and the same wrapper is used for both HelpText and
                // Title, so the box shows no tooltip or help text unless something replaces this
                // wrapper later.
                var _txtQuickSearchText_CategoryTreeViewHelpText = new StringValueWrapper("");
                // The constructor key again follows the "<ScreenCode>.<element id>" form. Id and
                // Name are both "txtQuickSearchText_CategoryTreeView", so the posted form field
                // carries that name.
                this._txtQuickSearchText_CategoryTreeView = new MVCViewTextBox("CommonBusiness.Categories.CategoryTreeView.txtQuickSearchText_CategoryTreeView")
                {
                    Controller = this,
                    Id = "txtQuickSearchText_CategoryTreeView",
                    Name = "txtQuickSearchText_CategoryTreeView",
                    ParentElement = _fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow1TdCell1,
                    HelpText = _txtQuickSearchText_CategoryTreeViewHelpText,
                    Title = _txtQuickSearchText_CategoryTreeViewHelpText
                };
                // Pressing Enter in the primary search box fires the primary quick-search button.
                // The id goes through base.GetId rather than being the literal
                // "btnQuickSearch_CategoryTreeView", so the trigger points at the id the base
                // class produces for that button.
                this._txtQuickSearchText_CategoryTreeView.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(base.GetId("btnQuickSearch_CategoryTreeView")));
            }
        }
    }
}
