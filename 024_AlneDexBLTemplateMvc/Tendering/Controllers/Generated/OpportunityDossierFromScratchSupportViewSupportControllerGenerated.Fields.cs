// Stand-in for the product's own generated code: the piece of the generated controller of the opportunity dossier creation's search
// dialog that holds what its pieces name and none holds: its release and view names, the paging steps its controller overrides, and
// the fields of the elements its pieces build and read (typed as their initializers make them).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    public abstract partial class OpportunityDossierFromScratchSupportViewSupportControllerGenerated
    {
        /// <summary>
        /// A fixed release name. The sentence codes used further down start with the same
        /// "BusinessLine" segment.
        /// </summary>
        public override string ReleaseName { get { return "BusinessLine"; } }

        /// <summary>
        /// ViewName returns the full virtual path of the dialog's .aspx page under the Tendering
        /// area, not a bare view name.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/OpportunityDossierFromScratch/OpportunityDossierFromScratchSupportViewSupportView.aspx";
        public override string ViewName { get { return VIEW_NAME; } }

        // As the generated controllers' paging steps: the controller fills the page; the generated one has nothing to render.
        protected virtual ActionResult CompanyGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // EmptyResult writes nothing to the response. The start index, end index and page
            // number are ignored until an override uses them. The other two paging steps below
            // behave the same way.
            return new EmptyResult();
        }

        protected virtual ActionResult BusinessOperationGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }

        protected virtual ActionResult LeadGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }
        /// <summary>
        /// A plain pass-through to its backing field, with no trimming or null handling. The lead
        /// and company search strings below work the same way.
        /// </summary>
        public string SearchBusinessOperationInputString { get { return _searchBusinessOperationInputString; } set { _searchBusinessOperationInputString = value; } }

        public string SearchLeadInputString { get { return _searchLeadInputString; } set { _searchLeadInputString = value; } }

        public string SearchCompanyInputString { get { return _searchCompanyInputString; } set { _searchCompanyInputString = value; } }

        // The dialog's main table: one row, one cell holding the search form of each of its searches (business operation, lead,
        // company), each shown as the model's flag for it says; the business operation's form built as the lead's and company's are;
        // published to the view under its id.
        public virtual void InitializeSupportMainTableElement()
        {
            // The null check makes the method build the element tree only once. A second call
            // keeps the existing tree and, because the ViewData assignment sits inside the same
            // block, does not publish it again.
            if (_tblSupportMainTable == null)
            {
                _tblSupportMainTable = new MVCViewTable() { Controller = this, Id = "tblSupportMainTable", CssClass = "Form" };
                _tblSupportMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Every element gets Controller = this and a ParentElement link here. It is also
                // added to its parent's child collection further down, so both the upward and the
                // downward link are set.
                _tblSupportMainTableTrRow1 = new MVCViewTableRow() { Controller = this, Id = "tblSupportMainTable_trRow1", ParentElement = _tblSupportMainTable };
                _tblSupportMainTableTrRow1.Cells = new MVCViewTableCellCollection();
                _tblSupportMainTableTrRow1TdCell1 = new MVCViewTableCell() { Controller = this, Id = "tblSupportMainTable_trRow1_tdCell1", ParentElement = _tblSupportMainTableTrRow1 };
                _tblSupportMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The IsVisible delegate reads Model.ShowBusinessOperation each time visibility is
                // evaluated, not when the form is built. A flag changed after this method runs
                // still takes effect.
                _tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupport = new MVCViewForm()
                {
                    Controller = this,
                    Id = "tblSupportMainTable_trRow1_tdCell1_frmBusinessOperationSupport",
                    CssClass = "Form",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.ShowBusinessOperation.Value.Value; }),
                    ParentElement = _tblSupportMainTableTrRow1TdCell1
                };
                _tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupport.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The field set carries a literal legend plus a SentenceCode that spells out the
                // search widget's element path.
                _tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSet = new MVCViewFieldSet()
                {
                    Controller = this,
                    Id = "tblSupportMainTable_trRow1_tdCell1_frmBusinessOperationSupport_fdsBusinessOperationSearchWidgetFieldSet",
                    Legend = new StringValueWrapper("Business Operation Search"),
                    ParentElement = _tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupport
                };
                _tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSet.SentenceCode = "BusinessLine.Tendering.OpportunityDossierFromScratchSupportView.tblSupportMainTable_trRow1_tdCell1_frmBusinessOperationSupport_swBusinessOperationSearchWidget";
                _tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The Add on the next line reads the table field after this initializer has run.
                // Swapping the two lines would add whatever the field held before.
                InitializeSupportMainTableRow1Cell1BusinessOperationSupportBusinessOperationSearchWidgetFieldSetBusinessOperationSearchWidgetTableElement();
                _tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSet.ChildElements.Add(_tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTable);
                _tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupport.ChildElements.Add(_tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSet);
                // The results field set is added after the search field set, so it follows the
                // search inputs inside the business operation form.
                InitializeBusinessOperationTableWidgetP2GenElement();
                _tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupport.ChildElements.Add(_fdsBusinessOperationTableWidgetP2Gen);
                // Pressing Enter inside the business operation form fires the element whose id
                // GetId builds from "btnSearchBusinessOperation". The user does not have to click
                // the search button.
                _tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupport.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchBusinessOperation")));
                _tblSupportMainTableTrRow1TdCell1.ChildElements.Add(_tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupport);

                // The lead form and then the company form are added to the same cell as the
                // business operation form. The Add order sets their order in the cell.
                InitializeSupportMainTableRow1Cell1LeadSupportElement();
                _tblSupportMainTableTrRow1TdCell1.ChildElements.Add(_tblSupportMainTableTrRow1TdCell1FrmLeadSupport);
                InitializeSupportMainTableRow1Cell1CompanySupportElement();
                _tblSupportMainTableTrRow1TdCell1.ChildElements.Add(_tblSupportMainTableTrRow1TdCell1FrmCompanySupport);

                // The row is attached to the table only after its single cell holds all three
                // forms.
                _tblSupportMainTableTrRow1.Cells.Add(_tblSupportMainTableTrRow1TdCell1);
                _tblSupportMainTable.ChildElements.Add(_tblSupportMainTableTrRow1);
                // The view reads the table from ViewData, as the creation's view reads its form.
                ViewData["tblSupportMainTable"] = _tblSupportMainTable;
            }
        }

        // The fields of its elements and of its actions' arguments.
        protected MVCViewButton _btnCancelAndClose1Gen;
        /// <summary>
        /// Element fields are protected so the derived controller can read and change the elements
        /// these methods build. They stay null until their initializer runs.
        /// </summary>
        protected MVCViewButton _btnCancelAndClose2Gen;
        protected MVCViewButton _btnCancelAndCloseGen;
        protected MVCViewButton _btnSearchBusinessOperation;
        protected MVCViewButton _btnSearchCompany;
        protected MVCViewButton _btnSearchLead;
        protected MVCViewDiv _divBusinessOperationButtons;
        protected MVCViewDiv _divCompanyButtons;
        protected MVCViewDiv _divLeadButtons;
        protected MVCViewFieldSet _fdsCompanyTableWidgetP2Gen;
        protected MVCViewFieldSet _fdsLeadTableWidgetP2Gen;
        protected MVCViewGrid _grdCompany;
        protected MVCViewGrid _grdLead;
        protected MVCViewLabel _lblBusinessOperationSearchBoxLabel;
        protected MVCViewLabel _lblCompanySearchBoxLabel;
        protected MVCViewLabel _lblLeadSearchBoxLabel;
        /// <summary>
        /// Private backing fields of the actions' arguments. The business operation, lead and
        /// company search strings are exposed through the properties above.
        /// </summary>
        private string _searchBusinessOperationInputString;
        private string _searchCategoryInputString;
        private string _searchCompanyInputString;
        private string _searchLeadInputString;
        /// <summary>
        /// The selected ids are nullable Int64, so a selection that was not posted is null rather
        /// than zero.
        /// </summary>
        private Int64? _selectBusinessOperationId;
        private string _selectBusinessOperationName;
        private string _selectCategoryInputText;
        private string _selectCompanyCode;
        private string _selectCompanyName;
        private Int64? _selectLeadId;
        private string _selectLeadTitle;
        /// <summary>
        /// The field names follow each element's path in the tree. _tblSupportMainTable doubles as
        /// the guard that stops InitializeSupportMainTableElement from rebuilding the tree.
        /// </summary>
        protected MVCViewTable _tblSupportMainTable;
        protected MVCViewTableRow _tblSupportMainTableTrRow1;
        protected MVCViewTableCell _tblSupportMainTableTrRow1TdCell1;
        protected MVCViewForm _tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupport;
        protected MVCViewFieldSet _tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSet;
        protected MVCViewTable _tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTable;
        protected MVCViewTableRow _tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow0;
        protected MVCViewTableCell _tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow0TdCell1;
        protected MVCViewTableCell _tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow0TdCell2;
        protected MVCViewTableCell _tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow0TdCell3;
        protected MVCViewTableRow _tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow1;
        protected MVCViewTableCell _tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow1TdCell1;
        protected MVCViewForm _tblSupportMainTableTrRow1TdCell1FrmCompanySupport;
        protected MVCViewFieldSet _tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSet;
        protected MVCViewTable _tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTable;
        protected MVCViewTableRow _tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow0;
        protected MVCViewTableCell _tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow0TdCell1;
        protected MVCViewTableCell _tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow0TdCell2;
        protected MVCViewTableCell _tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow0TdCell3;
        protected MVCViewTableRow _tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow1;
        protected MVCViewTableCell _tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow1TdCell1;
        protected MVCViewForm _tblSupportMainTableTrRow1TdCell1FrmLeadSupport;
        protected MVCViewFieldSet _tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSet;
        protected MVCViewTable _tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTable;
        protected MVCViewTableRow _tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow0;
        protected MVCViewTableCell _tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow0TdCell1;
        protected MVCViewTableCell _tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow0TdCell2;
        protected MVCViewTableCell _tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow0TdCell3;
        protected MVCViewTableRow _tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow1;
        protected MVCViewTableCell _tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow1TdCell1;
        protected MVCViewTextBox _txtBusinessOperationSearchBox;
        protected MVCViewTextBox _txtCompanySearchBox;
        protected MVCViewTextBox _txtLeadSearchBox;
    }
}
