/*
 * Builds, on demand, the server-side element tree and breadcrumb for the supplier evaluation quest
 * edit screen, and reports the fixed area, controller, view, release and screen-code names the
 * base controller works with. Each Initialize method builds its element only while the backing
 * field is null, gives it a child collection, calls the initializers of its children and appends
 * the finished children in a fixed order. A child links to its parent through ParentElement, so
 * parent initializers must run before child ones, and InitializeMainFormElement is the entry point
 * that keeps that order. The root form and the breadcrumb are published to ViewData under fixed
 * keys for the view, while four string properties carry JSON data for the Save and SaveAndReturn
 * actions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MVCBase.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using AlneDex.BLTemplate.Services.Contracts.Constants;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;


using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.DataSheetManager.DataSheet.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class SupplierEvaluationQuestEditControllerGenerated : BusinessLineControllerBase<SupplierEvaluationQuestEditModel>
    {
        #region Constants

        /// <summary>
        /// These names are returned by AreaName, ControllerName and ViewName, and AREA_NAME is also
        /// the target area of the first two breadcrumb redirects, so changing one moves both the
        /// screen identity and those links.
        /// </summary>
        private const String AREA_NAME = "Tendering";
        private const String CONTROLLER_NAME = "SupplierEvaluationQuestEdit";
        private const String VIEW_NAME = "SupplierEvaluationQuestEdit";
        private SupplierEvaluationQuestEditPerspectiveEnum? _currentPerspective;
        private SupplierEvaluationQuestEditInitActionEnum? _currentInitAction;

        #endregion

        #region Fields

        /// <summary>
        /// Each protected field holds one node of the view tree and stays null until its Initialize
        /// method runs; that null test is what makes every node get built at most once per
        /// controller instance.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        
        protected MVCViewTable _frmMainFormTblMainTable;
        
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow1;
        
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1;
        
        /// <summary>
        /// The toolbar widget is typed by this class's nested ToolBarEnum, the same type
        /// GetToolBarSelectedItem returns.
        /// </summary>
        protected MVCViewToolBarWidget<SupplierEvaluationQuestEditControllerGenerated.ToolBarEnum> _frmMainFormTblMainTableTrRow1TdCell1TbToolBar;
        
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
        
        protected MVCViewFieldSet _fdsSupplierEvaluationQuestInfoP2Gen;
        
        protected MVCViewTable _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTable;
        
        protected MVCViewTableRow _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow1;
        
        protected MVCViewTableCell _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow1TdCell1;
        
        protected MVCViewLabel _lblEvaluationSystemUniqueIdentifiGen;
        
        protected MVCViewTableCell _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow1TdCell2;
        
        protected MVCViewSpan _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow1TdCell2SpnSupplierEvaluationQuestUniqueIdentifier;
        
        protected MVCViewTableCell _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow1TdCell3;
        
        protected MVCViewTableRow _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow2;
        
        protected MVCViewTableCell _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow2TdCell1;
        
        protected MVCViewLabel _lblEvaluationSystemReferenceGen;
        
        protected MVCViewTableCell _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow2TdCell2;
        
        protected MVCViewTextBox _txtReferenceGen;
        
        protected MVCViewTableCell _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow2TdCell3;
        
        protected MVCViewTableRow _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow3;
        
        protected MVCViewTableCell _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow3TdCell1;
        
        protected MVCViewLabel _lblEvaluationSystemDescriptionGen;
        
        protected MVCViewTableCell _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow3TdCell2;
        
        protected MVCViewTextArea _txaDescriptionGen;
        
        protected MVCViewTableCell _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow3TdCell3;
        
        protected MVCViewFieldSet _fdsSupplierEvaluationOptionsInfoP2Gen;
        
        protected MVCViewTable _fdsSupplierEvaluationOptionsInfoP2GenTblSupplierEvaluationOptionsInfoTable;
        
        protected MVCViewTableRow _fdsSupplierEvaluationOptionsInfoP2GenTblSupplierEvaluationOptionsInfoTableTrRow1;
        
        protected MVCViewTableCell _fdsSupplierEvaluationOptionsInfoP2GenTblSupplierEvaluationOptionsInfoTableTrRow1TdCell1;
        
        protected MVCViewLabel _lblWhereCanSupplierBeEvaluatedGen;
        
        protected MVCViewTableCell _fdsSupplierEvaluationOptionsInfoP2GenTblSupplierEvaluationOptionsInfoTableTrRow1TdCell2;
        
        protected MVCViewRadioButtonGroup _rdbgSupplierEvaluationQuestLocation;
        
        protected MVCViewTableCell _fdsSupplierEvaluationOptionsInfoP2GenTblSupplierEvaluationOptionsInfoTableTrRow1TdCell3;
        
        protected MVCViewFieldSet _fdsQuestionnaireP2Gen;
        
        protected MVCViewInclude<AlneDex.DataSheetManager.DataSheet.Controllers.DataSheetManagerController, AlneDex.DataSheetManager.DataSheet.Models.DataSheetManagerModel, AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationQuestEditModel> _incQuestionnaire;
        
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow3;
        
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1;
        
        /// <summary>
        /// This second toolbar widget uses the same ToolBarEnum as the one in the first row.
        /// </summary>
        protected MVCViewToolBarWidget<SupplierEvaluationQuestEditControllerGenerated.ToolBarEnum> _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder;
        
        protected MVCViewButton _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave;
        
        protected MVCViewButton _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturn;
        
        protected MVCViewButton _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp;
        
        protected MVCViewLink _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack;
        
        private string _updateDocUniqueIdentifier;
        
        private string _viewDocUniqueIdentifier;
        
        #endregion

        #region Constructors
		
		/// <summary>
		/// The base version returns null, so no ToolBarEnum value is given unless a derived class
		/// overrides this virtual method.
		/// </summary>
		protected virtual ToolBarEnum? GetToolBarSelectedItem()
		{
			return null;
		}		

        #endregion
        #region Properties
        /// <summary>
        /// Gets the release name of this controller generation
        /// </summary>
        public override String ReleaseName
        {
            // The literal "BusinessLine" is repeated as ReleaseName in two breadcrumb triggers, so
            // the values must be changed together.
            get
            {
                return "BusinessLine";
            }
        }
        /// <summary>
        /// Gets the area name of this controller generation
        /// </summary>
        public override String AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }
        /// <summary>
        /// Gets the controller name of this controller generation
        /// </summary>
        public override String ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }
        /// <summary>
        /// Gets the view name of this controller generation
        /// </summary>
        public override String ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }
        /// <summary>
        /// Gets the screen code of this controller generation
        /// </summary>
        public override String ScreenCode
        {
            // This code is the prefix of the breadcrumb title label's identifier built in
            // InitializeBreadCrumbElement.
            get
            {
                return "BusinessLine.Tendering.SupplierEvaluationQuestEdit";
            }
        }
        /// <summary>
        /// Gets the master page for the current controller view
        /// </summary>
        protected override String MasterPageName
        {
            get
            {
                return "Default";
            }
        }
        /// <summary>
        /// Gets and sets the field that contains the needed data for the initialization of the select view model values for the BusinessItem value of Save to the server action
        /// </summary>
        public String SaveViewModelsDataJSONStringBusinessItemValues
        {
            // These four properties are plain pass-throughs to the private fields declared after
            // each one: nothing is parsed or checked, and each reads null until a caller sets it.
            get
            {
                return _saveViewModelsDataJSONStringBusinessItemValues;
            }
            set
            {
                _saveViewModelsDataJSONStringBusinessItemValues = value;
            }
        }
        private string _saveViewModelsDataJSONStringBusinessItemValues;
        /// <summary>
        /// Gets and sets the field that contains the needed data for the initialization of the select view model values for the PricelistLine value of Save to the server action
        /// </summary>
        public String SaveViewModelsDataJSONPricelistLineValues
        {
            get
            {
                return _saveViewModelsDataJSONPricelistLineValues;
            }
            set
            {
                _saveViewModelsDataJSONPricelistLineValues = value;
            }
        }
        private string _saveViewModelsDataJSONPricelistLineValues;
        /// <summary>
        /// Gets and sets the field that contains the needed data for the initialization of the select view model values for the BusinessItem value of SaveAndReturn to the server action
        /// </summary>
        public String SaveAndReturnViewModelsDataJSONStringBusinessItemValues
        {
            get
            {
                return _saveAndReturnViewModelsDataJSONStringBusinessItemValues;
            }
            set
            {
                _saveAndReturnViewModelsDataJSONStringBusinessItemValues = value;
            }
        }
        private string _saveAndReturnViewModelsDataJSONStringBusinessItemValues;
        /// <summary>
        /// Gets and sets the field that contains the needed data for the initialization of the select view model values for the PricelistLine value of SaveAndReturn to the server action
        /// </summary>
        public String SaveAndReturnViewModelsDataJSONPricelistLineValues
        {
            get
            {
                return _saveAndReturnViewModelsDataJSONPricelistLineValues;
            }
            set
            {
                _saveAndReturnViewModelsDataJSONPricelistLineValues = value;
            }
        }
        private string _saveAndReturnViewModelsDataJSONPricelistLineValues;
        #endregion
        #region Methods
        /// <summary>
        /// Creates the breadcrumb element for the current controller view
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            // The breadcrumb is built only once; a second call finds _breadcrumb set and neither
            // rebuilds it nor writes ViewData again.
            if (_breadcrumb == null)
            {
                _breadcrumb = new MVCViewBreadCrumb(null) { Id = "breadcrumb", Controller = this, _list = new List<MVCViewElement>() };
                
                // The identifier reads Model.CurrentPerspective once, when the label is created:
                // for a perspective named Foo it becomes
                // "BusinessLine.Tendering.SupplierEvaluationQuestEdit.Foo_Title", and a later
                // perspective change does not alter it.
                MVCViewLabel label = new MVCViewLabel("BusinessLine.Tendering.SupplierEvaluationQuestEdit." + Model.CurrentPerspective + "_Title")
                { 
                    Controller = this,
                    CssClass = "BreadCrumbLabel"
                };
                // Text is a delegate wrapper, so the title is worked out by
                // InitializePerspectivePlaceholderValue each time the text is read rather than
                // when the breadcrumb is built.
                label.Text = new DelegateValueWrapper<String>(() =>
                {
                    return InitializePerspectivePlaceholderValue("Title", label).Value;
                });
                // Entries are appended from the current page outward: this title label first, then
                // the management, configuration and work area links.
                _breadcrumb._list.Add(label);
                MVCViewLink lnkSupplierEvaluationQuestManagementBreadCrumb = new MVCViewLink("BusinessLine.Tendering.SupplierEvaluationQuestManagement.BreadCrumb")
                { 
                    Controller = this,
                    Text = new StringValueWrapper("Supplier Evaluation Quests Management"),
                    CssClass = "BreadCrumbLink"
                };
                // Clicking the link redirects to the Index action of
                // SupplierEvaluationQuestManagement in this area and the BusinessLine release.
                MVCViewElementRedirectToActionTrigger evrSupplierEvaluationQuestManagementBreadCrumb = new MVCViewElementRedirectToActionTrigger
                { 
                    Controller = this,
                    ActionName = "Index",
                    AreaName = AREA_NAME,
                    ControllerName = "SupplierEvaluationQuestManagement",
                    ReleaseName = "BusinessLine"
                };
                lnkSupplierEvaluationQuestManagementBreadCrumb.OnClick.Add(evrSupplierEvaluationQuestManagementBreadCrumb);
                _breadcrumb._list.Add(lnkSupplierEvaluationQuestManagementBreadCrumb);
                // Each link's screen code is added to ScreenCodes in the same order as
                // BreadCrumbAvailabledScreenCodes lists them, and the two lists have to stay in
                // step.
                _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.SupplierEvaluationQuestManagement");
                
                MVCViewLink lnkMarketplaceBreadCrumb = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb")
                { 
                    Controller = this,
                    Text = new StringValueWrapper("Configuration Manager"),
                    CssClass = "BreadCrumbLink"
                };
                // This redirect has the same shape as the previous one and targets the Marketplace
                // controller's Index action.
                MVCViewElementRedirectToActionTrigger evrMarketplaceBreadCrumb = new MVCViewElementRedirectToActionTrigger
                { 
                    Controller = this,
                    ActionName = "Index",
                    AreaName = AREA_NAME,
                    ControllerName = "Marketplace",
                    ReleaseName = "BusinessLine"
                };
                lnkMarketplaceBreadCrumb.OnClick.Add(evrMarketplaceBreadCrumb);
                _breadcrumb._list.Add(lnkMarketplaceBreadCrumb);
                _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                
                MVCViewLink lnkWorkAreaIndexBreadCrumb = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb")
                { 
                    Controller = this,
                    Text = new StringValueWrapper(" Work Area"),
                    CssClass = "BreadCrumbLink"
                };
                // Unlike the two links above, this redirect targets the Common area under the
                // Marketplace release instead of AREA_NAME and BusinessLine.
                MVCViewElementRedirectToActionTrigger evrWorkAreaIndexBreadCrumb = new MVCViewElementRedirectToActionTrigger
                { 
                    Controller = this,
                    ActionName = "Index",
                    AreaName = "Common",
                    ControllerName = "WorkArea",
                    ReleaseName = "Marketplace"
                };
                lnkWorkAreaIndexBreadCrumb.OnClick.Add(evrWorkAreaIndexBreadCrumb);
                _breadcrumb._list.Add(lnkWorkAreaIndexBreadCrumb);
                _breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
                // The view reads the finished breadcrumb from ViewData under the "breadcrumbKey"
                // entry.
                ViewData["breadcrumbKey"] = _breadcrumb;
            };
        }	
        /// <summary>
        /// Returns array of screen codes for trackback from controls in breadcrumb
        /// </summary>
        public override List<String> BreadCrumbAvailabledScreenCodes()
        {
            // The list is built on the first call and cached, so every caller gets the same
            // instance and any change a caller makes stays visible for the rest of this
            // controller's life.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<String>();
                // These three codes match, in the same order, the ones InitializeBreadCrumbElement
                // adds to the breadcrumb's ScreenCodes.
                availableScreenCodes.Add("BusinessLine.Tendering.SupplierEvaluationQuestManagement");
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
            }
            return availableScreenCodes;
        }
        private List<String> availableScreenCodes;
        /// <summary>
        /// Creates the mainForm element for the current controller view
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                // The form must be assigned before the table initializer runs, because the table
                // copies _frmMainForm into its ParentElement at creation.
                _frmMainForm = new MVCViewForm(null) { Controller = this, Id = "frmMainForm" };
                // The collection has to exist before Add is called below, since a new form is
                // created here with no child collection set.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If a derived override or an earlier call had already built the table while
                // _frmMainForm was null, the guard skips it and the table keeps a null parent.
                InitializeMainFormMainTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
                // The form is stored in ViewData under "frmMainForm", the same text as its Id, and
                // only on the first build.
                ViewData["frmMainForm"] = _frmMainForm;
            };
        }
        /// <summary>
        /// Creates the mainForm_tblMainTable element for the current controller view
        /// </summary>
        public virtual void InitializeMainFormMainTableElement()
        {
            // Overriding any of these virtual initializers is possible, but the caller appends
            // whatever the field holds after the call, so an override must leave its field
            // assigned.
            if (_frmMainFormTblMainTable == null)
            {
                // ParentElement is read from _frmMainForm at this moment, which is why this method
                // is meant to be reached through InitializeMainFormElement.
                _frmMainFormTblMainTable = new MVCViewTable(null) { Controller = this, Id = "frmMainForm_tblMainTable", CssClass = "FormContainer", ParentElement = _frmMainForm };
                _frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each row is built and appended before the next one is started, so ChildElements
                // holds the rows in order 1, 2, 3.
                InitializeMainFormMainTableRow1Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow1);
                InitializeMainFormMainTableRow2Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2);
                InitializeMainFormMainTableRow3Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow3);
            };
        }
        /// <summary>
        /// Creates the mainForm_tblMainTable_trRow1 element for the current controller view
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Element()
        {
            if (_frmMainFormTblMainTableTrRow1 == null)
            {
                // The row's parent is the main table, which must already be assigned when this
                // runs.
                _frmMainFormTblMainTableTrRow1 = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblMainTable_trRow1", ParentElement = _frmMainFormTblMainTable };
                // Rows keep their cells in a Cells collection rather than in ChildElements, and it
                // is created here before the first Add.
                _frmMainFormTblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
                // Only one cell is built for this row, and it is added once its initializer has
                // filled the cell field.
                InitializeMainFormMainTableRow1Cell1Element();
                _frmMainFormTblMainTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow1TdCell1);
            };
        }
        /// <summary>
        /// Creates the mainForm_tblMainTable_trRow1_tdCell1 element for the current controller view
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1Element()
        {
            if (_frmMainFormTblMainTableTrRow1TdCell1 == null)
            {
                // The cell takes the row as its parent, following the same rule that a parent is
                // built first.
                _frmMainFormTblMainTableTrRow1TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblMainTable_trRow1_tdCell1", ParentElement = _frmMainFormTblMainTableTrRow1 };
                _frmMainFormTblMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The toolbar widget is expected in the cell field's child list once this call
                // returns; when it is null, null is what gets appended.
                InitializeMainFormMainTableRow1Cell1ToolBarElement();
                _frmMainFormTblMainTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
            };
        }
        #endregion
    }
}
