/*
 * Builds and serves a modal screen where the user types a search text, ticks any number of
 * procedure profile catalog entries in a paged grid and confirms the choice. The Initialize
 * methods assemble a nested tree of view elements: a form holding tables, rows and cells, then a
 * label, a search box, a grid and buttons. Each element is built only while its field is null and
 * is linked to its parent. InitializeElements starts the chain, and CleanElements resets every
 * field so the next call rebuilds the tree. The search button posts to SearchProcedures, the
 * paginator to ProceduresSearchMatchingResultsGoToPage and the confirm button to
 * SelectProceduresTypes, all sharing Model's search text, result list and ProcedureSelection.
 * SearchProcedures, Search and SelectProceduresTypes all pass the same gate of credit check,
 * before and after meta-actions and credit logging.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Script.Serialization;
using System.Web.Mvc;
using System.ServiceModel;
using System.Security.Principal;
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Exceptions.Security;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Common.Sorting;
using Fenlalio.CommonLibrary.MvcBase.Filters;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Security;
using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Constants;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Entities.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Triggers;
using Fenlalio.CommonLibrary.Entities.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Dialogs;
using Fenlalio.CommonLibrary.MetaModels.Common;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.MetaModels;
using Newtonsoft.Json.Linq;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Charting;
using Fenlalio.CommonLibrary.Common.Collections;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.MvcLib.Mail;
using Fenlalio.CommonLibrary.Documents;
using Fenlalio.CommonLibrary.DocumentsManager.Services;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.DocumentsManager.Interfaces;
using Fenlalio.CommonLibrary.Services.Contracts.Sorting;
using Fenlalio.CommonLibrary.MvcLib.Permissions;
using System.Web.Compilation;
using Fenlalio.CommonLibrary.Common.Translation;
using System.ComponentModel;

using AlneDex.BLTemplate.Services.Contracts.Constants;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Services.Community.Contracts.Constants;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Helpers;
using AlneDex.DataSheetManager;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.Translator.Services.Contracts.Constants;
using Fenlalio.BI.MvcLib;
using System.Net.Http;
using AlneDex.Archive.Client.Models;
using AlneDex.Archive.Client;


namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class FilterProcedureTypeSupplierSupportControllerGenerated : BusinessLineSupportControllerBase<AnnualPurchasingPlanEditSupplierModel>
    {
        /// <summary>
        /// The area and controller names are reused by the search trigger, the paginator and the
        /// confirm trigger below, so all three always target this same controller. Changing either
        /// string moves all of those routes together.
        /// </summary>
        private const string AREA_NAME = "App";
        private const string CONTROLLER_NAME = "FilterProcedureTypeSupplierSupport";
        /// <summary>
        /// Virtual path of the view returned by every View(ViewName, Model) call in the actions,
        /// including the fallback renders that follow a refused credit or meta-action check.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/App/Views/AnnualPurchasingPlanEditSupplier/FilterProcedureTypeSupplierSupportView.aspx";

        // Container controls
        protected MVCViewForm _frmFilterProcedureTypeForm;
        /// <summary>
        /// Each protected field in this block holds one node of the form tree. A field stays null
        /// until its Initialize method runs and is set back to null by CleanElements, and the
        /// builders test exactly that null state to decide whether to build.
        /// </summary>
        protected MVCViewTable _frmFilterProcedureTypeFormTblMainTable;
        protected MVCViewTableRow _frmFilterProcedureTypeFormTblMainTableTrRow1;
        protected MVCViewTableCell _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1;
        protected MVCViewTable _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidget;
        protected MVCViewTableRow _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRowSeparator0;
        protected MVCViewTableCell _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRowSeparator0TdCell1;
        protected MVCViewTableRow _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1;
        protected MVCViewTableCell _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1;
        protected MVCViewLabel _lblSearchGen;
        protected MVCViewTableCell _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2;
        protected MVCViewDiv _divQuickSearchDiv;
        protected MVCViewTextBox _txtQuickSearch;
        protected MVCViewButton _btnSearchProcedures;
        protected MVCViewTableCell _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3;
        protected MVCViewTableRow _frmFilterProcedureTypeFormTblMainTableTrRowSeparator1;
        protected MVCViewTableCell _frmFilterProcedureTypeFormTblMainTableTrRowSeparator1TdCell1;
        protected MVCViewTableRow _frmFilterProcedureTypeFormTblMainTableTrRow3;
        protected MVCViewTableCell _frmFilterProcedureTypeFormTblMainTableTrRow3TdCell1;
        /// <summary>
        /// Grid whose rows come from Model.ProcedureProfileCatalogSearchResultList. Its checkbox
        /// selection is what the Confirm button and the paginator send back to the server.
        /// </summary>
        protected MVCViewGrid _grdProceduresSearchMatchingResults;
        protected MVCViewTableRow _frmFilterProcedureTypeFormTblMainTableTrRow4;
        protected MVCViewTableCell _frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1;
        protected MVCViewDiv _frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1DivButtons;
        protected MVCViewButton _btnCancelGen;
        protected MVCViewButton _btnSelectGen;

        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes. It is null until the first call, and from
        /// then on the same list instance is handed out for the life of this controller object.
        /// CleanElements does not reset it.
        /// </summary>
        private List<string> availableScreenCodes;

        #region Properties Region

        /// <summary>
        /// The same "BusinessLine" string is passed as the last argument of every CreditViewAction
        /// call in the actions below.
        /// </summary>
        public override string ReleaseName { get { return "BusinessLine"; } }

        public override string AreaName { get { return AREA_NAME; } }

        public override string ControllerName { get { return CONTROLLER_NAME; } }

        public override string ViewName { get { return VIEW_NAME; } }

        /// <summary>
        /// The screen code prefixes the credit keys logged after a successful action. For example,
        /// a successful search logs
        /// "BusinessLine.App.FilterProcedureTypeSupplier.FilterProcedureTypeSupplierSupport.SearchProcedures".
        /// The label, grid and button keys also start with it.
        /// </summary>
        public override string ScreenCode { get { return "BusinessLine.App.FilterProcedureTypeSupplier"; } }

        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
        // The list is filled on the first call only. Because the cached list itself is returned, a
        // caller that adds or removes codes changes what every later call on this instance sees.
        if (availableScreenCodes == null)
        {
            availableScreenCodes = new List<string>();
            availableScreenCodes.Add("BusinessLine.App.SupplierAnnualPurchasingPlanManagement");
            availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
            availableScreenCodes.Add("Marketplace.Common.WorkArea");
            availableScreenCodes.Add("BusinessLine.App.AnnualPurchasingPlanEditSupplier");
        }
        return availableScreenCodes;
        }
        #endregion

        #region DisableAccessValidation Region

        protected override bool DisableAccessValidation()
        {
            return true;
        }

        #endregion

        #region Initialize Elements Region

        /// <summary>
        /// Root of the element tree and the builder that InitializeElements calls. The form field
        /// is assigned before InitializeFilterProcedureTypeFormMainTableElement runs, so the main
        /// table can name it as its ParentElement. Calling a child builder on its own first would
        /// leave that child's ParentElement null.
        /// </summary>
        public virtual void InitializeFilterProcedureTypeFormElement()
        {
            if (_frmFilterProcedureTypeForm == null)
            {
                 _frmFilterProcedureTypeForm = new MVCViewForm();
                 _frmFilterProcedureTypeForm.Controller = this;
                 _frmFilterProcedureTypeForm.Id = "frmFilterProcedureTypeForm";
                 _frmFilterProcedureTypeForm.ChildElements = new MVCViewElementCollection();

                 // The main table and its whole subtree are finished before being added, so the
                 // form's child list receives a complete table.
                 InitializeFilterProcedureTypeFormMainTableElement();
                 _frmFilterProcedureTypeForm.ChildElements.Add(_frmFilterProcedureTypeFormTblMainTable);

                // The form is published in ViewData under its own id once the tree is complete.
                // This happens once per build, since the whole block is skipped while the field is
                // non-null.
                ViewData["frmFilterProcedureTypeForm"] = _frmFilterProcedureTypeForm;
                // The form's Enter-key trigger is given the quick-search box's id through GetId.
                // That id must stay in step with the Id set in InitializeQuickSearchElement.
                _frmFilterProcedureTypeForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("txtQuickSearch")));
            }
        }

        /// <summary>
        /// Appends the four main rows in this order: the search widget row, an empty separator row,
        /// the results grid row and the button row. Each row is built by its own initializer just
        /// before it is added.
        /// </summary>
        public virtual void InitializeFilterProcedureTypeFormMainTableElement()
        {
            if (_frmFilterProcedureTypeFormTblMainTable == null)
            {
                 _frmFilterProcedureTypeFormTblMainTable = new MVCViewTable();
                 _frmFilterProcedureTypeFormTblMainTable.Controller = this;
                 // Ids spell out the element's path with underscores (form, table, row, cell,
                 // ...), which keeps them unique across the nested tables. Anything that looks an
                 // element up by id has to follow a rename.
                 _frmFilterProcedureTypeFormTblMainTable.Id = "frmFilterProcedureTypeForm_tblMainTable";
                 _frmFilterProcedureTypeFormTblMainTable.CssClass = "Form";
                 _frmFilterProcedureTypeFormTblMainTable.ParentElement = _frmFilterProcedureTypeForm;
                 _frmFilterProcedureTypeFormTblMainTable.ChildElements = new MVCViewElementCollection();

                 InitializeFilterProcedureTypeFormMainTableRow1Element();
                 _frmFilterProcedureTypeFormTblMainTable.ChildElements.Add(_frmFilterProcedureTypeFormTblMainTableTrRow1);
                 InitializeFilterProcedureTypeFormMainTableRowSeparator1Element();
                 _frmFilterProcedureTypeFormTblMainTable.ChildElements.Add(_frmFilterProcedureTypeFormTblMainTableTrRowSeparator1);
                 InitializeFilterProcedureTypeFormMainTableRow3Element();
                 _frmFilterProcedureTypeFormTblMainTable.ChildElements.Add(_frmFilterProcedureTypeFormTblMainTableTrRow3);
                 InitializeFilterProcedureTypeFormMainTableRow4Element();
                 _frmFilterProcedureTypeFormTblMainTable.ChildElements.Add(_frmFilterProcedureTypeFormTblMainTableTrRow4);
            }
        }

        /// <summary>
        /// Row one carries a single cell that hosts the whole search widget.
        /// </summary>
        public virtual void InitializeFilterProcedureTypeFormMainTableRow1Element()
        {
            if (_frmFilterProcedureTypeFormTblMainTableTrRow1 == null)
            {
                 _frmFilterProcedureTypeFormTblMainTableTrRow1 = new MVCViewTableRow();
                 _frmFilterProcedureTypeFormTblMainTableTrRow1.Controller = this;
                 _frmFilterProcedureTypeFormTblMainTableTrRow1.Id = "frmFilterProcedureTypeForm_tblMainTable_trRow1";
                 _frmFilterProcedureTypeFormTblMainTableTrRow1.ParentElement = _frmFilterProcedureTypeFormTblMainTable;
                 // Rows keep their cells in a Cells collection, not ChildElements. Each row
                 // builder creates that collection before its cell builder's result is added to
                 // it.
                 _frmFilterProcedureTypeFormTblMainTableTrRow1.Cells = new MVCViewTableCellCollection();

                 InitializeFilterProcedureTypeFormMainTableRow1Cell1Element();
                 _frmFilterProcedureTypeFormTblMainTableTrRow1.Cells.Add(_frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1);
            }
        }

        /// <summary>
        /// The cell gets a ChildElements collection first, because the nested search-widget table
        /// is added to it right after being built.
        /// </summary>
        public virtual void InitializeFilterProcedureTypeFormMainTableRow1Cell1Element()
        {
            if (_frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1 == null)
            {
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1 = new MVCViewTableCell();
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1.Controller = this;
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1.Id = "frmFilterProcedureTypeForm_tblMainTable_trRow1_tdCell1";
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1.ParentElement = _frmFilterProcedureTypeFormTblMainTableTrRow1;
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection();

                 InitializeFilterProcedureTypeFormMainTableRow1Cell1SearchWidgetElement();
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1.ChildElements.Add(_frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidget);
            }
        }

        /// <summary>
        /// Inner table of the search area. It holds an empty separator row first, then the row with
        /// the label, the search field and the validation cell, both rows parented to this table.
        /// </summary>
        public virtual void InitializeFilterProcedureTypeFormMainTableRow1Cell1SearchWidgetElement()
        {
            if (_frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidget == null)
            {
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidget = new MVCViewTable();
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidget.Controller = this;
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidget.Id = "frmFilterProcedureTypeForm_tblMainTable_trRow1_tdCell1_tblSearchWidget";
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidget.ParentElement = _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1;
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidget.ChildElements = new MVCViewElementCollection();

                 InitializeFilterProcedureTypeFormMainTableRow1Cell1SearchWidgetRowSeparator0Element();
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidget.ChildElements.Add(_frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRowSeparator0);
                 InitializeFilterProcedureTypeFormMainTableRow1Cell1SearchWidgetRow1Element();
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidget.ChildElements.Add(_frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1);
            }
        }

        /// <summary>
        /// Separator row with one cell. Only the row and its single cell are created; nothing else
        /// goes inside.
        /// </summary>
        public virtual void InitializeFilterProcedureTypeFormMainTableRow1Cell1SearchWidgetRowSeparator0Element()
        {
            if (_frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRowSeparator0 == null)
            {
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRowSeparator0 = new MVCViewTableRow();
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRowSeparator0.Controller = this;
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRowSeparator0.Id = "frmFilterProcedureTypeForm_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRowSeparator0";
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRowSeparator0.ParentElement = _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidget;
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRowSeparator0.Cells = new MVCViewTableCellCollection();

                 InitializeFilterProcedureTypeFormMainTableRow1Cell1SearchWidgetRowSeparator0Cell1Element();
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRowSeparator0.Cells.Add(_frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRowSeparator0TdCell1);
            }
        }

        /// <summary>
        /// Separator cells get no ChildElements collection, and nothing is ever added to them.
        /// </summary>
        public virtual void InitializeFilterProcedureTypeFormMainTableRow1Cell1SearchWidgetRowSeparator0Cell1Element()
        {
            if (_frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRowSeparator0TdCell1 == null)
            {
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRowSeparator0TdCell1 = new MVCViewTableCell();
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRowSeparator0TdCell1.Controller = this;
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRowSeparator0TdCell1.Id = "frmFilterProcedureTypeForm_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRowSeparator0_tdCell1";
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRowSeparator0TdCell1.ParentElement = _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRowSeparator0;
            }
        }

        /// <summary>
        /// Three cells are appended in order: a "Label" cell with lblSearchGen, a "Field" cell with
        /// the search box and its button, and an empty "Validation" cell.
        /// </summary>
        public virtual void InitializeFilterProcedureTypeFormMainTableRow1Cell1SearchWidgetRow1Element()
        {
            if (_frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1 == null)
            {
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1 = new MVCViewTableRow();
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Controller = this;
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Id = "frmFilterProcedureTypeForm_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1";
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.ParentElement = _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidget;
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells = new MVCViewTableCellCollection();

                 InitializeFilterProcedureTypeFormMainTableRow1Cell1SearchWidgetRow1Cell1Element();
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells.Add(_frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1);
                 InitializeFilterProcedureTypeFormMainTableRow1Cell1SearchWidgetRow1Cell2Element();
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells.Add(_frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2);
                 InitializeFilterProcedureTypeFormMainTableRow1Cell1SearchWidgetRow1Cell3Element();
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells.Add(_frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3);
            }
        }

        /// <summary>
        /// The "Label" cell's ChildElements collection is created before InitializeSearchGenElement
        /// runs, since its result is added straight after.
        /// </summary>
        public virtual void InitializeFilterProcedureTypeFormMainTableRow1Cell1SearchWidgetRow1Cell1Element()
        {
            if (_frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1 == null)
            {
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1 = new MVCViewTableCell();
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1.Controller = this;
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1.Id = "frmFilterProcedureTypeForm_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell1";
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1.CssClass = "Label";
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1.ParentElement = _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1;
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1.ChildElements = new MVCViewElementCollection();

                 InitializeSearchGenElement();
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1.ChildElements.Add(_lblSearchGen);
            }
        }

        /// <summary>
        /// The key passed to the label constructor is the screen code followed by the element id.
        /// </summary>
        public virtual void InitializeSearchGenElement()
        {
            if (_lblSearchGen == null)
            {
                // A single StringValueWrapper instance is used as help text, title and text, so
                // all three show the same "Search for" string.
                StringValueWrapper wraplblSearchGen1 = new StringValueWrapper("Search for");
                 _lblSearchGen = new MVCViewLabel("BusinessLine.App.FilterProcedureTypeSupplier.lblSearchGen");
                 _lblSearchGen.Controller = this;
                 _lblSearchGen.Id = "lblSearchGen";
                 _lblSearchGen.ParentElement = _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1;
                 _lblSearchGen.HelpText = wraplblSearchGen1;
                 _lblSearchGen.Title = wraplblSearchGen1;
                 ((MVCViewSpan)_lblSearchGen).Text = wraplblSearchGen1;

            // The format values are only processed when the text is a StringFormatValueWrapper.
            // Each value becomes an {id, value} object in the data-sentencevalues attribute, and a
            // value without HasValue becomes an empty string. For example, the values "A" and one
            // unset value serialize as two entries: value "A" and value "".
            if (((MVCViewSpan)_lblSearchGen).Text is StringFormatValueWrapper)
            {
                List<object> formatVlw = new List<object>();
                StringFormatValueWrapper stringFormatWraplblSearchGen1 = ((MVCViewSpan)_lblSearchGen).Text as StringFormatValueWrapper;
                foreach (var w in stringFormatWraplblSearchGen1.Values)
                    formatVlw.Add(new { id = string.Empty, value = w.HasValue ? w.Value : string.Empty });


                _lblSearchGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatVlw);
            }
            }
        }

        /// <summary>
        /// The "Field" cell carries the div that groups the search box and the search button.
        /// </summary>
        public virtual void InitializeFilterProcedureTypeFormMainTableRow1Cell1SearchWidgetRow1Cell2Element()
        {
            if (_frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2 == null)
            {
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2 = new MVCViewTableCell();
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2.Controller = this;
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2.Id = "frmFilterProcedureTypeForm_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell2";
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2.CssClass = "Field";
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2.ParentElement = _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1;
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2.ChildElements = new MVCViewElementCollection();

                 InitializeQuickSearchDivElement();
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2.ChildElements.Add(_divQuickSearchDiv);
            }
        }

        /// <summary>
        /// The div holds the search box and then the search button, in that order, both parented to
        /// this div.
        /// </summary>
        public virtual void InitializeQuickSearchDivElement()
        {
            if (_divQuickSearchDiv == null)
            {
                 _divQuickSearchDiv = new MVCViewDiv();
                 _divQuickSearchDiv.Controller = this;
                 _divQuickSearchDiv.Id = "divQuickSearchDiv";
                 _divQuickSearchDiv.CssClass = "TextAlignCenter TopDiv";
                 _divQuickSearchDiv.ParentElement = _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2;
                 _divQuickSearchDiv.ChildElements = new MVCViewElementCollection();

                 InitializeQuickSearchElement();
                 _divQuickSearchDiv.ChildElements.Add(_txtQuickSearch);
                 InitializeSearchProceduresElement();
                 _divQuickSearchDiv.ChildElements.Add(_btnSearchProcedures);
            }
        }

        public virtual void InitializeQuickSearchElement()
        {
            if (_txtQuickSearch == null)
            {
                 _txtQuickSearch = new MVCViewTextBox();
                 _txtQuickSearch.Controller = this;
                 _txtQuickSearch.Id = "txtQuickSearch";
                 _txtQuickSearch.Name = "txtQuickSearch";
                 // ValueNode ties the box to Model.ProcedureSelectionText, and Value, set below,
                 // preloads the box with that same node. The same node is later given a NodeId
                 // when it is enabled.
                 _txtQuickSearch.ValueNode = () => Model.ProcedureSelectionText;
                 _txtQuickSearch.CssClass = "SearchBox";
                 _txtQuickSearch.ParentElement = _divQuickSearchDiv;
                 _txtQuickSearch.Value = Model.ProcedureSelectionText;
                 // A keypress in the box calls the client-side onKeyPressed with the search
                 // button's id "btnSearchProcedures". That string must keep matching the Id given
                 // in InitializeSearchProceduresElement.
                 _txtQuickSearch.AddAttributes[new StringValueWrapper("onkeypress")] = new StringValueWrapper("onKeyPressed(event, 'btnSearchProcedures');");
                // A node identifier named after the box is attached only when the node exists and
                // is enabled. The null test comes first, so IsEnabled is never read on a null
                // node.
                if (Model.ProcedureSelectionText != null && Model.ProcedureSelectionText.IsEnabled) {
                    MVCViewElementNodeIdentifier _identifier = new MVCViewElementNodeIdentifier(Model.ProcedureSelectionText);
                    _identifier.Name = "txtQuickSearch";
                    Model.ProcedureSelectionText.NodeId = _identifier;
                }
            }
        }

        /// <summary>
        /// The search button carries an empty caption. Its click is an AJAX postback to
        /// SearchProcedures on this same controller.
        /// </summary>
        public virtual void InitializeSearchProceduresElement()
        {
            if (_btnSearchProcedures == null)
            {
                 _btnSearchProcedures = new MVCViewButton();
                 _btnSearchProcedures.Controller = this;
                 _btnSearchProcedures.Id = "btnSearchProcedures";
                 _btnSearchProcedures.CssClass = "FenlalioSearchInsideButton";
                 _btnSearchProcedures.ParentElement = _divQuickSearchDiv;
                // This button goes through the same data-sentencevalues step as the labels, run
                // against its empty caption.
                _btnSearchProcedures.Text = new StringValueWrapper("");
            if (_btnSearchProcedures.Text is StringFormatValueWrapper)
            {
                List<object> formatVlw = new List<object>();
                StringFormatValueWrapper stringFormatWrapbtnSearchProcedures1 = _btnSearchProcedures.Text as StringFormatValueWrapper;
                foreach (var w in stringFormatWrapbtnSearchProcedures1.Values)
                    formatVlw.Add(new { id = string.Empty, value = w.HasValue ? w.Value : string.Empty });


                _btnSearchProcedures.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatVlw);
            }

                 // BypassFormSubmit is false, so the form is submitted with the click. That is how
                 // SearchProcedures receives the FormCollection it hands to UpdateValueNodes.
                 // UseAjax and BlockForm are both set.
                 _btnSearchProcedures.OnClick.Add(new MVCViewElementPostBackTrigger {
                    AreaName = AreaName
                    , ControllerName = ControllerName
                    , BypassFormSubmit = false
                        , ActionName = "SearchProcedures"
                    , UseAjax = true
                        , BlockForm = true});

                 // Links the button to the service action
                 // "FilterProcedureTypeSupplierSupport.SearchProcedures", the same key that
                 // SearchProcedures checks credits against.
                 GetServiceActionConfiguration(new string[] { "FilterProcedureTypeSupplierSupport.SearchProcedures" }, _btnSearchProcedures);
            }
        }

        /// <summary>
        /// The third cell only gets the "Validation" class and its parent. It has no ChildElements
        /// and no content.
        /// </summary>
        public virtual void InitializeFilterProcedureTypeFormMainTableRow1Cell1SearchWidgetRow1Cell3Element()
        {
            if (_frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3 == null)
            {
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3 = new MVCViewTableCell();
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3.Controller = this;
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3.Id = "frmFilterProcedureTypeForm_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell3";
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3.CssClass = "Validation";
                 _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3.ParentElement = _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1;
            }
        }

        /// <summary>
        /// Separator row between the search widget and the results, with one empty cell.
        /// </summary>
        public virtual void InitializeFilterProcedureTypeFormMainTableRowSeparator1Element()
        {
            if (_frmFilterProcedureTypeFormTblMainTableTrRowSeparator1 == null)
            {
                 _frmFilterProcedureTypeFormTblMainTableTrRowSeparator1 = new MVCViewTableRow();
                 _frmFilterProcedureTypeFormTblMainTableTrRowSeparator1.Controller = this;
                 _frmFilterProcedureTypeFormTblMainTableTrRowSeparator1.Id = "frmFilterProcedureTypeForm_tblMainTable_trRowSeparator1";
                 _frmFilterProcedureTypeFormTblMainTableTrRowSeparator1.ParentElement = _frmFilterProcedureTypeFormTblMainTable;
                 _frmFilterProcedureTypeFormTblMainTableTrRowSeparator1.Cells = new MVCViewTableCellCollection();

                 InitializeFilterProcedureTypeFormMainTableRowSeparator1Cell1Element();
                 _frmFilterProcedureTypeFormTblMainTableTrRowSeparator1.Cells.Add(_frmFilterProcedureTypeFormTblMainTableTrRowSeparator1TdCell1);
            }
        }

        public virtual void InitializeFilterProcedureTypeFormMainTableRowSeparator1Cell1Element()
        {
            if (_frmFilterProcedureTypeFormTblMainTableTrRowSeparator1TdCell1 == null)
            {
                 _frmFilterProcedureTypeFormTblMainTableTrRowSeparator1TdCell1 = new MVCViewTableCell();
                 _frmFilterProcedureTypeFormTblMainTableTrRowSeparator1TdCell1.Controller = this;
                 _frmFilterProcedureTypeFormTblMainTableTrRowSeparator1TdCell1.Id = "frmFilterProcedureTypeForm_tblMainTable_trRowSeparator1_tdCell1";
                 _frmFilterProcedureTypeFormTblMainTableTrRowSeparator1TdCell1.ParentElement = _frmFilterProcedureTypeFormTblMainTableTrRowSeparator1;
            }
        }

        /// <summary>
        /// Row three has a single cell whose only child is the results grid.
        /// </summary>
        public virtual void InitializeFilterProcedureTypeFormMainTableRow3Element()
        {
            if (_frmFilterProcedureTypeFormTblMainTableTrRow3 == null)
            {
                 _frmFilterProcedureTypeFormTblMainTableTrRow3 = new MVCViewTableRow();
                 _frmFilterProcedureTypeFormTblMainTableTrRow3.Controller = this;
                 _frmFilterProcedureTypeFormTblMainTableTrRow3.Id = "frmFilterProcedureTypeForm_tblMainTable_trRow3";
                 _frmFilterProcedureTypeFormTblMainTableTrRow3.ParentElement = _frmFilterProcedureTypeFormTblMainTable;
                 _frmFilterProcedureTypeFormTblMainTableTrRow3.Cells = new MVCViewTableCellCollection();

                 InitializeFilterProcedureTypeFormMainTableRow3Cell1Element();
                 _frmFilterProcedureTypeFormTblMainTableTrRow3.Cells.Add(_frmFilterProcedureTypeFormTblMainTableTrRow3TdCell1);
            }
        }

        /// <summary>
        /// The cell's ChildElements collection must exist before the grid is added to it.
        /// </summary>
        public virtual void InitializeFilterProcedureTypeFormMainTableRow3Cell1Element()
        {
            if (_frmFilterProcedureTypeFormTblMainTableTrRow3TdCell1 == null)
            {
                 _frmFilterProcedureTypeFormTblMainTableTrRow3TdCell1 = new MVCViewTableCell();
                 _frmFilterProcedureTypeFormTblMainTableTrRow3TdCell1.Controller = this;
                 _frmFilterProcedureTypeFormTblMainTableTrRow3TdCell1.Id = "frmFilterProcedureTypeForm_tblMainTable_trRow3_tdCell1";
                 _frmFilterProcedureTypeFormTblMainTableTrRow3TdCell1.ParentElement = _frmFilterProcedureTypeFormTblMainTableTrRow3;
                 _frmFilterProcedureTypeFormTblMainTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection();

                 InitializeProceduresSearchMatchingResultsElement();
                 _frmFilterProcedureTypeFormTblMainTableTrRow3TdCell1.ChildElements.Add(_grdProceduresSearchMatchingResults);
            }
        }

        /// <summary>
        /// Builds a selectable, multi-select grid bound to
        /// Model.ProcedureProfileCatalogSearchResultList. It adds a paginator when the list has a
        /// value, defines two header columns and installs a row creator that turns each result into
        /// a checkbox cell and a name cell.
        /// </summary>
        public virtual void InitializeProceduresSearchMatchingResultsElement()
        {
            if (_grdProceduresSearchMatchingResults == null)
            {
                // The empty wrapper serves as both help text and title, so the grid shows no title
                // text.
                StringValueWrapper wrapgrdProceduresSearchMatchingResults1 = new StringValueWrapper("");
                 _grdProceduresSearchMatchingResults = new MVCViewGrid("BusinessLine.App.FilterProcedureTypeSupplier.grdProceduresSearchMatchingResults");
                 _grdProceduresSearchMatchingResults.Controller = this;
                 _grdProceduresSearchMatchingResults.Id = "grdProceduresSearchMatchingResults";
                 _grdProceduresSearchMatchingResults.ValueNode = () => Model.ProcedureProfileCatalogSearchResultList;
                 _grdProceduresSearchMatchingResults.ParentElement = _frmFilterProcedureTypeFormTblMainTableTrRow3TdCell1;
                 _grdProceduresSearchMatchingResults.HelpText = wrapgrdProceduresSearchMatchingResults1;
                 _grdProceduresSearchMatchingResults.Title = wrapgrdProceduresSearchMatchingResults1;
                 _grdProceduresSearchMatchingResults.TableCssClass = "FenlalioGrid";
                 // IsSelectable and IsMultiSelection allow several rows to be ticked at once. The
                 // Confirm button reads the grid with MultiSelection = true to match.
                 _grdProceduresSearchMatchingResults.IsSelectable = true;
                 _grdProceduresSearchMatchingResults.IsMultiSelection = true;
                // The paginator is added only when the result list holds a value. Its counts come
                // from that value's ChildNodesCount and HasMoreChildNodes. Without a value, the
                // grid has no paginator and no ActivePaginator.
                if (Model.ProcedureProfileCatalogSearchResultList.Value != null)
                {
                     MVCViewNumberedPaginatorGrid paginator = new MVCViewNumberedPaginatorGrid(Model.ProcedureProfileCatalogSearchResultList.Value.ChildNodesCount, Model.ProcedureProfileCatalogSearchResultList.Value.HasMoreChildNodes, _grdProceduresSearchMatchingResults);
                     // Page changes post back to ProceduresSearchMatchingResultsGoToPage on this
                     // controller, whose signature takes startIdx, endIdx, pageNumber,
                     // currentInitAction and the grid selection.
                     paginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                     paginator.PostBackTrigger.AreaName = AREA_NAME;
                     paginator.PostBackTrigger.ActionName = "ProceduresSearchMatchingResultsGoToPage";
                     paginator.PostBackTrigger.ControllerName = CONTROLLER_NAME;
                     _grdProceduresSearchMatchingResults.Paginators.Add(paginator);
                     _grdProceduresSearchMatchingResults.ActivePaginator = paginator;
                }
                 // The first header column is captionless, 5% wide and has no ordering link. Its
                 // id "grdProceduresSearchMatchingResults_thCheck" is what each row's check column
                 // names as its HeaderId.
                 MVCViewGridHeaderColumn grdProceduresSearchMatchingResultsThCheckHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn");
                 grdProceduresSearchMatchingResultsThCheckHeaderColumn.Id = "grdProceduresSearchMatchingResults_thCheck";
                 grdProceduresSearchMatchingResultsThCheckHeaderColumn.Text = new StringValueWrapper(string.Empty);
                 grdProceduresSearchMatchingResultsThCheckHeaderColumn.DisplayOrderBy = false;
                 grdProceduresSearchMatchingResultsThCheckHeaderColumn.Width = new System.Web.UI.WebControls.Unit("5%");
                 _grdProceduresSearchMatchingResults.HeaderColumns.Add(grdProceduresSearchMatchingResultsThCheckHeaderColumn);
                 // The second header column, captioned "Results", sits above the per-row name
                 // labels and also has ordering turned off.
                 MVCViewGridHeaderColumn grdProceduresSearchMatchingResultsThNameHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.App.FilterProcedureTypeSupplier.tdName@");
                 grdProceduresSearchMatchingResultsThNameHeaderColumn.Id = "grdProceduresSearchMatchingResults_thName";
                 grdProceduresSearchMatchingResultsThNameHeaderColumn.Text = new StringValueWrapper("Results");
                 grdProceduresSearchMatchingResultsThNameHeaderColumn.DisplayOrderBy = false;
                 _grdProceduresSearchMatchingResults.HeaderColumns.Add(grdProceduresSearchMatchingResultsThNameHeaderColumn);
                // The row creator is called per item of the result list together with the row
                // index. The delegate runs when rows are created, not when it is assigned here, so
                // it reads Model.ProcedureSelection and the grid at that later moment.
                _grdProceduresSearchMatchingResults.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<ProcedureProfileCatalogModelValueNode, ProcedureProfileCatalogModel>(Model.ProcedureProfileCatalogSearchResultList, delegate(int rowIdxProceduresSearchMatchingResults, ProcedureProfileCatalogModelValueNode item)
                {
                     MVCViewGridRow proceduresSearchMatchingResultsRow = new MVCViewGridRow(_grdProceduresSearchMatchingResults, rowIdxProceduresSearchMatchingResults);
                     proceduresSearchMatchingResultsRow.Controller = this;
                    // Each row copies the grid's IsVisible at the moment it is created.
                    proceduresSearchMatchingResultsRow.IsVisible = _grdProceduresSearchMatchingResults.IsVisible;
                     MVCViewGridColumn grdProceduresSearchMatchingResultstdCheckColumn = new MVCViewGridColumn(proceduresSearchMatchingResultsRow);
                     grdProceduresSearchMatchingResultstdCheckColumn.Id = "grdProceduresSearchMatchingResults_tdCheck";
                     grdProceduresSearchMatchingResultstdCheckColumn.HeaderId = "grdProceduresSearchMatchingResults_thCheck";
                     grdProceduresSearchMatchingResultstdCheckColumn.CssClass = "GridSelectionCell";
                     proceduresSearchMatchingResultsRow.Columns.Add(grdProceduresSearchMatchingResultstdCheckColumn);
                     MVCViewCheckBox proceduresSearchMatchingResults_chkCheck = new MVCViewCheckBox();
                     // Checkbox ids carry the row index, so row 2 gives
                     // "grdProceduresSearchMatchingResults_chkCheck_2". Every box shares the same
                     // Name, so the values of all rows post under one field name.
                     proceduresSearchMatchingResults_chkCheck.Id = string.Format("grdProceduresSearchMatchingResults_chkCheck_{0}", rowIdxProceduresSearchMatchingResults);
                    proceduresSearchMatchingResults_chkCheck.IsVisible = BooleanValueWrapper.TRUE;
                     proceduresSearchMatchingResults_chkCheck.Name = "grdProceduresSearchMatchingResults_chkCheck";
                     // A box starts ticked when ProcedureSelection has a value and any of its
                     // entries equals this item's Id value. For example, a selection holding ids 7
                     // and 9 ticks only the rows whose item Id is 7 or 9, which lets stored ticks
                     // reappear after a page change.
                     proceduresSearchMatchingResults_chkCheck.IsChecked = Model.ProcedureSelection.HasValue && Model.ProcedureSelection.Value.Any(obj=>obj.Value.Equals(item.Value.Id.Value));
                    proceduresSearchMatchingResults_chkCheck.Controller = this;
                     grdProceduresSearchMatchingResultstdCheckColumn.Elements.Add(proceduresSearchMatchingResults_chkCheck);
                     // The hidden field places the item's Id beside the checkbox under a shared
                     // name, pairing each row's tick with the identifier of that row. Its id
                     // embeds the row index in the same way as the checkbox id.
                     MVCViewHidden proceduresSearchMatchingResults_tdCheck_hdfRowValue = new MVCViewHidden();
                     proceduresSearchMatchingResults_tdCheck_hdfRowValue.Id = string.Format("grdProceduresSearchMatchingResults_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxProceduresSearchMatchingResults);
                     proceduresSearchMatchingResults_tdCheck_hdfRowValue.Name = "grdProceduresSearchMatchingResults_hdfRowValue";
                     proceduresSearchMatchingResults_tdCheck_hdfRowValue.Value = item.Value.Id;
                    proceduresSearchMatchingResults_tdCheck_hdfRowValue.Controller = this;
                     grdProceduresSearchMatchingResultstdCheckColumn.Elements.Add(proceduresSearchMatchingResults_tdCheck_hdfRowValue);
                     MVCViewGridColumn grdProceduresSearchMatchingResultstd_thNameColumn = new MVCViewGridColumn(proceduresSearchMatchingResultsRow);
                     grdProceduresSearchMatchingResultstd_thNameColumn.Id = "grdProceduresSearchMatchingResultstd_thName";
                     grdProceduresSearchMatchingResultstd_thNameColumn.HeaderId = "grdProceduresSearchMatchingResults_thName";
                     proceduresSearchMatchingResultsRow.Columns.Add(grdProceduresSearchMatchingResultstd_thNameColumn);
                     // The name cell's label comes from InitializeNamelblProcedureNameElement,
                     // which receives the column as parent, the item and the row index.
                     MVCViewLabel searchProceduresTdNamelblProcedureNameElement = InitializeNamelblProcedureNameElement(grdProceduresSearchMatchingResultstd_thNameColumn, item, rowIdxProceduresSearchMatchingResults);
                    grdProceduresSearchMatchingResultstd_thNameColumn.Elements.Add(searchProceduresTdNamelblProcedureNameElement);
                    return proceduresSearchMatchingResultsRow;
                });
                // As with the search box, the list node is given a NodeId named after the grid
                // only when it exists and is enabled.
                if (Model.ProcedureProfileCatalogSearchResultList != null && Model.ProcedureProfileCatalogSearchResultList.IsEnabled) {
                    MVCViewElementNodeIdentifier _identifier = new MVCViewElementNodeIdentifier(Model.ProcedureProfileCatalogSearchResultList);
                    _identifier.Name = "grdProceduresSearchMatchingResults";
                    Model.ProcedureProfileCatalogSearchResultList.NodeId = _identifier;
                }
            }
        }

        /// <summary>
        /// Builds a new label per row, with the id "tdName_lbllblProcedureName_" plus the row
        /// index, so row 0 gives "tdName_lbllblProcedureName_0". Unlike the lazy builders it has no
        /// null check and returns a new object on every call.
        /// </summary>
        public virtual MVCViewLabel InitializeNamelblProcedureNameElement(MVCViewElement nameColumn, ProcedureProfileCatalogModelValueNode item, int rowIdxProceduresSearchMatchingResults)
        {
                 MVCViewLabel proceduresSearchMatchingResults_tdName_lblProcedureName = new MVCViewLabel();
                 proceduresSearchMatchingResults_tdName_lblProcedureName.Controller = this;
                 proceduresSearchMatchingResults_tdName_lblProcedureName.Id = string.Format("tdName_lbllblProcedureName_{0}", rowIdxProceduresSearchMatchingResults);
                 proceduresSearchMatchingResults_tdName_lblProcedureName.ParentElement = nameColumn;
                ((MVCViewSpan)proceduresSearchMatchingResults_tdName_lblProcedureName).Text = new DelegateValueWrapper<string>(()=>GetProcedureTypeForSearch(item));
            // Same data-sentencevalues handling as for the search label, applied to the per-row
            // text wrapper.
            if (((MVCViewSpan)proceduresSearchMatchingResults_tdName_lblProcedureName).Text is StringFormatValueWrapper)
            {
                List<object> formatVlw = new List<object>();
                StringFormatValueWrapper stringFormatWrapproceduresSearchMatchingResults_tdName_lblProcedureName1 = ((MVCViewSpan)proceduresSearchMatchingResults_tdName_lblProcedureName).Text as StringFormatValueWrapper;
                foreach (var w in stringFormatWrapproceduresSearchMatchingResults_tdName_lblProcedureName1.Values)
                    formatVlw.Add(new { id = string.Empty, value = w.HasValue ? w.Value : string.Empty });


                proceduresSearchMatchingResults_tdName_lblProcedureName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatVlw);
            }

                return proceduresSearchMatchingResults_tdName_lblProcedureName;
        }

        protected virtual string GetProcedureTypeForSearch(object parameter0)
        {
            return null;
        }
        /// <summary>
        /// Last main row, holding the Cancel and Confirm buttons inside a single cell.
        /// </summary>
        public virtual void InitializeFilterProcedureTypeFormMainTableRow4Element()
        {
            if (_frmFilterProcedureTypeFormTblMainTableTrRow4 == null)
            {
                 _frmFilterProcedureTypeFormTblMainTableTrRow4 = new MVCViewTableRow();
                 _frmFilterProcedureTypeFormTblMainTableTrRow4.Controller = this;
                 _frmFilterProcedureTypeFormTblMainTableTrRow4.Id = "frmFilterProcedureTypeForm_tblMainTable_trRow4";
                 _frmFilterProcedureTypeFormTblMainTableTrRow4.ParentElement = _frmFilterProcedureTypeFormTblMainTable;
                 _frmFilterProcedureTypeFormTblMainTableTrRow4.Cells = new MVCViewTableCellCollection();

                 InitializeFilterProcedureTypeFormMainTableRow4Cell1Element();
                 _frmFilterProcedureTypeFormTblMainTableTrRow4.Cells.Add(_frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1);
            }
        }

        /// <summary>
        /// Row four's only cell holds the button div, and its ChildElements collection is created
        /// first for that reason.
        /// </summary>
        public virtual void InitializeFilterProcedureTypeFormMainTableRow4Cell1Element()
        {
            if (_frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1 == null)
            {
                 _frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1 = new MVCViewTableCell();
                 _frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1.Controller = this;
                 _frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1.Id = "frmFilterProcedureTypeForm_tblMainTable_trRow4_tdCell1";
                 _frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1.ParentElement = _frmFilterProcedureTypeFormTblMainTableTrRow4;
                 _frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection();

                 InitializeFilterProcedureTypeFormMainTableRow4Cell1ButtonsElement();
                 _frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1.ChildElements.Add(_frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1DivButtons);
            }
        }

        /// <summary>
        /// Cancel is added before Confirm, so the button div lists them in that order.
        /// </summary>
        public virtual void InitializeFilterProcedureTypeFormMainTableRow4Cell1ButtonsElement()
        {
            if (_frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1DivButtons == null)
            {
                 _frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1DivButtons = new MVCViewDiv();
                 _frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1DivButtons.Controller = this;
                 _frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1DivButtons.Id = "frmFilterProcedureTypeForm_tblMainTable_trRow4_tdCell1_divButtons";
                 _frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1DivButtons.CssClass = "FenlalioButtonLine ModalSeparator";
                 _frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1DivButtons.ParentElement = _frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1;
                 _frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1DivButtons.ChildElements = new MVCViewElementCollection();

                 InitializeCancelGenElement();
                 _frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1DivButtons.ChildElements.Add(_btnCancelGen);
                 InitializeSelectGenElement();
                 _frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1DivButtons.ChildElements.Add(_btnSelectGen);
            }
        }

        /// <summary>
        /// Cancel sends nothing to the server. Its click runs the client-side function
        /// CloseModalSupportView.
        /// </summary>
        public virtual void InitializeCancelGenElement()
        {
            if (_btnCancelGen == null)
            {
                // One wrapper again serves as help text, title and caption ("Cancel").
                StringValueWrapper wrapbtnCancelGen1 = new StringValueWrapper("Cancel");
                 _btnCancelGen = new MVCViewButton("BusinessLine.App.FilterProcedureTypeSupplier.btnCancelGen");
                 _btnCancelGen.Controller = this;
                 _btnCancelGen.Id = "btnCancelGen";
                 _btnCancelGen.CssClass = "FenlalioBlueButton HeaderUnderline";
                 _btnCancelGen.ParentElement = _frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1DivButtons;
                 _btnCancelGen.HelpText = wrapbtnCancelGen1;
                 _btnCancelGen.Title = wrapbtnCancelGen1;
                _btnCancelGen.Text = wrapbtnCancelGen1;

            if (_btnCancelGen.Text is StringFormatValueWrapper)
            {
                List<object> formatVlw = new List<object>();
                StringFormatValueWrapper stringFormatWrapbtnCancelGen1 = _btnCancelGen.Text as StringFormatValueWrapper;
                foreach (var w in stringFormatWrapbtnCancelGen1.Values)
                    formatVlw.Add(new { id = string.Empty, value = w.HasValue ? w.Value : string.Empty });


                _btnCancelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatVlw);
            }

                 _btnCancelGen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger {
                        MethodName = "CloseModalSupportView"
                    });
            }
        }

        /// <summary>
        /// Confirm posts with AJAX and HTTP POST to SelectProceduresTypes. It passes the grid's
        /// multi-row selection, taken from the grid id returned by GetId, as its only argument.
        /// </summary>
        public virtual void InitializeSelectGenElement()
        {
            if (_btnSelectGen == null)
            {
                StringValueWrapper wrapbtnSelectGen1 = new StringValueWrapper("Confirm");
                 _btnSelectGen = new MVCViewButton("BusinessLine.App.FilterProcedureTypeSupplier.btnSelectGen");
                 _btnSelectGen.Controller = this;
                 _btnSelectGen.Id = "btnSelectGen";
                 _btnSelectGen.CssClass = "ModalDialogBlueButton";
                 _btnSelectGen.ParentElement = _frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1DivButtons;
                 _btnSelectGen.HelpText = wrapbtnSelectGen1;
                 _btnSelectGen.Title = wrapbtnSelectGen1;
                _btnSelectGen.Text = wrapbtnSelectGen1;

            if (_btnSelectGen.Text is StringFormatValueWrapper)
            {
                List<object> formatVlw = new List<object>();
                StringFormatValueWrapper stringFormatWrapbtnSelectGen1 = _btnSelectGen.Text as StringFormatValueWrapper;
                foreach (var w in stringFormatWrapbtnSelectGen1.Values)
                    formatVlw.Add(new { id = string.Empty, value = w.HasValue ? w.Value : string.Empty });


                _btnSelectGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatVlw);
            }

                 _btnSelectGen.OnClick.Add(new MVCViewElementCallActionTrigger {
                    AreaName = AREA_NAME
                    , ControllerName = CONTROLLER_NAME
                        , ActionName = "SelectProceduresTypes"
                    , UseAjax = true
                        , BlockForm = true
                    , Method = HttpVerbs.Post
                , Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                 new MVCViewArgument {
                     // This argument name must equal the parameter name of SelectProceduresTypes,
                     // because MVC binds the posted value to the action parameter by name.
                     Name = "grdProceduresSearchMatchingResultsSelection"
                     , Value = new MVCViewSelectionArgumentValue {
                        GridId = GetId("grdProceduresSearchMatchingResults")
                     , MultiSelection = true}
                 }})});

                 // Links Confirm to the service action
                 // "FilterProcedureTypeSupplierSupport.SelectProceduresTypes", the same key that
                 // SelectProceduresTypes uses in its credit check.
                 GetServiceActionConfiguration(new string[] { "FilterProcedureTypeSupplierSupport.SelectProceduresTypes" }, _btnSelectGen);
            }
        }

        /// <summary>
        /// Base elements are built first, then the form tree, then OnAfterInitializeElements runs,
        /// so the hook sees every field filled. Calling this again on the same instance builds
        /// nothing new while the fields are set, because every builder checks for null.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeFilterProcedureTypeFormElement();
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Nulls every element field, so the next InitializeElements builds a fresh tree and reads
        /// Model again, including the search text, the result list and whether a paginator is
        /// needed. availableScreenCodes is left as it is.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmFilterProcedureTypeForm = null;
            _frmFilterProcedureTypeFormTblMainTable = null;
            _frmFilterProcedureTypeFormTblMainTableTrRow1 = null;
            _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1 = null;
            _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidget = null;
            _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRowSeparator0 = null;
            _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRowSeparator0TdCell1 = null;
            _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1 = null;
            _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1 = null;
            _lblSearchGen = null;
            _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2 = null;
            _divQuickSearchDiv = null;
            _txtQuickSearch = null;
            _btnSearchProcedures = null;
            _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3 = null;
            _frmFilterProcedureTypeFormTblMainTableTrRowSeparator1 = null;
            _frmFilterProcedureTypeFormTblMainTableTrRowSeparator1TdCell1 = null;
            _frmFilterProcedureTypeFormTblMainTableTrRow3 = null;
            _frmFilterProcedureTypeFormTblMainTableTrRow3TdCell1 = null;
            _frmFilterProcedureTypeFormTblMainTableTrRow4 = null;
            _frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1 = null;
            _frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1DivButtons = null;
            _btnCancelGen = null;
            _btnSelectGen = null;
        }

        #endregion

        #region Helper Methods Region

        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Gives the model a new, empty AnnualPurchasingPlanSupplierModel as its current plan,
        /// replacing whatever that node held before.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.CurrentAnnualPurchasingPlan.Value = new AnnualPurchasingPlanSupplierModel();
        }

        #endregion

        #region Action methods

        /// <summary>
        /// Runs when the search button is clicked. The flow is a credit check for
        /// "FilterProcedureTypeSupplierSupport.SearchProcedures", then the before meta-action, then
        /// SearchProceduresInternal, then the after meta-action. The view is credited only when
        /// IsActionSuccesful returns true.
        /// </summary>
        public ActionResult SearchProcedures(FormCollection frmData)
        {
            // A model is created here only when model storage is off and none exists yet. With
            // storage on, Model is used as found.
            if (!ModelStorageEnabled && Model == null)
                InitializeModel();
            // The posted form updates the value nodes before any check, so the new search text
            // reaches the model even when credits or the meta-action refuse the action.
            UpdateValueNodes(frmData);
            FilterProcedureTypeFormUpdateReferenceDataVersionNorm();
            // EmptyResult is what an AJAX caller gets back when either check fails, since only
            // non-AJAX requests replace it with the full view.
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("FilterProcedureTypeSupplierSupport.SearchProcedures"))
            {
                if (ExecuteBeforeActionMetaAction("SearchProcedures"))
                {
                    actionResult = SearchProceduresInternal(frmData);
                    ExecuteAfterActionMetaAction("SearchProcedures");
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".FilterProcedureTypeSupplierSupport.SearchProcedures", CONTROLLER_NAME, "BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SearchProcedures");
                    // A refused normal request re-initializes the elements and renders the whole
                    // view, so the failure message set above is shown on the page.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// The default search step only rebuilds the elements and returns the view with the current
        /// Model. No query runs in this method.
        /// </summary>
        protected virtual ActionResult SearchProceduresInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(ViewName, Model);
        }

        public virtual void FillModelWithFilterProcedureTypeFormFormData(FormCollection frmData)
        {
        }

        private void FilterProcedureTypeFormUpdateReferenceDataVersionNorm()
        {
        }

        private void FilterProcedureTypeFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// GET entry that opens the screen. Without a Model it closes the modal instead of
        /// rendering anything.
        /// </summary>
        [HttpGet]
        public ActionResult Search()
        {
            if (Model == null)
                return this.CloseModal();
            ActionResult actionResult = new EmptyResult();
            // Same gate as SearchProcedures, keyed "FilterProcedureTypeSupplierSupport.Search".
            // The credit log uses the ".FilterProcedureTypeSupplierSupport.Search" suffix after
            // the screen code.
            if (HasCreditsToPerformAction("FilterProcedureTypeSupplierSupport.Search"))
            {
                if (ExecuteBeforeActionMetaAction("Search"))
                {
                    actionResult = SearchInternal();
                    ExecuteAfterActionMetaAction("Search");
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".FilterProcedureTypeSupplierSupport.Search", CONTROLLER_NAME, "BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Search");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// Unlike SearchProceduresInternal, this also calls InitializeViewActions after the
        /// elements are built, before the view is returned.
        /// </summary>
        protected virtual ActionResult SearchInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        [HttpPost]
        public ActionResult SelectProceduresTypes(string grdProceduresSearchMatchingResultsSelection)
        {
            // With model storage on and a stored model, the grid selection is applied to it before
            // the credit check. Ticks the user made are therefore kept in the model even when the
            // action itself is refused.
            if (ModelStorageEnabled && Model != null)
            {
                ProcessSelectProceduresTypesSelectionArguments(grdProceduresSearchMatchingResultsSelection);
                UpdateCurrentContextUrl();
            }
            // A missing model ends in CloseModal. When storage is off, the selection argument is
            // never written into the model by this action.
            if (Model == null)
                return this.CloseModal();
            ActionResult actionResult = new EmptyResult();
            // The gate matches the other actions and uses the key
            // "FilterProcedureTypeSupplierSupport.SelectProceduresTypes". Refusals add a message
            // and re-render only for non-AJAX requests.
            if (HasCreditsToPerformAction("FilterProcedureTypeSupplierSupport.SelectProceduresTypes"))
            {
                if (ExecuteBeforeActionMetaAction("SelectProceduresTypes"))
                {
                    actionResult = SelectProceduresTypesInternal();
                    ExecuteAfterActionMetaAction("SelectProceduresTypes");
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".FilterProcedureTypeSupplierSupport.SelectProceduresTypes", CONTROLLER_NAME, "BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SelectProceduresTypes");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// Rebuilds the elements, runs InitializeViewActions and returns the view with the current
        /// Model.
        /// </summary>
        protected virtual ActionResult SelectProceduresTypesInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Parses the posted selection string with ParseGridSelection and stores the result in
        /// Model.ProcedureSelection, the node the row creator consults when it decides which boxes
        /// start ticked.
        /// </summary>
        protected virtual void ProcessSelectProceduresTypesSelectionArguments(string grdProceduresSearchMatchingResultsSelection)
        {
            Model.ProcedureSelection.SetValueFromSelectionList(ParseGridSelection(grdProceduresSearchMatchingResultsSelection));
        }

        /// <summary>
        /// A model is recreated only when storage is off and none exists.
        /// AvoidCallingInitTransaction is set before InitializeModel so that call can read the
        /// flag.
        /// </summary>
        [HttpPost]
        public ActionResult ProceduresSearchMatchingResultsGoToPage(int startIdx, int endIdx, int pageNumber, AnnualPurchasingPlanEditSupplierInitActionEnum? currentInitAction, string grdProceduresSearchMatchingResultsSelection)
        {
            if (!ModelStorageEnabled && Model == null){
                AvoidCallingInitTransaction = true;
                InitializeModel();
            }
            // The selection is applied once a model exists.
            Model.ProcedureSelection.SetValueFromSelectionList(ParseGridSelection(grdProceduresSearchMatchingResultsSelection));
            // The page bounds and page number go to
            // ProceduresSearchMatchingResultsGoToPageInternal after the selection is stored. The
            // next page is therefore built against the updated ProcedureSelection.
            return ProceduresSearchMatchingResultsGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        /// <summary>
        /// GET handler for ordering the results grid. It forwards the column id, the sort value and
        /// the selection string unchanged to the overridable Internal method.
        /// </summary>
        [HttpGet]
        public ActionResult ProceduresSearchMatchingResultsOrderBy(string columnId, string sort, string grdProceduresSearchMatchingResultsSelection)
        {
            return ProceduresSearchMatchingResultsOrderByInternal( columnId,  sort,  grdProceduresSearchMatchingResultsSelection);
        }

        protected virtual ActionResult ProceduresSearchMatchingResultsOrderByInternal(string columnId, string sort, string grdProceduresSearchMatchingResultsSelection)
        {
                return new EmptyResult();
        }

        #endregion

        /// <summary>
        /// Reports this controller as a support controller. The Search and SelectProceduresTypes
        /// actions close the modal through CloseModal when there is no model.
        /// </summary>
        public override Boolean IsSupportController{get{return true;}}
    }
}
