/*
 * Builds, on first use, the part of the contract detail page's view-element tree that holds the
 * form table in the first content cell and the first rows inside it. Each Initialize method checks
 * its controller field, and only when the field is null creates the element, links it to this
 * controller and to its parent field, then calls the initializers for its children and adds each
 * result to its own collection. Children read the parent field as their ParentElement, so a parent
 * must be stored before its children are initialized. The order of the Add calls sets the order in
 * which the form's rows appear in the tree.
 */
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using AlneDex.Mvc.Community.Books.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Services.Community.Contracts.Models;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
    {

        /// <summary>
        /// Composes the form table and its rows; the methods are virtual, so a derived controller
        /// can override any single step without copying the others.
        /// </summary>
        public virtual void InitializeContainerContentRowCell1FormElement()
        {
            // The null guard makes repeated calls harmless: once built, the table is returned
            // untouched, so its rows are never added a second time.
            if (_tblContainerTrContentRowTdCell1TblForm == null)
            {
                // The table field is assigned before any row initializer runs, because each row
                // copies this field into its ParentElement. The parent here is the content cell
                // field, which must already be set or the table has no parent. Ids are the
                // parent's Id plus an underscore and the element's own name, for example
                // "tblContainer_trContentRow_tdCell1" plus "_tblForm".
                _tblContainerTrContentRowTdCell1TblForm = new MVCViewTable(null) { Controller = this, Id = "tblContainer_trContentRow_tdCell1_tblForm", CssClass = "Form", ParentElement = _tblContainerTrContentRowTdCell1 };
                _tblContainerTrContentRowTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Sections come in pairs, an anchor row followed by its content row. Each
                // initializer fills the field that the following Add reads, so the two lines of a
                // pair must stay in this order.
                InitializeContainerContentRowCell1FormGenericContractInformationAnchorRowElement();
                _tblContainerTrContentRowTdCell1TblForm.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationAnchorRow);
                InitializeContainerContentRowCell1FormGenericContractInformationRowElement();
                _tblContainerTrContentRowTdCell1TblForm.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRow);
                InitializeContainerContentRowCell1FormContractConditionsAnchorRowElement();
                _tblContainerTrContentRowTdCell1TblForm.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrContractConditionsAnchorRow);
                InitializeContainerContentRowCell1FormContractConditionsRowElement();
                _tblContainerTrContentRowTdCell1TblForm.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrContractConditionsRow);
                InitializeContainerContentRowCell1FormContractCatalogueAnchorRowElement();
                _tblContainerTrContentRowTdCell1TblForm.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrContractCatalogueAnchorRow);
                InitializeContainerContentRowCell1FormContractCatalogueRowElement();
                _tblContainerTrContentRowTdCell1TblForm.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrContractCatalogueRow);
                InitializeContainerContentRowCell1FormAttestationDocumentsAnchorRowElement();
                _tblContainerTrContentRowTdCell1TblForm.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsAnchorRow);
                InitializeContainerContentRowCell1FormAttestationDocumentsRowElement();
                _tblContainerTrContentRowTdCell1TblForm.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRow);
                InitializeContainerContentRowCell1FormContractDocumentsAnchorRowElement();
                _tblContainerTrContentRowTdCell1TblForm.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrContractDocumentsAnchorRow);
                InitializeContainerContentRowCell1FormContractDocumentsRowElement();
                _tblContainerTrContentRowTdCell1TblForm.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrContractDocumentsRow);
                // The budget section adds a third row, between its anchor row and its information
                // row.
                InitializeContainerContentRowCell1FormBudgetInformationAnchorRowElement();
                _tblContainerTrContentRowTdCell1TblForm.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrBudgetInformationAnchorRow);
                InitializeContainerContentRowCell1FormBudgetSettingsBpinConsultRowElement();
                _tblContainerTrContentRowTdCell1TblForm.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrBudgetSettingsBpinConsultRow);
                InitializeContainerContentRowCell1FormBudgetInformationRowElement();
                _tblContainerTrContentRowTdCell1TblForm.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRow);
                InitializeContainerContentRowCell1FormContractExecutionAnchorRowElement();
                _tblContainerTrContentRowTdCell1TblForm.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrContractExecutionAnchorRow);
                InitializeContainerContentRowCell1FormContractExecutionRowElement();
                _tblContainerTrContentRowTdCell1TblForm.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrContractExecutionRow);
                InitializeContainerContentRowCell1FormContractVersionsAnchorRowElement();
                _tblContainerTrContentRowTdCell1TblForm.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrContractVersionsAnchorRow);
                InitializeContainerContentRowCell1FormContractVersionRowElement();
                _tblContainerTrContentRowTdCell1TblForm.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrContractVersionRow);
                // The non-compliance rows are stored in fields named differently from the rest,
                // but they follow the same initialize-then-add pattern and come last in the form.
                InitializeNonCompliancesAnchorRowElement();
                _tblContainerTrContentRowTdCell1TblForm.ChildElements.Add(_trNonCompliancesAnchorRow);
                InitializeNonCompliancesRowElement();
                _tblContainerTrContentRowTdCell1TblForm.ChildElements.Add(_trNonCompliancesRow);
            }
        }

        /// <summary>
        /// Builds the anchor row for the general information section, with a single cell.
        /// </summary>
        public virtual void InitializeContainerContentRowCell1FormGenericContractInformationAnchorRowElement()
        {
            if (_tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationAnchorRow == null)
            {
                // The row's parent is the form table field, which the caller has already assigned.
                _tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationAnchorRow = new MVCViewTableRow(null) { Controller = this, Id = "tblContainer_trContentRow_tdCell1_tblForm_trGenericContractInformationAnchorRow", ParentElement = _tblContainerTrContentRowTdCell1TblForm };
                // Table rows hold their children in a Cells collection, not in ChildElements like
                // tables and cells.
                _tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationAnchorRow.Cells = new MVCViewTableCellCollection();
                // The cell's own ParentElement is this row, which is why the row field has to be
                // assigned on the line above.
                InitializeContainerContentRowCell1FormGenericContractInformationAnchorRowCell1Element();
                _tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationAnchorRow.Cells.Add(_tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationAnchorRowTdCell1);
            }
        }

        /// <summary>
        /// Builds the lone cell of the general information anchor row and places the anchor bar
        /// inside it.
        /// </summary>
        public virtual void InitializeContainerContentRowCell1FormGenericContractInformationAnchorRowCell1Element()
        {
            if (_tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationAnchorRowTdCell1 == null)
            {
                _tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationAnchorRowTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tblContainer_trContentRow_tdCell1_tblForm_trGenericContractInformationAnchorRow_tdCell1", ParentElement = _tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationAnchorRow };
                _tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationAnchorRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The anchor bar is created before the Add on the next line reads its field.
                InitializeContainerContentRowCell1FormGenericContractInformationAnchorRowCell1GenericContractInformationAnchorBarElement();
                _tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationAnchorRowTdCell1.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationAnchorRowTdCell1AncbarGenericContractInformationAnchorBar);
            }
        }

        /// <summary>
        /// Builds the anchor bar that labels the general information section and links back to the
        /// top of the page.
        /// </summary>
        public virtual void InitializeContainerContentRowCell1FormGenericContractInformationAnchorRowCell1GenericContractInformationAnchorBarElement()
        {
            // The bar is built in local variables and stored in the field only at the end, so if a
            // step throws, the field stays null and the next call builds it again from scratch.
            if (_tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationAnchorRowTdCell1AncbarGenericContractInformationAnchorBar == null)
            {
                // A single wrapper serves as both the bar's HelpText and its Title.
                StringValueWrapper backToTopText = new StringValueWrapper("Back To Top");
                // The bar's constructor key is the same string passed to the anchor below. The bar
                // has a CssClass, Controller and ParentElement, while the link and the anchor set
                // only Id, CssClass and their content.
                MVCViewAnchorBar anchorBar = new MVCViewAnchorBar("Community.Tendering.ContractDetailView.tblContainer_trContentRow_tdCell1_tblForm_trGenericContractInformationAnchorRow_tdCell1_ancbarGenericContractInformationAnchorBarGenericContractInformationAnchor") { Controller = this, Id = "tblContainer_trContentRow_tdCell1_tblForm_trGenericContractInformationAnchorRow_tdCell1_ancbarGenericContractInformationAnchorBar", CssClass = "AnchorContainer", ParentElement = _tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationAnchorRowTdCell1, HelpText = backToTopText, Title = backToTopText };
                // The link text comes from a global sentence lookup that takes a default value,
                // and "#Top" points the link at the page fragment named Top.
                MVCViewLink ancbarGenericContractInformationAnchorBarGoToTop = new MVCViewLink(null) { Id = "GoToTop", CssClass = "AnchorLink", Text = new StringValueWrapper() { Value = this.GetGlobalSentenceValue(MvcLibSentencesSentences.MvcLibCommonMessages.GoToTop, MvcLibSentencesSentences.MvcLibCommonMessages.GoToTop_DefaultValue) }, Href = new StringValueWrapper() { Value = "#Top" } };
                anchorBar.GoToTop = ancbarGenericContractInformationAnchorBarGoToTop;
                // The anchor shows "General Information" and has the Name
                // "GenericContractInformation", the fragment name that other links would use to
                // jump to this section.
                MVCViewAnchor ancbarGenericContractInformationAnchorBarGenericContractInformationAnchor = new MVCViewAnchor("Community.Tendering.ContractDetailView.tblContainer_trContentRow_tdCell1_tblForm_trGenericContractInformationAnchorRow_tdCell1_ancbarGenericContractInformationAnchorBarGenericContractInformationAnchor") { Id = "GenericContractInformationAnchor", CssClass = "AnchorLabel", Text = new StringValueWrapper("General Information"), Name = new StringValueWrapper() { Value = "GenericContractInformation" } };
                anchorBar.Anchor = ancbarGenericContractInformationAnchorBarGenericContractInformationAnchor;
                // Publishing the finished bar here is what lets the caller's Add find a fully
                // configured element.
                _tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationAnchorRowTdCell1AncbarGenericContractInformationAnchorBar = anchorBar;
            }
        }

        /// <summary>
        /// Builds the content row of the general information section; like the anchor row, it has
        /// one cell and a Cells collection.
        /// </summary>
        public virtual void InitializeContainerContentRowCell1FormGenericContractInformationRowElement()
        {
            if (_tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRow == null)
            {
                // The parent comes from the form table field, so this runs only after the table
                // has been created.
                _tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRow = new MVCViewTableRow(null) { Controller = this, Id = "tblContainer_trContentRow_tdCell1_tblForm_trGenericContractInformationRow", ParentElement = _tblContainerTrContentRowTdCell1TblForm };
                _tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRow.Cells = new MVCViewTableCellCollection();
                // The cell initializer must run before the Add below, because the Add reads the
                // field that the initializer fills.
                InitializeContainerContentRowCell1FormGenericContractInformationRowCell1Element();
                _tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRow.Cells.Add(_tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1);
            }
        }
    }
}
