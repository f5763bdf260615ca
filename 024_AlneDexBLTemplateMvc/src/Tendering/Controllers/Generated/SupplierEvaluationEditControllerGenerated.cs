/*
 * Builds the view-element tree and breadcrumb for a supplier evaluation edit screen, and gives the
 * base controller the names that identify this screen. Each Initialize method creates its element
 * only while the matching field is still null, then calls the Initialize methods for its children
 * and adds the results to its own child or cell collection. The form is built first and holds the
 * main table, which holds its rows, so a parent's field is set before its children read it as
 * their ParentElement. The breadcrumb and the form are stored in ViewData once they are built, and
 * the list of breadcrumb screen codes is cached on first request.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Web;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.MetaModels.Enums;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Entities;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
using Common = Fenlalio.CommonLibrary.EntitiesBase.Common;
using AlneDex.CommonBusiness.MetaModels;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;
using Fenlalio.CommonLibrary.Common.Json;
using Fenlalio.BI.MvcLib;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using AlneDex.DataSheetManager.DataSheet.Models;
using Fenlalio.BI.MvcLib.Models;
using System.Security.Cryptography;
using AlneDex.ProcurementProcedureDocuments.MetaModel;

//
// This class is generated! any modification may be overridden.
//
// ReSharper disable InconsistentNaming
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class SupplierEvaluationEditControllerGenerated : BusinessLineControllerBase<SupplierEvaluationEditModel>
    {
        #region Constants

            /// <summary>
            /// Returned by AreaName and also used as the target area of the first two breadcrumb
            /// redirects; the Work Area link targets the "Common" area instead.
            /// </summary>
            private const string AREA_NAME = "Tendering";
            private const string CONTROLLER_NAME = "SupplierEvaluationEdit";
            private const string VIEW_NAME = "SupplierEvaluationEdit";

        #endregion
            #region Fields

                /// <summary>
                /// Nullable, so null means no perspective or init action has been recorded on this
                /// controller instance.
                /// </summary>
                private SupplierEvaluationEditPerspectiveEnum? _currentPerspective = null;
                private SupplierEvaluationEditInitActionEnum? _currentInitAction = null;

            #endregion
            /// <summary>
            /// Returns null, meaning no toolbar item is marked as selected; it is virtual so a
            /// derived controller can pick one.
            /// </summary>
            protected virtual ToolBarEnum? GetToolBarSelectedItem()
            {
                
                return null;
            }

        /// <summary>
        /// Matches the ReleaseName given to the first two breadcrumb redirect triggers, so those
        /// links stay inside the same release.
        /// </summary>
        public override string ReleaseName
        {
            get { return "BusinessLine"; }
        }
        
        public override string AreaName
        {
            get { return AREA_NAME; }
        }

        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }

        public override string ViewName
        {
            get { return VIEW_NAME; }
        }

        /// <summary>
        /// Built as release, area and controller joined by dots; the breadcrumb title label uses
        /// this same prefix for its key.
        /// </summary>
        public override string ScreenCode
        {
            get { return "BusinessLine.Tendering.SupplierEvaluationEdit"; }
        }
        
        
        /// <summary>
        /// One field per view element, named by its path through the tree (form, table, row, cell,
        /// widget). Each stays null until its Initialize method runs, and that null check is what
        /// stops a second call from building a duplicate element.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblMainTable;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow1;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1;
        protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrRow1TdCell1TbToolBar;
        protected MVCViewButton _btnSave;
        protected MVCViewButton _btnSaveAndReturn;
        protected MVCViewButton _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp;
        protected MVCViewLink _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1;
        protected MVCViewTable _frmMainFormTblMainTableTrRow2TdCell1TblContent;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1;
        protected MVCViewSpan _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain;
        protected MVCViewTableCell _tdMainContentContainer;
        protected MVCViewFieldSet _fdsSupplierEvaluationInfoP2Gen;
        protected MVCViewTable _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTable;
        protected MVCViewTableRow _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1;
        protected MVCViewTableCell _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1TdCell1;
        protected MVCViewLabel _lblEvaluationUniqueIdentifierGen;
        protected MVCViewTableCell _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1TdCell2;
        protected MVCViewSpan _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1TdCell2SpnSupplierEvaluationUniqueIdentifier;
        protected MVCViewTableCell _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1TdCell3;
        protected MVCViewTableRow _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow2;
        protected MVCViewTableCell _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow2TdCell1;
        protected MVCViewLabel _lblEvaluationReferenceGen;
        protected MVCViewTableCell _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow2TdCell2;
        protected MVCViewTextBox _txtReferenceGen;
        protected MVCViewTableCell _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow2TdCell3;
        protected MVCViewTableRow _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow3;
        protected MVCViewTableCell _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow3TdCell1;
        protected MVCViewLabel _lblEvaluatedCompanyGen;
        protected MVCViewTableCell _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow3TdCell2;
        protected MVCViewSpan _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow3TdCell2SpnEvaluatedCompany;
        protected MVCViewTableCell _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow3TdCell3;
        protected MVCViewTableRow _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow4;
        protected MVCViewTableCell _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow4TdCell1;
        protected MVCViewLabel _lblRequestTitleGen;
        protected MVCViewTableCell _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow4TdCell2;
        protected MVCViewSpan _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow4TdCell2SpnRequestTitle;
        protected MVCViewTableCell _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow4TdCell3;
        protected MVCViewTableRow _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow5;
        protected MVCViewTableCell _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow5TdCell1;
        protected MVCViewLabel _lblEvaluationLocationGen;
        protected MVCViewTableCell _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow5TdCell2;
        protected MVCViewSpan _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow5TdCell2SpnEvaluationLocation;
        protected MVCViewTableCell _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow5TdCell3;
        protected MVCViewTableRow _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6;
        protected MVCViewTableCell _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6TdCell1;
        protected MVCViewLabel _lblDocumentUniqueIdentifierGen;
        protected MVCViewTableCell _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6TdCell2;
        protected MVCViewSpan _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6TdCell2SpnDocumentUniqueIdentifier;
        protected MVCViewTableCell _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6TdCell3;
        protected MVCViewFieldSet _fdsQuestionnaireP2Gen;
        protected MVCViewInclude<DataSheetManagerController, DataSheetManagerModel, SupplierEvaluationEditModel> _incQuestionnaire;
        protected MVCViewFieldSet _fdsSupplierEvaluationNotesP2Gen;
        protected MVCViewTable _fdsSupplierEvaluationNotesP2GenTblSupplierEvaluationNotesTable;
        protected MVCViewTableRow _fdsSupplierEvaluationNotesP2GenTblSupplierEvaluationNotesTableTrRow1;
        protected MVCViewTableCell _fdsSupplierEvaluationNotesP2GenTblSupplierEvaluationNotesTableTrRow1TdCell1;
        protected MVCViewTextArea _txaNotesGen;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow3;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1;
        protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder;
        protected MVCViewButton _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave;
        protected MVCViewButton _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturn;
        protected MVCViewButton _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp;
        protected MVCViewLink _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack;

        /// <summary>
        /// Plain get and set over a private backing field, with no validation; it reads as null
        /// until something assigns it.
        /// </summary>
        public string SaveViewModelViewModelsDataJSONStringBusinessItemValues
        {
            get { return _saveViewModelViewModelsDataJSONStringBusinessItemValues; }
            set { _saveViewModelViewModelsDataJSONStringBusinessItemValues = value; }
        }
        
        private string _saveViewModelViewModelsDataJSONStringBusinessItemValues;
        
        public string SaveViewModelViewModelsDataJSONPricelistLineValues
        {
            get { return _saveViewModelViewModelsDataJSONPricelistLineValues; }
            set { _saveViewModelViewModelsDataJSONPricelistLineValues = value; }
        }
        
        private string _saveViewModelViewModelsDataJSONPricelistLineValues;
        
        private string _updateDocUniqueIdentifier;
        
        private string _updatePopupViewDocUniqueIdentifier;
        
        private string _viewDocUniqueIdentifier;
        
        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes; null until that method is first called.
        /// </summary>
        private List<string> availableScreenCodes;
        
        /// <summary>
        /// Builds the breadcrumb only when _breadcrumb is null, so later calls leave the first one
        /// unchanged. Entries are added in this order: a title label, then links to Supplier
        /// Evaluations Management, Marketplace and Work Area, each with a redirect trigger and a
        /// matching screen code.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if (_breadcrumb == null)
            {
                // Local copy of this, captured by the title label's delegate below.
                SupplierEvaluationEditControllerGenerated that = this;
                this._breadcrumb = new MVCViewBreadCrumb();
                _breadcrumb.Id = "breadcrumb";
                _breadcrumb.Controller = this;
                _breadcrumb._list = new List<MVCViewElement>();
                // The label key includes Model.CurrentPerspective, so Model must be non-null here
                // or the call throws. For example, a perspective of Edit gives the key
                // BusinessLine.Tendering.SupplierEvaluationEdit.Edit_Title.
                var c0l = new MVCViewLabel("BusinessLine.Tendering.SupplierEvaluationEdit." + Model.CurrentPerspective + "_Title");
                c0l.Controller = this;
                c0l.CssClass = "BreadCrumbLabel";
                var label = c0l;
                // The text is not computed now. The delegate calls
                // InitializePerspectivePlaceholderValue with "Title" and this same label, and
                // returns its Value.
                label.Text = new DelegateValueWrapper<string>(delegate
                 {
                     return that.InitializePerspectivePlaceholderValue("Title", label).Value;
                 });
                
                _breadcrumb._list.Add(c0l);
                
                // Unlike the title, this link has fixed text; clicking it runs the redirect
                // trigger attached below.
                var c1l = new MVCViewLink("BusinessLine.Tendering.SupplierEvaluationManagement.BreadCrumb");
                c1l.Controller = this;
                c1l.Text = new StringValueWrapper("Supplier Evaluations Management");
                c1l.CssClass = "BreadCrumbLink";
                var supplierEvaluationManagementBreadCrumbLink = c1l;
                
                _breadcrumb._list.Add(c1l);
                
                // Redirects to the Index action of SupplierEvaluationManagement in this
                // controller's area and release.
                var c2l = new MVCViewElementRedirectToActionTrigger { Controller = this, ActionName = "Index", AreaName = AREA_NAME, ControllerName = "SupplierEvaluationManagement", ReleaseName = "BusinessLine" };
                c1l.OnClick.Add(c2l);
                
                // The three ScreenCodes added here match the list in
                // BreadCrumbAvailabledScreenCodes, so a link added or removed in one place needs
                // the same change in the other.
                _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.SupplierEvaluationManagement");
                
                {
                
                {
                var c3l = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb");
                c3l.Controller = this;
                c3l.Text = new StringValueWrapper("Configuration Manager");
                c3l.CssClass = "BreadCrumbLink";
                var marketplaceBreadCrumbLink = c3l;
                
                _breadcrumb._list.Add(c3l);
                
                // Same kind of redirect as the first link, targeting the Marketplace controller's
                // Index action.
                var c4l = new MVCViewElementRedirectToActionTrigger { Controller = this, ActionName = "Index", AreaName = AREA_NAME, ControllerName = "Marketplace", ReleaseName = "BusinessLine" };
                c3l.OnClick.Add(c4l);
                
                _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                
                {
                
                {
                var c5l = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb");
                c5l.Controller = this;
                c5l.Text = new StringValueWrapper(" Work Area");
                c5l.CssClass = "BreadCrumbLink";
                var workAreaBreadCrumbLink = c5l;
                
                _breadcrumb._list.Add(c5l);
                
                // Leaves this area and release: it points at the WorkArea controller in the
                // "Common" area of the "Marketplace" release.
                var c6l = new MVCViewElementRedirectToActionTrigger { Controller = this, ActionName = "Index", AreaName = "Common", ControllerName = "WorkArea", ReleaseName = "Marketplace" };
                c5l.OnClick.Add(c6l);
                
                _breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
                
                // The breadcrumb reaches the view only through this ViewData key. The key is set
                // only when the breadcrumb is first built, because later calls skip the whole
                // block.
                ViewData["breadcrumbKey"] = _breadcrumb;
                
                }
                
                }
                
                }
                
                }
                
            }
        }
        
        /// <summary>
        /// Returns the same cached list instance on every call after the first, so a caller that
        /// changes the list also changes what later callers get.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>
                {

                    "BusinessLine.Tendering.SupplierEvaluationManagement", 

                    "BusinessLine.Tendering.Marketplace", 

                    "Marketplace.Common.WorkArea", 

                };
            }

            return availableScreenCodes;
        }

        /// <summary>
        /// Entry point for the form tree. It creates the form, has the main table built, and adds
        /// the table as the form's only child here.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (this._frmMainForm == null)
            {
                SupplierEvaluationEditControllerGenerated that = this;
                // The form field is assigned before InitializeMainFormMainTableElement runs,
                // because that method sets the table's ParentElement from _frmMainForm. With the
                // steps reversed, the table's parent would be null.
                var mainFormElement = this._frmMainForm = new MVCViewForm();
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeMainFormMainTableElement();
                _frmMainForm.ChildElements.Add(this._frmMainFormTblMainTable);
                
                // The view gets the form tree through this ViewData key, which is set only when
                // the form is first built.
                ViewData["frmMainForm"] = _frmMainForm;
                
            }


        }
        
        /// <summary>
        /// If this runs before InitializeMainFormElement, the table's ParentElement is set to null.
        /// The table already exists when the form init later calls this method, so the null guard
        /// skips the block and the parent stays null.
        /// </summary>
        public virtual void InitializeMainFormMainTableElement()
        {
            if (this._frmMainFormTblMainTable == null)
            {
                SupplierEvaluationEditControllerGenerated that = this;
                // Assigned before the row Initialize methods run, so each row can take this table
                // as its ParentElement.
                var mainFormTable = this._frmMainFormTblMainTable = new MVCViewTable();
                _frmMainFormTblMainTable.Controller = this;
                _frmMainFormTblMainTable.Id = "frmMainForm_tblMainTable";
                _frmMainFormTblMainTable.CssClass = "FormContainer";
                _frmMainFormTblMainTable.ParentElement = this._frmMainForm;
                _frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Rows are added in call order 1, 2, 3. Judging by the fields, row 1 holds the top
                // toolbar, row 2 the content, and row 3 the toolbar placeholder.
                InitializeMainFormMainTableRow1Element();
                _frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow1);
                
                InitializeMainFormMainTableRow2Element();
                _frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow2);
                
                InitializeMainFormMainTableRow3Element();
                _frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow3);
                
            }

        }

        /// <summary>
        /// Follows the same pattern one level down: create the row, give it an empty cell
        /// collection, build cell 1 and add it.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Element()
        {
            if (this._frmMainFormTblMainTableTrRow1 == null)
            {
                SupplierEvaluationEditControllerGenerated that = this;
                // Assigned before InitializeMainFormMainTableRow1Cell1Element runs, in the same
                // way, so the cell sees a non-null row.
                var mainFormMainTableRow = this._frmMainFormTblMainTableTrRow1 = new MVCViewTableRow();
                _frmMainFormTblMainTableTrRow1.Controller = this;
                _frmMainFormTblMainTableTrRow1.Id = "frmMainForm_tblMainTable_trRow1";
                _frmMainFormTblMainTableTrRow1.ParentElement = this._frmMainFormTblMainTable;
                _frmMainFormTblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
                
                InitializeMainFormMainTableRow1Cell1Element();
                // Cell 1 is the only cell in this row; it is added after its Initialize method has
                // set the field.
                _frmMainFormTblMainTableTrRow1.Cells.Add(this._frmMainFormTblMainTableTrRow1TdCell1);
            }

        }
    }
}
