/*
 * Lazily builds the bids assessment report screen as a tree of view elements (form, tables, rows,
 * cells, a field set, a page title and a toolbar) and hands the root form to the view through
 * ViewData. Each Initialize method creates its element only while its backing field is null, sets
 * Controller, Id and ParentElement, then calls its children's initializers and adds the resulting
 * fields to its own ChildElements or Cells collection. Calling InitializeMainFormElement therefore
 * builds the tree top down, and later calls return without rebuilding anything. The class also
 * supplies the screen's release, area, controller and view names, a few nullable values that
 * callers set, and the breadcrumb screen-code list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BidsAssessmentReportControllerGenerated : BusinessLineControllerBase<BidsAssessmentReportModel>
    {
        // Inherited from BusinessLineControllerBase
        public override string ReleaseName { get { return "BusinessLine";} } 

        // Inherited from BusinessLineControllerBase
        public override string AreaName { get { return AREA_NAME;} } 

        // Inherited from BusinessLineControllerBase
        public override string ControllerName { get { return CONTROLLER_NAME ;} } 

        // Inherited from BusinessLineControllerBase
        public override string ViewName { get { return VIEW_NAME ;} } 
        /// <summary>
        /// These constants back the AreaName, ControllerName and ViewName overrides above; the
        /// controller and view names share the same value.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "BidsAssessmentReport";
        private const string VIEW_NAME = "BidsAssessmentReport";
        private BidsAssessmentReportPerspectiveEnum? _currentPerspective;

        // Inherited from BusinessLineControllerBase
        public override string ScreenCode
        {
            get
            {
                // The literal equals ReleaseName, AreaName and ControllerName joined with dots
                // ("BusinessLine" + "." + "Tendering" + "." + "BidsAssessmentReport"). If one of
                // those names changes, this string must be updated by hand.
                return "BusinessLine.Tendering.BidsAssessmentReport";
            }
        }
        /// <summary>
        /// Each element field stays null until its Initialize method runs, and that null check is
        /// the only "already built" flag. Setting a field beforehand, for example from a derived
        /// class, makes its initializer skip it and keeps that element's subtree from being built.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblMainTable;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow0;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow0TdCell1;
        protected MVCViewPageTitle _spnAssessmentReportsP3Gen;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow1;
        protected MVCViewTableCell _tdwidgetGenerateAssessmentReport;
        protected MVCViewFieldSet _fdsReportSection;
        protected MVCViewTable _fdsReportSectionTbltbGenerateReport;
        protected MVCViewTableRow _fdsReportSectionTbltbGenerateReportTrtrGenerateReport;
        protected MVCViewTableCell _fdsReportSectionTbltbGenerateReportTrtrGenerateReportTdCell1;
        protected MVCViewLabel _lblSelectATemplateGen;
        protected MVCViewTableCell _fdsReportSectionTbltbGenerateReportTrtrGenerateReportTdtdGenerateReport;
        protected MVCViewSelect _selReportTemplate;
        protected MVCViewTableCell _fdsReportSectionTbltbGenerateReportTrtrGenerateReportTdtdCreateFromTemplate;
        protected MVCViewButton _btnbtnCreateFromTemplateGen;
        protected MVCViewButton _btnbtnUploadNewGen;
        protected MVCViewTableRow _fdsReportSectionTbltbGenerateReportTrtrGeneratedReports;
        protected MVCViewTableCell _fdsReportSectionTbltbGenerateReportTrtrGeneratedReportsTdtdGeneratedReports;
        protected MVCViewFieldSet _fdsGeneratedReportsDetailsP3Gen;
        protected MVCViewTable _fdsGeneratedReportsDetailsP3GenTblHeaderTable;
        protected MVCViewTableRow _fdsGeneratedReportsDetailsP3GenTblHeaderTableTrRow7;
        protected MVCViewTableCell _fdsGeneratedReportsDetailsP3GenTblHeaderTableTrRow7TdCell2;
        protected MVCViewGrid _grdGeneratedReportsGrid;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow3;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1;
        protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBar;
        protected MVCViewButton _tbToolBarBtnClosePopUp;
        /// <summary>
        /// Returns no selected toolbar item; a derived class can override this virtual method to
        /// report one.
        /// </summary>
        virtual protected ToolBarEnum? GetToolBarSelectedItem ()
        {
            return null;
        }

        /// <summary>
        /// Entry point for the whole tree. The form field is assigned before
        /// InitializeMainFormMainTableElement runs, so the table's ParentElement points to a real
        /// form rather than null.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMainForm"
                };
                // The collection has to exist before the child is added; the child initializer
                // does not touch it.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
                // ViewData is written only on the first build. A later call skips the guarded
                // block and leaves ViewData as it was.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }
    
        /// <summary>
        /// Rows are added in the order Row0, Row1, Row3, and that order is the order of the table's
        /// child collection. If this runs before InitializeMainFormElement, the table's
        /// ParentElement is null, because _frmMainForm has not been set yet.
        /// </summary>
        public virtual void InitializeMainFormMainTableElement()
        {
            if (_frmMainFormTblMainTable == null)
            {

                _frmMainFormTblMainTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm,
                };
                _frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableRow0Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow0);
                InitializeMainFormMainTableRow1Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow1);
                InitializeMainFormMainTableRow3Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow3);
            }
        }
    
        public virtual void InitializeMainFormMainTableRow0Element()
        {
            if (_frmMainFormTblMainTableTrRow0 == null)
            {

                _frmMainFormTblMainTableTrRow0 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow0",
                    ParentElement = _frmMainFormTblMainTable,
                };
                // Rows keep their cells in a Cells collection instead of ChildElements. The cell
                // is built first so the field passed to Add is no longer null.
                _frmMainFormTblMainTableTrRow0.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableRow0Cell1Element();
                _frmMainFormTblMainTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrRow0TdCell1);
            }
        }
    
        public virtual void InitializeMainFormMainTableRow0Cell1Element()
        {
            if (_frmMainFormTblMainTableTrRow0TdCell1 == null)
            {

                _frmMainFormTblMainTableTrRow0TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow0_tdCell1",
                    ParentElement = _frmMainFormTblMainTableTrRow0,};
                _frmMainFormTblMainTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAssessmentReportsP3GenElement();
                _frmMainFormTblMainTableTrRow0TdCell1.ChildElements.Add(_spnAssessmentReportsP3Gen);

            }
        }
    
        public virtual void InitializeAssessmentReportsP3GenElement()
        {
            if (_spnAssessmentReportsP3Gen == null)
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // hold the same "Assessment reports" string object.
                StringValueWrapper _spnAssessmentReportsP3GenSResource = new StringValueWrapper("Assessment reports");
                // resource declarations
                _spnAssessmentReportsP3Gen = new MVCViewPageTitle("BusinessLine.Tendering.BidsAssessmentReport.spnAssessmentReportsP3Gen")
                {
                    Controller = this,
                    Id = "spnAssessmentReportsP3Gen",
                    ParentElement = _frmMainFormTblMainTableTrRow0TdCell1,
                    HelpText = _spnAssessmentReportsP3GenSResource,
                    Title = _spnAssessmentReportsP3GenSResource,
                    Text = _spnAssessmentReportsP3GenSResource,
                };
                // This branch runs only when Text is a format wrapper. It records each placeholder
                // value on the element so the values travel with the rendered markup.
                if (_spnAssessmentReportsP3Gen.Text is StringFormatValueWrapper)
                {
                    List<object> _spnAssessmentReportsP3GenSentenceValues = new List<object>();
                    StringFormatValueWrapper _spnAssessmentReportsP3GenSentence = _spnAssessmentReportsP3Gen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceValue in _spnAssessmentReportsP3GenSentence.Values)
                    {
                        // Every entry gets an empty ResourceKey, and a value that is absent
                        // becomes an empty string. For example, placeholders holding "Q1" and
                        // nothing give the entries {"", "Q1"} and {"", ""}, kept in placeholder
                        // order.
                        _spnAssessmentReportsP3GenSentenceValues.Add(new
                        {
                            ResourceKey = string.Empty,
                            Value = sentenceValue.HasValue ? sentenceValue.Value :string.Empty
                        }); 
                    }
                    // JsonHelper.SerializeToHtmlAttribute turns the list into the
                    // data-sentencevalues attribute value. An empty Values collection still writes
                    // an empty list.
                    _spnAssessmentReportsP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_spnAssessmentReportsP3GenSentenceValues);
                }
            }
        }
    
        public virtual void InitializeMainFormMainTableRow1Element()
        {
            if (_frmMainFormTblMainTableTrRow1 == null)
            {

                _frmMainFormTblMainTableTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow1",
                    ParentElement = _frmMainFormTblMainTable,
                };
                _frmMainFormTblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializewidgetGenerateAssessmentReportElement();
                _frmMainFormTblMainTableTrRow1.Cells.Add(_tdwidgetGenerateAssessmentReport);
            }
        }
    
        public virtual void InitializewidgetGenerateAssessmentReportElement()
        {
            // This cell is the only cell of Row1. It holds the report field set, which in turn
            // holds the template-selection table.
            if (_tdwidgetGenerateAssessmentReport == null)
            {

                _tdwidgetGenerateAssessmentReport = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdwidgetGenerateAssessmentReport",
                    ParentElement = _frmMainFormTblMainTableTrRow1,};
                _tdwidgetGenerateAssessmentReport.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeReportSectionElement();
                _tdwidgetGenerateAssessmentReport.ChildElements.Add(_fdsReportSection);

            }
        }
    
        public virtual void InitializeReportSectionElement()
        {
            if (_fdsReportSection == null)
            {

                // The field set's parent is the Row1 cell, so that cell must already be assigned
                // when this runs through the normal top-down path.
                _fdsReportSection = new MVCViewFieldSet()
                {
                    Controller = this,
                    Id = "fdsReportSection",
                    ParentElement = _tdwidgetGenerateAssessmentReport,
                };
                _fdsReportSection.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeReportSectiontbGenerateReportElement();
                _fdsReportSection.ChildElements.Add(_fdsReportSectionTbltbGenerateReport);
            }
        }
    
        public virtual void InitializeReportSectiontbGenerateReportElement()
        {
            if (_fdsReportSectionTbltbGenerateReport == null)
            {

                _fdsReportSectionTbltbGenerateReport = new MVCViewTable()
                {
                    Controller = this,
                    Id = "fdsReportSection_tbltbGenerateReport",
                    Width = new System.Web.UI.WebControls.Unit("100%"),
                    ParentElement = _fdsReportSection,
                };
                // Two rows are added in order: first the template-generation row, then the
                // generated-reports row.
                _fdsReportSectionTbltbGenerateReport.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeReportSectiontbGenerateReporttrGenerateReportElement();
                _fdsReportSectionTbltbGenerateReport.ChildElements.Add(_fdsReportSectionTbltbGenerateReportTrtrGenerateReport);
                InitializeReportSectiontbGenerateReporttrGeneratedReportsElement();
                _fdsReportSectionTbltbGenerateReport.ChildElements.Add(_fdsReportSectionTbltbGenerateReportTrtrGeneratedReports);
            }
        }

        public virtual void InitializeReportSectiontbGenerateReporttrGenerateReportElement()
        {
            if (_fdsReportSectionTbltbGenerateReportTrtrGenerateReport == null)
            {

                _fdsReportSectionTbltbGenerateReportTrtrGenerateReport = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsReportSection_tbltbGenerateReport_trtrGenerateReport",
                    ParentElement = _fdsReportSectionTbltbGenerateReport,
                };
                // Three cells are built and added left to right in this order. Reordering these
                // pairs changes the cell order in the row.
                _fdsReportSectionTbltbGenerateReportTrtrGenerateReport.Cells = new MVCViewTableCellCollection();
                InitializeReportSectiontbGenerateReporttrGenerateReportCell1Element();
                _fdsReportSectionTbltbGenerateReportTrtrGenerateReport.Cells.Add(_fdsReportSectionTbltbGenerateReportTrtrGenerateReportTdCell1);
                InitializeReportSectiontbGenerateReporttrGenerateReporttdGenerateReportElement();
                _fdsReportSectionTbltbGenerateReportTrtrGenerateReport.Cells.Add(_fdsReportSectionTbltbGenerateReportTrtrGenerateReportTdtdGenerateReport);
                InitializeReportSectiontbGenerateReporttrGenerateReporttdCreateFromTemplateElement();
                _fdsReportSectionTbltbGenerateReportTrtrGenerateReport.Cells.Add(_fdsReportSectionTbltbGenerateReportTrtrGenerateReportTdtdCreateFromTemplate);
            }
        }

        /// <summary>
        /// These are plain nullable holders with no logic; null means no value has been set on this
        /// controller instance. Nothing in this class reads them.
        /// </summary>
        private long? _downloadFileDocumentId;
        public long? DownloadFileDocumentId
        {
            get { return _downloadFileDocumentId; }
            set { _downloadFileDocumentId = value; }
        }
        private long? _sendReportProcedureAssessmentId;
        public long? SendReportProcedureAssessmentId
        {
            get { return _sendReportProcedureAssessmentId; }
            set { _sendReportProcedureAssessmentId = value; }
        }
        private long? _createAssessmentReportSelectedTemplate;
        public long? CreateAssessmentReportSelectedTemplate
        {
            get { return _createAssessmentReportSelectedTemplate; }
            set { _createAssessmentReportSelectedTemplate = value; }
        }
        private string _onReportTemplateUploadedPopupModelKey;
        /// <summary>
        /// A string key that callers set and read; it is null until assigned.
        /// </summary>
        public string OnReportTemplateUploadedPopupModelKey
        {
            get { return _onReportTemplateUploadedPopupModelKey; }
            set { _onReportTemplateUploadedPopupModelKey = value; }
        }

        private string _indexProcedureRequest;
        private List<string> availableScreenCodes;

        // Inherited from BusinessLineControllerBase
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is created on first request and the same instance is returned afterwards.
            // Entries that callers add therefore persist for the lifetime of this controller
            // instance.
            if (availableScreenCodes == null)
                availableScreenCodes = new List<string>();
            return availableScreenCodes;
        }

        // Inherited from BusinessLineControllerBase
        protected override bool DisableAccessValidation()
        {
            // The override returns true unconditionally; what that flag changes is up to
            // BusinessLineControllerBase.
            return true;
        }
    }
}
