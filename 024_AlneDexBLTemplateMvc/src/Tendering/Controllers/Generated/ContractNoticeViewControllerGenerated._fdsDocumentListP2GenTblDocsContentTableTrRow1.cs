/*
 * Builds part of the element tree for the contract notice view: a fieldset whose first child is a
 * table, whose first row holds one cell, which in turn holds the document-list grid. Each
 * Initialize method creates its element only while the field for it is still null. It sets
 * Controller and ParentElement, gives the element an empty child collection, then calls each
 * child's initializer and adds that child's field to the collection. A child copies its parent's
 * field into ParentElement when it is created, so the parent must be initialized first; a child
 * initialized on its own beforehand would keep a null parent. Repeat calls do nothing once the
 * field is set, so a parent adds each child only once. The fieldset's visibility is a delegate,
 * read against the current Model each time it is evaluated rather than fixed here, and is true
 * when the notice's document list has a value.
 */
using System;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.MetaData;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ViewData;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Converters;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Log;
using Fenlalio.CommonLibrary.MvcLib.MetaData;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewData;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ModelValidation;
using AlneDex.DataSheetManager;
using AlneDex.Mvc.Community.Tendering.Extensions;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.BusinessItemLibrary.MVC.Partners;
using AlneDex.BLTemplate.Mvc.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller <c>ContractNoticeViewController</c>
    /// Area: BusinessLine 
    /// ViewModelType = typeof(ContractNoticeViewModel)
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : 
            BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel> {

        #region Fields declaration

        // View Object fdsDocumentListP2GenTblDocsContentTableTrRow1 declaration 
        protected MVCViewTableRow _fdsDocumentListP2GenTblDocsContentTableTrRow1;

        // View Object fdsDocumentListP2GenTblDocsContentTableTrRow1TdCell1 declaration 
        protected MVCViewTableCell _fdsDocumentListP2GenTblDocsContentTableTrRow1TdCell1;

        #endregion
        #region Initialize ViewElements
        /// <summary>
        /// <c>fdsDocumentListP2Gen</c>
        /// </summary>
        public virtual void InitializeDocumentListP2GenElement() {
            // declarations
            if (_fdsDocumentListP2Gen == null) {
                // Element creation
                _fdsDocumentListP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.ContractNoticeView.fdsDocumentListP2Gen") {
                    Controller = this,
                    Id = "fdsDocumentListP2Gen",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.ContractNoticeDocuments.HasValue),
                    ParentElement = _trRowDocumentListAnchorRowTdCell1,
                    SentenceCode = "BusinessLine.Tendering.ContractNoticeView.fdsDocumentListP2Gen"
                };
                // The legend is a fixed text wrapped in a StringValueWrapper, unlike the
                // visibility, which is evaluated from the model. The collection must exist before
                // the Add calls below. Children go in as the document table, then the break
                // element, then the payment information fieldset, because each Add follows its own
                // initializer.
                _fdsDocumentListP2Gen.Legend = new StringValueWrapper("Available Documents");
                _fdsDocumentListP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Dependency resolved creation
                InitializeDocumentListP2GenDocsContentTableElement();
                // Binding into the parent

                _fdsDocumentListP2Gen.ChildElements.Add(_fdsDocumentListP2GenTblDocsContentTable);
                // Dependency resolved creation
                InitializeDocumentListP2GenbrElement();
                // Binding into the parent

                _fdsDocumentListP2Gen.ChildElements.Add(_fdsDocumentListP2GenBrkbr);
                // Dependency resolved creation
                InitializePaymentInformationFieldsetP2GenElement();
                // Binding into the parent

                _fdsDocumentListP2Gen.ChildElements.Add(_fdsPaymentInformationFieldsetP2Gen);
            }
        }

        /// <summary>
        /// <c>fdsDocumentListP2GenTblDocsContentTable</c>
        /// </summary>
        public virtual void InitializeDocumentListP2GenDocsContentTableElement() {
            // declarations
            if (_fdsDocumentListP2GenTblDocsContentTable == null) {
                // Element creation
                _fdsDocumentListP2GenTblDocsContentTable = new MVCViewTable(null) {
                    Controller = this,
                    Id = "fdsDocumentListP2Gen_tblDocsContentTable",
                    CssClass = "Form",
                    ParentElement = _fdsDocumentListP2Gen
                };
                // The table gets a fresh collection, then two rows in order: the first row holding
                // the grid, then the buttons row. Each row initializer runs after this field is
                // assigned, so each row's ParentElement points to this table rather than null.
                _fdsDocumentListP2GenTblDocsContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Dependency resolved creation
                InitializeDocumentListP2GenDocsContentTableRow1Element();
                // Binding into the parent

                _fdsDocumentListP2GenTblDocsContentTable.ChildElements.Add(_fdsDocumentListP2GenTblDocsContentTableTrRow1);
                // Dependency resolved creation
                InitializeDocumentListP2GenDocsContentTableRowButtonsElement();
                // Binding into the parent

                _fdsDocumentListP2GenTblDocsContentTable.ChildElements.Add(_fdsDocumentListP2GenTblDocsContentTableTrRowButtons);
            }
        }

        /// <summary>
        /// <c>fdsDocumentListP2Gen_tblDocsContentTable_trRow1</c>
        /// </summary>
        public virtual void InitializeDocumentListP2GenDocsContentTableRow1Element() {
            // declarations
            if (_fdsDocumentListP2GenTblDocsContentTableTrRow1 == null) {
                // Element creation
                _fdsDocumentListP2GenTblDocsContentTableTrRow1 = new MVCViewTableRow(null) {
                    Controller = this,
                    Id = "fdsDocumentListP2Gen_tblDocsContentTable_trRow1",
                    ParentElement = _fdsDocumentListP2GenTblDocsContentTable
                };
                // Rows keep their children in a dedicated Cells collection of type
                // MVCViewTableCellCollection, not in ChildElements as the fieldset, table and cell
                // do. It must be assigned here because the Add below would otherwise have no
                // collection to add the cell to.
                _fdsDocumentListP2GenTblDocsContentTableTrRow1.Cells = new MVCViewTableCellCollection();
                // Dependency resolved creation
                InitializeDocumentListP2GenDocsContentTableRow1Cell1Element();
                // Binding into the parent

                _fdsDocumentListP2GenTblDocsContentTableTrRow1.Cells.Add(_fdsDocumentListP2GenTblDocsContentTableTrRow1TdCell1);
            }
        }

        /// <summary>
        /// <c>fdsDocumentListP2Gen_tblDocsContentTable_trRow1_tdCell1</c>
        /// </summary>
        public virtual void InitializeDocumentListP2GenDocsContentTableRow1Cell1Element() {
            // declarations
            if (_fdsDocumentListP2GenTblDocsContentTableTrRow1TdCell1 == null) {
                // Element creation
                _fdsDocumentListP2GenTblDocsContentTableTrRow1TdCell1 = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "fdsDocumentListP2Gen_tblDocsContentTable_trRow1_tdCell1",
                    ParentElement = _fdsDocumentListP2GenTblDocsContentTableTrRow1
                };
                // The cell's only child is the document-list grid.
                // InitializeGridDocumentListElement is expected to leave _grdGridDocumentList set
                // before the Add that follows, and it runs only the first time this cell is built,
                // so the grid is added once.
                _fdsDocumentListP2GenTblDocsContentTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Dependency resolved creation
                InitializeGridDocumentListElement();
                // Binding into the parent

                _fdsDocumentListP2GenTblDocsContentTableTrRow1TdCell1.ChildElements.Add(_grdGridDocumentList);
            }
        }
        #endregion
    }
}
