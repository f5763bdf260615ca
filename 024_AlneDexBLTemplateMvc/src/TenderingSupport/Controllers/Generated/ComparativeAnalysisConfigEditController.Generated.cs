/*
 * Builds the comparative analysis configuration edit screen as a tree of view elements held in
 * fields. The tree is a form containing a main table, and the table's rows hold a top toolbar, a
 * content area with a fieldset of labelled radio-button groups, and a bottom toolbar. Each
 * Initialize…Element method creates its element only while its field is null and links it to the
 * parent field's current value. It then runs each child's initializer before adding that child to
 * its collection, so calling InitializeMainFormElement fills the tree top down. Only the root form
 * and the breadcrumb are stored in ViewData. Constant strings supply the area, controller, view
 * and screen code, and the breadcrumb offers links back to the Configuration Manager and the Work
 * Area.
 */
#pragma warning disable 1591 // Disable warnings of missing comments across all classes in this file

using System.Collections.Generic;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MailKit;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaCode.Tables;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.BI.Services.Contracts;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.MetaModels.Authentication;
using Fenlalio.CommonLibrary.MetaModels.Conditions;
using Fenlalio.CommonLibrary.MetaModels.Properties;
using Fenlalio.CommonLibrary.MetaModels.Settings;

using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.TenderingSupport;
using AlneDex.BLTemplate.Mvc.TenderingSupport.Models;

namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Controllers.Generated
{
    public abstract partial class ComparativeAnalysisConfigEditControllerGenerated : BusinessLineControllerBase<ComparativeAnalysisConfigEditModel>
    {
        /// <summary>
        /// These three constants are returned unchanged by the AreaName, ControllerName and
        /// ViewName overrides below.
        /// </summary>
        private const string AREA_NAME = "TenderingSupport";
        private const string CONTROLLER_NAME = "ComparativeAnalysisConfigEdit";
        private const string VIEW_NAME = "ComparativeAnalysisConfigEdit";

        private ComparativeAnalysisConfigEditPerspectiveEnum? _currentPerspective;

        // Base view element/child view element declarations
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// Each long field name spells out the element's path in the tree, from the form through
        /// the table, row and cell, so the name shows where the element sits.
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTable;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow1;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1;
        protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrRow1TdCell1TbToolBar;
        protected MVCViewButton _btnSave;
        protected MVCViewButton _btnSaveAndReturn;
        protected MVCViewButton _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnCancel;
        protected MVCViewButton _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp;
        protected MVCViewLink _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1;
        protected MVCViewTable _frmMainFormTblMainTableTrRow2TdCell1TblContent;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1;
        protected MVCViewSpan _spnComparativeAnalysisConfiguratiGen;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain;
        protected MVCViewTableCell _tdMainContentContainer;
        protected MVCViewFieldSet _fdsComparativeAnalysisConfigInfoP2Gen;
        protected MVCViewTable _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTable;
        protected MVCViewTableRow _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow1;
        protected MVCViewTableCell _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow1TdCell1;
        protected MVCViewLabel _lblValidateInternalCodeGen;
        protected MVCViewTableCell _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow1TdCell2;
        protected MVCViewRadioButtonGroup _rdbgComparativeAnalysisConfigValidP2Gen;
        protected MVCViewTableRow _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow2;
        protected MVCViewTableCell _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow2TdCell1;
        protected MVCViewLabel _lblValidateMeasurementUnitGen;
        protected MVCViewTableCell _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow2TdCell2;
        protected MVCViewRadioButtonGroup _rdbgComparativeAnalysisConfigValid1P2Gen;
        protected MVCViewTableRow _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow3;
        protected MVCViewTableCell _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow3TdCell1;
        protected MVCViewLabel _lblValidateMatchBetweenInternalCoGen;
        protected MVCViewTableCell _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow3TdCell2;
        protected MVCViewRadioButtonGroup _rdbgComparativeAnalysisConfigValid2P2Gen;
        protected MVCViewTableRow _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow4;
        protected MVCViewTableCell _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow4TdCell1;
        protected MVCViewLabel _lblValidateAwardedQuantityGen;
        protected MVCViewTableCell _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow4TdCell2;
        protected MVCViewRadioButtonGroup _rdbgComparativeAnalysisConfigValid3P2Gen;
        protected MVCViewTableRow _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow5;
        protected MVCViewTableCell _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow5TdCell1;
        protected MVCViewLabel _lblBlockActionsWhenValidationErroGen;
        protected MVCViewTableCell _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow5TdCell2;
        protected MVCViewRadioButtonGroup _rdbgComparativeAnalysisConfigBlockP2Gen;
        protected MVCViewTableRow _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow6;
        protected MVCViewTableCell _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow6TdCell1;
        protected MVCViewLabel _lblShowSuppliersGlobalEvaluationGen;
        protected MVCViewTableCell _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow6TdCell2;
        protected MVCViewRadioButtonGroup _rdbgComparativeAnalysisConfigShowSP2Gen;
        protected MVCViewTableRow _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow7;
        protected MVCViewTableCell _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow7TdCell1;
        protected MVCViewLabel _lblDisableQuantityEditingGen;
        protected MVCViewTableCell _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow7TdCell2;
        protected MVCViewRadioButtonGroup _rdbgComparativeAnalysisConfigDisabP2Gen;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow3;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1;
        protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder;
        protected MVCViewButton _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave;
        protected MVCViewButton _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturn;
        protected MVCViewButton _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnCancel;
        protected MVCViewButton _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp;
        protected MVCViewLink _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack;
        private string _updateBuyerCode;
        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes, created on its first call; every later call
        /// returns this same list instance, so a caller that changes it changes what later callers
        /// see.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Returns null, so no toolbar item is preselected; a subclass can override this to
        /// highlight one.
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
            return null;
        }

        /// <summary>
        /// "BusinessLine" is also the first segment of ScreenCode and the ReleaseName on the
        /// Configuration Manager breadcrumb trigger, so changing it here alone leaves those strings
        /// out of step.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "BusinessLine";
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
        /// The code joins release, area and controller with dots: "BusinessLine" +
        /// "TenderingSupport" + "ComparativeAnalysisConfigEdit"; the breadcrumb label id is this
        /// same code plus ".BreadCrumb".
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "BusinessLine.TenderingSupport.ComparativeAnalysisConfigEdit";
            }
        }

        /// <summary>
        /// Builds the breadcrumb once per controller instance. It starts with a label for the
        /// current screen and then adds two links, each followed by its screen code, so ScreenCodes
        /// keeps the same order as the links.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if (_breadcrumb == null)
            {
                // A null constructor argument and no ParentElement make the breadcrumb a
                // standalone element outside the form tree.
                _breadcrumb = new MVCViewBreadCrumb(null) {Id = "breadcrumb", Controller = this};
                MVCViewLabel label;
                MVCViewLink link;
                // A fresh list is created here, so the label and links below are the only entries.
                _breadcrumb._list = new List<MVCViewElement>();
                label = new MVCViewLabel("BusinessLine.TenderingSupport.ComparativeAnalysisConfigEdit.BreadCrumb") {Controller = this, CssClass = "BreadCrumbLabel"};
                label.Text = new StringValueWrapper("Comparative Analysis Configuration");
                _breadcrumb._list.Add(label);
                link = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb") {Controller = this, Text = new StringValueWrapper("Configuration Manager"), CssClass = "BreadCrumbLink"};
                // Clicking this link redirects to the Index action of the Marketplace controller
                // in the Tendering area of the BusinessLine release.
                link.OnClick.Add(new MVCViewElementRedirectToActionTrigger { Controller = this, ActionName = "Index", AreaName = "Tendering", ControllerName = "Marketplace", ReleaseName = "BusinessLine" });
                _breadcrumb._list.Add(link);
                // This screen code pairs with the link just added and matches the first entry
                // returned by BreadCrumbAvailabledScreenCodes.
                _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                {
                    {
                        {
                            // The enclosing braces are bare blocks with no condition, so this Work
                            // Area link is always added whenever the breadcrumb is built; its text
                            // starts with a space.
                            link = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb") { Controller = this, Text = new StringValueWrapper(" Work Area"), CssClass = "BreadCrumbLink" };
                            link.OnClick.Add(new MVCViewElementRedirectToActionTrigger { Controller = this, ActionName = "Index", AreaName = "Common", ControllerName = "WorkArea", ReleaseName = "Marketplace"});
                            _breadcrumb._list.Add(link);
                            _breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
                            // ViewData is written only when the breadcrumb is first built, inside
                            // the null check; a later call finds _breadcrumb set and does not
                            // write it again.
                            ViewData["breadcrumbKey" ] = _breadcrumb;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the same two screen codes that InitializeBreadCrumbElement registers, in the
        /// same order; the two lists have to be changed together.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// Returning true asks the base class to disable access validation for this controller.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }

        /// <summary>
        /// Root of the form tree and the normal entry point; a repeat call does nothing because of
        /// the null guard.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                // The form is assigned before the table initializer runs because the table reads
                // _frmMainForm as its ParentElement.
                _frmMainForm = new MVCViewForm(null) { Controller = this, Id="frmMainForm"};
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table field must be filled before the Add below; otherwise a null child
                // would be added.
                InitializeMainFormMainTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
                // Only the root form goes into ViewData under "frmMainForm"; the elements below it
                // are reached through ChildElements.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        public virtual void InitializeMainFormMainTableElement()
        {
            if (_frmMainFormTblMainTable == null)
            {
                // ParentElement takes _frmMainForm's value at this moment. If this method runs
                // before InitializeMainFormElement, the parent stays null, and the later form
                // build skips re-creating the table because of the null guard.
                _frmMainFormTblMainTable = new MVCViewTable(null) { Controller = this, Id="frmMainForm_tblMainTable", CssClass="FormContainer",  ParentElement=_frmMainForm};
                _frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows are initialized and added in order 1, 2, 3, which fixes their order in
                // ChildElements: top toolbar row, content row, bottom toolbar row.
                InitializeMainFormMainTableRow1Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow1);
                InitializeMainFormMainTableRow2Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2);
                InitializeMainFormMainTableRow3Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow3);
            }
        }

        public virtual void InitializeMainFormMainTableRow1Element()
        {
            if (_frmMainFormTblMainTableTrRow1 == null)
            {
                // The table is already assigned at this point, so the row's ParentElement is not
                // null when it is reached through the table initializer.
                _frmMainFormTblMainTableTrRow1 = new MVCViewTableRow(null) { Controller = this, Id="frmMainForm_tblMainTable_trRow1", ParentElement=_frmMainFormTblMainTable};
                // A row keeps its cells in Cells rather than ChildElements, unlike the form, table
                // and cell elements.
                _frmMainFormTblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableRow1Cell1Element();
                // This row has a single cell, which holds the top toolbar.
                _frmMainFormTblMainTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow1TdCell1);
            }
        }

        public virtual void InitializeMainFormMainTableRow1Cell1Element()
        {
            if (_frmMainFormTblMainTableTrRow1TdCell1 == null)
            {
                // The cell is linked to row 1 and gets a ChildElements collection, because it
                // holds a toolbar widget rather than plain content.
                _frmMainFormTblMainTableTrRow1TdCell1 = new MVCViewTableCell(null) { Controller = this, Id="frmMainForm_tblMainTable_trRow1_tdCell1", ParentElement=_frmMainFormTblMainTableTrRow1};
                _frmMainFormTblMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The toolbar initializer fills _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                // and that field is then added as the cell's only child.
                InitializeMainFormMainTableRow1Cell1ToolBarElement();
                _frmMainFormTblMainTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
            }
        }
    }
}
