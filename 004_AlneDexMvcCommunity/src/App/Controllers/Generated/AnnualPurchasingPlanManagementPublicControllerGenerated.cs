/*
 * Defines the public "Annual Purchasing Plan" search screen: its routing identity, master page and
 * breadcrumb, plus the view-element tree for a search form with year, search-for, category,
 * entity, location, value-range and begin-date fields, search/reset/export buttons and two result
 * grids. Each Initialize…Element method builds its element only while the backing field is null,
 * sets Controller, Id and ParentElement, then calls the initializer of each child and adds that
 * child to its own collection. The tree is therefore built top-down from
 * InitializeMainFormElement, and a parent field must be assigned before its child initializers
 * run, because each child reads it as ParentElement. Export and popup state lives in nullable
 * fields exposed through plain get/set properties.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Core;
using Fenlalio.CommonLibrary.Util.ExtObject;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Data.Domain;
using Fenlalio.CommonLibrary.Data.ServicesContracts;
using Fenlalio.Translator.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Screen;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Menus;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.Helpers;

using Fenlalio.RefData.Business.Domain.Data.Managers;
using Fenlalio.CommonLibrary.Common;
using DateTime = System.DateTime;
using Fenlalio.CommonLibrary.Common.Obsolete;
using Fenlalio.CommonLibrary.Common.Domain;
using AlneDex.CommonBusiness.Mvc.Controllers.Generated;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Data;
using AlneDex.Services.Community.Contracts.Proxy;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Primitives;

namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanManagementPublicControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanManagementPublicModel>
    {
        /// <summary>
        /// The area, controller and view name constants are returned unchanged by the AreaName,
        /// ControllerName and ViewName overrides below.
        /// </summary>
        private const string AREA_NAME = "App";
        private const string CONTROLLER_NAME = "AnnualPurchasingPlanManagementPublic";
        private const string VIEW_NAME = "AnnualPurchasingPlanManagementPublic";

        private Nullable<AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanManagementPublicPerspectiveEnum> _currentPerspective;

        /// <summary>
        /// Root of the element tree built by InitializeMainFormElement; after it is created it is
        /// also published in ViewData under "frmMainForm".
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblMainTable;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRowTitle;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRowTitleTdC1;
        protected MVCViewPageTitle _spnPageTitle;
        protected MVCViewTableRow _trRowSearch;
        protected MVCViewTableCell _trRowSearchTdCell1;
        protected MVCViewFieldSet _fdsSearchFields;
        protected MVCViewTable _tblSearchFieldsTable;
        protected MVCViewTableRow _trRowYear;
        protected MVCViewTableCell _tdRowYearCell1;
        protected MVCViewLabel _lblYearLabel;
        protected MVCViewTableCell _tdRowYearCell2;
        /// <summary>
        /// Year picker: a select control in the second cell of the year row, between its label cell
        /// and a third cell.
        /// </summary>
        protected MVCViewSelect _selYearSelect;
        protected MVCViewSpan _spnspanRedYear;
        protected MVCViewTableCell _tdRowYearCell3;
        protected MVCViewTableRow _trRowSearchFor;
        protected MVCViewTableCell _tdRowSearchForCell1;
        protected MVCViewLabel _lblSearchForLabel;
        protected MVCViewTableCell _tdRowSearchForCell2;
        protected MVCViewSelect _selSearchForSelect;
        protected MVCViewSpan _spnspanRedSearchFor;
        protected MVCViewTableCell _tdRowSearchForCell3;
        protected MVCViewTableRow _trRowCategory;
        protected MVCViewTableCell _tdRowCategoryCell1;
        protected MVCViewLabel _lblCategoryLabel;
        protected MVCViewTableCell _tdRowCategoryCell2;
        protected MVCViewDiv _divCategoryDiv;
        protected MVCViewTag _tagCategoryTag;
        protected MVCViewLink _lnkCategoryLinkAdd;
        protected MVCViewSpan _spnspanRedCategories;
        protected MVCViewTableCell _tdRowCategoryCell3;
        protected MVCViewTableRow _trRowEntity;
        protected MVCViewTableCell _tdRowEntityCell1;
        protected MVCViewLabel _lblEntityLabel;
        protected MVCViewTableCell _tdRowEntityCell2;
        protected MVCViewTextBox _txtEntityBox;
        protected MVCViewTableCell _tdRowEntityCell3;
        protected MVCViewTableRow _trRowLocation;
        protected MVCViewTableCell _tdRowLocationCell1;
        protected MVCViewLabel _lblLocationLabel;
        protected MVCViewTableCell _tdRowLocationCell2;
        protected MVCViewDiv _divLocationDiv;
        protected MVCViewTag _tagLocationTag;
        protected MVCViewLink _lnkLocationLinkAdd;
        protected MVCViewTableCell _tdRowLocationCell3;
        protected MVCViewTableRow _trRowTotalValueFrom;
        protected MVCViewTableCell _tdRowTotalValueFromCell1;
        protected MVCViewLabel _lblTotalValueFromLabel;
        protected MVCViewTableCell _tdRowTotalValueFromCell2;
        /// <summary>
        /// The "from" half of a total-value range; it is paired with _cbxTotalValueToNumBox in the
        /// next row, and the global-value range repeats that pattern.
        /// </summary>
        protected MvcViewCurrencyBox _cbxTotalValueFromNumBox;
        protected MVCViewTableCell _tdRowTotalValueFromCell3;
        protected MVCViewTableRow _trRowTotalValueTo;
        protected MVCViewTableCell _tdRowTotalValueToCell1;
        protected MVCViewLabel _lblTotalValueToLabel;
        protected MVCViewTableCell _tdRowTotalValueToCell2;
        protected MvcViewCurrencyBox _cbxTotalValueToNumBox;
        protected MVCViewTableCell _tdRowTotalValueToCell3;
        protected MVCViewTableRow _trRowBeginDateFrom;
        protected MVCViewTableCell _tdRowBeginDateFromCell1;
        protected MVCViewLabel _lblBeginDateFromLabel;
        protected MVCViewTableCell _tdRowBeginDateFromCell2;
        /// <summary>
        /// The begin-date range uses select controls rather than currency boxes, with "from" and
        /// "to" in separate rows.
        /// </summary>
        protected MVCViewSelect _selBeginDateFromSelect;
        protected MVCViewTableCell _tdRowBeginDateFromCell3;
        protected MVCViewTableRow _trRowBeginDateTo;
        protected MVCViewTableCell _tdRowBeginDateToCell1;
        protected MVCViewLabel _lblBeginDateToLabel;
        protected MVCViewTableCell _tdRowBeginDateToCell2;
        protected MVCViewSelect _selBeginDateToSelect;
        protected MVCViewTableCell _tdRowBeginDateToCell3;
        protected MVCViewTableRow _trRowGlobalValueFrom;
        protected MVCViewTableCell _tdRowGlobalValueFromCell1;
        protected MVCViewLabel _lblGlobalValueFromLabel;
        protected MVCViewTableCell _tdRowGlobalValueFromCell2;
        protected MvcViewCurrencyBox _cbxGlobalValueFromNumBox;
        protected MVCViewTableCell _tdRowGlobalValueFromCell3;
        protected MVCViewTableRow _trRowGlobalValueTo;
        protected MVCViewTableCell _tdRowGlobalValueToCell1;
        protected MVCViewLabel _lblGlobalValueToLabel;
        protected MVCViewTableCell _tdRowGlobalValueToCell2;
        protected MvcViewCurrencyBox _cbxGlobalValueToNumBox;
        protected MVCViewTableCell _tdRowGlobalValueToCell3;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRowButtons;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRowButtonsTdCellButton;
        protected MVCViewDiv _frmMainFormTblMainTableTrRowButtonsTdCellButtonDivButtons;
        /// <summary>
        /// The search button's id is the target of the Enter-key trigger attached to the main form,
        /// so pressing Enter in the form is routed to this button.
        /// </summary>
        protected MVCViewButton _btnSearch;
        protected MVCViewButton _btnReset;
        protected MVCViewButton _btnExportLink;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRowResults;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRowResultsTdCellResults;
        protected MVCViewDiv _frmMainFormTblMainTableTrRowResultsTdCellResultsDivGridDiv;
        /// <summary>
        /// Two grids are declared for the results area, one for the purchasing plan and one for
        /// acquisition needs.
        /// </summary>
        protected MVCViewGrid _grdGridAPP;
        protected MVCViewGrid _grdGridAcquisitionsNeeds;
        /// <summary>
        /// The fields from here down hold per-request state for export and popup handling; each
        /// nullable one stays null until something sets it through its property.
        /// </summary>
        private Nullable<long> _exportAllid;
        private string _exportAllPPI;
        private string _onLocationSelectedPopupModelKey;
        private string _deleteLocationTagSelected;
        private string _onCategorySelectedPopupModelKey;
        private string _deleteCategoryTagSelected;
        private Nullable<long> _exportAllId;
        private Nullable<long> _checkIfExportHasFinishedAsyncRequestId;
        /// <summary>
        /// Created lazily by BreadCrumbAvailabledScreenCodes, and reused on every later call.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Fixed release name; the same "Community" prefix starts ScreenCode and the resource keys
        /// used for the breadcrumb label and page title.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "Community";
            }
        }

        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Screen code built from the release, area and controller names; the breadcrumb label and
        /// page title keys extend it with ".BreadCrumb" and ".spnPageTitle".
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "Community.App.AnnualPurchasingPlanManagementPublic";
            }
        }

        /// <summary>
        /// Returns true together with MasterPageName "PublicDefault", so the view is laid out
        /// through that named master page.
        /// </summary>
        protected override bool IsSharedMaster
        {
            get
            {
                return true;
            }
        }

        protected override string MasterPageName
        {
            get
            {
                return "PublicDefault";
            }
        }

        /// <summary>
        /// Plain pass-through to _exportAllid with no validation; it sits beside a separate
        /// ExportAllId property backed by _exportAllId, and the two names differ only in letter
        /// case.
        /// </summary>
        public Nullable<long> ExportAllid
        {
            get
            {
                return this._exportAllid;
            }
            set
            {
                this._exportAllid = value;
            }
        }

        public string ExportAllPPI
        {
            get
            {
                return this._exportAllPPI;
            }
            set
            {
                this._exportAllPPI = value;
            }
        }

        /// <summary>
        /// Holds a model key as a string for the location popup; the category popup has a matching
        /// pair of properties below.
        /// </summary>
        public string OnLocationSelectedPopupModelKey
        {
            get
            {
                return this._onLocationSelectedPopupModelKey;
            }
            set
            {
                this._onLocationSelectedPopupModelKey = value;
            }
        }

        public string DeleteLocationTagSelected
        {
            get
            {
                return this._deleteLocationTagSelected;
            }
            set
            {
                this._deleteLocationTagSelected = value;
            }
        }

        public string OnCategorySelectedPopupModelKey
        {
            get
            {
                return this._onCategorySelectedPopupModelKey;
            }
            set
            {
                this._onCategorySelectedPopupModelKey = value;
            }
        }

        public string DeleteCategoryTagSelected
        {
            get
            {
                return this._deleteCategoryTagSelected;
            }
            set
            {
                this._deleteCategoryTagSelected = value;
            }
        }

        public Nullable<long> ExportAllId
        {
            get
            {
                return this._exportAllId;
            }
            set
            {
                this._exportAllId = value;
            }
        }

        /// <summary>
        /// Nullable request id; it is null until assigned, and nothing shown here sets it.
        /// </summary>
        public Nullable<long> CheckIfExportHasFinishedAsyncRequestId
        {
            get
            {
                return this._checkIfExportHasFinishedAsyncRequestId;
            }
            set
            {
                this._checkIfExportHasFinishedAsyncRequestId = value;
            }
        }

        /// <summary>
        /// Builds the breadcrumb once: a container holding a single label with the text "Annual
        /// Purchasing Plan", stored in ViewData under "breadcrumbKey".
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            // The null check makes repeated calls cheap and keeps the same breadcrumb instance for
            // the lifetime of this controller.
            if (this._breadcrumb == null)
            {
                this._breadcrumb = new MVCViewBreadCrumb()
                {
                    Id = "breadcrumb",
                    Controller = (MVCControllerBase)this,
                    _list = new List<MVCViewElement>()
                };
                // The label id is the resource key formed from ScreenCode plus ".BreadCrumb"; its
                // display text is set literally on the next line.
                MVCViewLabel breadCrumbLabel = new MVCViewLabel("Community.App.AnnualPurchasingPlanManagementPublic.BreadCrumb")
                {
                    Controller = (MVCControllerBase)this,
                    CssClass = "BreadCrumbLabel"
                };
                breadCrumbLabel.Text = (IValueWrapper<string>)new StringValueWrapper("Annual Purchasing Plan");
                this._breadcrumb._list.Add((MVCViewElement)breadCrumbLabel);
                // The breadcrumb is published to ViewData only when it is created, so a later call
                // that finds it already built does not re-store it.
                this.ViewData["breadcrumbKey"] = (object)this._breadcrumb;
            }
        }

        /// <summary>
        /// Returns an empty list on the first call and the same list instance afterwards, so
        /// anything a caller adds to it stays visible for later calls on this controller.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (this.availableScreenCodes == null)
                this.availableScreenCodes = new List<string>();
            return this.availableScreenCodes;
        }

        /// <summary>
        /// Returns true unconditionally; nothing about the user or the request is checked.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }

        /// <summary>
        /// Entry point of the element tree. It creates the form, builds the main table beneath it,
        /// adds the table as its only child, publishes the form in ViewData, and attaches an
        /// Enter-key trigger that targets the search button's id.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (this._frmMainForm == null)
            {
                this._frmMainForm = new MVCViewForm()
                {
                    Controller = (MVCControllerBase)this,
                    Id = "frmMainForm"
                };
                // The child collection must exist before the table is added to it; the table
                // initializer only builds the table and does not add it to the form.
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table initializer reads _frmMainForm as its ParentElement, so the form must
                // be assigned above before this call.
                this.InitializeMainFormMainTableElement();
                this._frmMainForm.ChildElements.Add((MVCViewElement)this._frmMainFormTblMainTable);
                this.ViewData["frmMainForm"] = (object)this._frmMainForm;
                ((MVCViewElement)this._frmMainForm).OnKeyPress.Add((MVCViewElementTrigger)new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnSearch")));
            }
        }

        /// <summary>
        /// Builds the main table. The order of the Add calls fixes the row order on screen: title
        /// row, search row, buttons row, then results row.
        /// </summary>
        public virtual void InitializeMainFormMainTableElement()
        {
            if (this._frmMainFormTblMainTable == null)
            {
                this._frmMainFormTblMainTable = new MVCViewTable()
                {
                    Controller = (MVCControllerBase)this,
                    Id = "frmMainForm_tblMainTable",
                    CssClass = "FormContainer",
                    ParentElement = (MVCViewElement)this._frmMainForm
                };
                // Each row initializer builds its row only; the table attaches it right after the
                // call, so reordering these pairs reorders the rendered rows.
                this._frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormMainTableRowTitleElement();
                this._frmMainFormTblMainTable.ChildElements.Add((MVCViewElement)this._frmMainFormTblMainTableTrRowTitle);
                this.InitializeRowSearchElement();
                this._frmMainFormTblMainTable.ChildElements.Add((MVCViewElement)this._trRowSearch);
                this.InitializeMainFormMainTableRowButtonsElement();
                this._frmMainFormTblMainTable.ChildElements.Add((MVCViewElement)this._frmMainFormTblMainTableTrRowButtons);
                this.InitializeMainFormMainTableRowResultsElement();
                this._frmMainFormTblMainTable.ChildElements.Add((MVCViewElement)this._frmMainFormTblMainTableTrRowResults);
            }
        }

        /// <summary>
        /// The title row holds a single cell, added to its Cells collection rather than to
        /// ChildElements, as table rows do here.
        /// </summary>
        public virtual void InitializeMainFormMainTableRowTitleElement()
        {
            if (this._frmMainFormTblMainTableTrRowTitle == null)
            {
                this._frmMainFormTblMainTableTrRowTitle = new MVCViewTableRow()
                {
                    Controller = (MVCControllerBase)this,
                    Id = "frmMainForm_tblMainTable_trRowTitle",
                    ParentElement = (MVCViewElement)this._frmMainFormTblMainTable
                };
                // Cells must be initialized before the cell is added; the cell initializer reads
                // this row as its parent.
                this._frmMainFormTblMainTableTrRowTitle.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormMainTableRowTitleC1Element();
                this._frmMainFormTblMainTableTrRowTitle.Cells.Add(this._frmMainFormTblMainTableTrRowTitleTdC1);
            }
        }

        /// <summary>
        /// The title cell's only child is the page title element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRowTitleC1Element()
        {
            if (this._frmMainFormTblMainTableTrRowTitleTdC1 == null)
            {
                this._frmMainFormTblMainTableTrRowTitleTdC1 = new MVCViewTableCell()
                {
                    Controller = (MVCControllerBase)this,
                    Id = "frmMainForm_tblMainTable_trRowTitle_tdC1",
                    ParentElement = (MVCViewElement)this._frmMainFormTblMainTableTrRowTitle
                };
                // The page title initializer reads this cell as its ParentElement, so the cell
                // field is set before the call.
                this._frmMainFormTblMainTableTrRowTitleTdC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializePageTitleElement();
                this._frmMainFormTblMainTableTrRowTitleTdC1.ChildElements.Add((MVCViewElement)this._spnPageTitle);
            }
        }

        /// <summary>
        /// Builds the page title. A single wrapper holding "Search for Annual Purchasing Plan" is
        /// shared by HelpText, Title and Text, so all three show the same string.
        /// </summary>
        public virtual void InitializePageTitleElement()
        {
            if (this._spnPageTitle == null)
            {
                StringValueWrapper titleText = new StringValueWrapper("Search for Annual Purchasing Plan");
                // The constructor argument is the resource key formed from ScreenCode plus
                // ".spnPageTitle".
                this._spnPageTitle = new MVCViewPageTitle("Community.App.AnnualPurchasingPlanManagementPublic.spnPageTitle")
                {
                    Controller = (MVCControllerBase)this,
                    Id = "spnPageTitle",
                    ParentElement = (MVCViewElement)this._frmMainFormTblMainTableTrRowTitleTdC1,
                    HelpText = (IValueWrapper<string>)titleText,
                    Title = (IValueWrapper<string>)titleText,
                    Text = (IValueWrapper<string>)titleText
                };
                // Runs only when Text is a StringFormatValueWrapper. It turns each format value
                // into an object with an empty Key and the value's text, using an empty string
                // when the value has none, and stores the list as JSON in the data-sentencevalues
                // attribute.
                if (this._spnPageTitle.Text is StringFormatValueWrapper)
                {
                    // Example: two format values, the first holding "Plan" and the second holding
                    // nothing, become [{Key:"",Value:"Plan"},{Key:"",Value:""}] in order.
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = this._spnPageTitle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> formatValue in formatWrapper.Values)
                        sentenceValues.Add((object)new
                        {
                            // The key is always empty here; only the values carry data into the
                            // attribute.
                            Key = string.Empty,
                            Value = formatValue.HasValue ? formatValue.Value : string.Empty
                        });
                    ((MVCViewElement)this._spnPageTitle).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Builds the search row with one cell that holds the fieldset of search fields.
        /// </summary>
        public virtual void InitializeRowSearchElement()
        {
            if (this._trRowSearch == null)
            {
                this._trRowSearch = new MVCViewTableRow()
                {
                    Controller = (MVCControllerBase)this,
                    Id = "trRowSearch",
                    ParentElement = (MVCViewElement)this._frmMainFormTblMainTable
                };
                // Cells must be initialized before the cell is added; the cell initializer reads
                // _trRowSearch as its parent, so the row is assigned first.
                this._trRowSearch.Cells = new MVCViewTableCellCollection();
                this.InitializeRowSearchCell1Element();
                this._trRowSearch.Cells.Add(this._trRowSearchTdCell1);
            }
        }

        /// <summary>
        /// Builds the single search cell and nests the search fieldset inside it.
        /// </summary>
        public virtual void InitializeRowSearchCell1Element()
        {
            if (this._trRowSearchTdCell1 == null)
            {
                this._trRowSearchTdCell1 = new MVCViewTableCell()
                {
                    Controller = (MVCControllerBase)this,
                    Id = "trRowSearch_tdCell1",
                    ParentElement = (MVCViewElement)this._trRowSearch
                };
                // The child collection exists before the fieldset initializer runs; that
                // initializer only builds the fieldset, and the Add on the next line attaches it
                // here.
                this._trRowSearchTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Called after _trRowSearchTdCell1 is assigned, so the fieldset can take this cell
                // as its ParentElement.
                this.InitializeSearchFieldsElement();
                this._trRowSearchTdCell1.ChildElements.Add((MVCViewElement)this._fdsSearchFields);
            }
        }
    }
}
