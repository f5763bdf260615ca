/*
 * Builds, on first request, the procedure information section of the edit view as a tree of table,
 * row, cell and fieldset elements held in controller fields. Each Initialize method creates its
 * element only while its field is null, points the element's ParentElement at the parent field,
 * calls its child initializers in order and adds each resulting field. It then registers itself
 * with AddViewElementInstance under a short key. Calling the top method on a fresh controller
 * builds the whole subtree top-down, so every parent field is assigned before its children read
 * it.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Web;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Interfaces;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {

        /// <summary>
        /// Root of this section, and the outermost table's parent is whatever _stpBuyerDossierInfo
        /// holds at this moment. The field is assigned before any row initializer runs, because
        /// each row copies _tblProcedureInformationTable into its ParentElement while being
        /// constructed. Thirteen rows are added in this sequence. Each Add follows its initializer
        /// because the row field is still null until that initializer has run. Registration comes
        /// last, so every descendant is registered under its own key before
        /// "ProcedureInformationTable" is.
        /// </summary>
        public virtual void InitializeProcedureInformationTableElement()
        {
            if (_tblProcedureInformationTable is null)
            {
                _tblProcedureInformationTable = new MVCViewTable(null) { Controller = this, Id = "tblProcedureInformationTable", CssClass = "Form", ParentElement = _stpBuyerDossierInfo };
                _tblProcedureInformationTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeProcedureInformationTableIdentificationRowElement();
                _tblProcedureInformationTable.ChildElements.Add(_tblProcedureInformationTableTrIdentificationRow);
                InitializeProcedureInformationTableCategorizationRowElement();
                _tblProcedureInformationTable.ChildElements.Add(_tblProcedureInformationTableTrCategorizationRow);
                InitializeRowAnnualPurchasingPlanElement();
                _tblProcedureInformationTable.ChildElements.Add(_trRowAnnualPurchasingPlan);
                InitializePublicityRowElement();
                _tblProcedureInformationTable.ChildElements.Add(_trPublicityRow);
                InitializeProcedureInformationTableContractingAuthorityAreaRowElement();
                _tblProcedureInformationTable.ChildElements.Add(_tblProcedureInformationTableTrContractingAuthorityAreaRow);
                InitializeRowObjectClassificationTitleElement();
                _tblProcedureInformationTable.ChildElements.Add(_trRowObjectClassificationTitle);
                InitializeProcedureInformationTableObjectContractAreaRowElement();
                _tblProcedureInformationTable.ChildElements.Add(_tblProcedureInformationTableTrObjectContractAreaRow);
                InitializeRowCommercialAgreementTitleElement();
                _tblProcedureInformationTable.ChildElements.Add(_trRowCommercialAgreementTitle);
                InitializeProcedureInformationTableLocalizationOptionsRowElement();
                _tblProcedureInformationTable.ChildElements.Add(_tblProcedureInformationTableTrLocalizationOptionsRow);
                InitializeRowBudgetInfoTitleElement();
                _tblProcedureInformationTable.ChildElements.Add(_trRowBudgetInfoTitle);
                InitializeRowTeamConfigurationElement();
                _tblProcedureInformationTable.ChildElements.Add(_trRowTeamConfiguration);
                InitializeRowInternalDocsElement();
                _tblProcedureInformationTable.ChildElements.Add(_trRowInternalDocs);
                InitializeRowInternalCommentsElement();
                _tblProcedureInformationTable.ChildElements.Add(_trRowInternalComments);
                base.AddViewElementInstance("ProcedureInformationTable", _tblProcedureInformationTable);
            }
        }

        /// <summary>
        /// If this is called directly before InitializeProcedureInformationTableElement,
        /// ParentElement is taken from a still-null table field. The later table build skips
        /// re-creating the row because of the null check, so going through the root method keeps
        /// the parent link set.
        /// </summary>
        public virtual void InitializeProcedureInformationTableIdentificationRowElement()
        {
            if (_tblProcedureInformationTableTrIdentificationRow is null)
            {
                _tblProcedureInformationTableTrIdentificationRow = new MVCViewTableRow(null) { Controller = this, Id = "tblProcedureInformationTable_trIdentificationRow", ParentElement = _tblProcedureInformationTable };
                // Rows hold their children in Cells rather than ChildElements, so each cell
                // initializer's result goes into this collection.
                _tblProcedureInformationTableTrIdentificationRow.Cells = new MVCViewTableCellCollection();
                InitializeProcedureInformationTableIdentificationRowCell1Element();
                _tblProcedureInformationTableTrIdentificationRow.Cells.Add(_tblProcedureInformationTableTrIdentificationRowTdCell1);
                base.AddViewElementInstance("ProcedureInformationTableIdentificationRow", _tblProcedureInformationTableTrIdentificationRow);
            }
        }

        /// <summary>
        /// Single-cell row: the cell's only child is the "General Info" fieldset, added after
        /// InitializeHeaderElement has assigned _fdsHeader.
        /// </summary>
        public virtual void InitializeProcedureInformationTableIdentificationRowCell1Element()
        {
            if (_tblProcedureInformationTableTrIdentificationRowTdCell1 is null)
            {
                _tblProcedureInformationTableTrIdentificationRowTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tblProcedureInformationTable_trIdentificationRow_tdCell1", ParentElement = _tblProcedureInformationTableTrIdentificationRow };
                _tblProcedureInformationTableTrIdentificationRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeHeaderElement();
                _tblProcedureInformationTableTrIdentificationRowTdCell1.ChildElements.Add(_fdsHeader);
                base.AddViewElementInstance("ProcedureInformationTableIdentificationRowCell1", _tblProcedureInformationTableTrIdentificationRowTdCell1);
            }
        }

        /// <summary>
        /// The same sentence code string is passed both to the constructor and to SentenceCode. The
        /// Legend is given a fixed English text through StringValueWrapper. Like the other methods
        /// here, a second call returns without change once _fdsHeader is set, so the fieldset and
        /// its subtree are built and registered once per controller instance.
        /// </summary>
        public virtual void InitializeHeaderElement()
        {
            if (_fdsHeader is null)
            {
                _fdsHeader = new MVCViewFieldSet("BusinessLine.Tendering.ProcedureEdit.fdsHeader") { Controller = this, Id = "fdsHeader", ParentElement = _tblProcedureInformationTableTrIdentificationRowTdCell1, SentenceCode = "BusinessLine.Tendering.ProcedureEdit.fdsHeader" };
                _fdsHeader.Legend = new StringValueWrapper("General Info");
                _fdsHeader.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeHeaderTableMainElement();
                _fdsHeader.ChildElements.Add(_tblHeaderTableMain);
                base.AddViewElementInstance("Header", _fdsHeader);
            }
        }

        /// <summary>
        /// Intermediate table inside the fieldset holding one row. Its ParentElement is _fdsHeader,
        /// which is assigned just before this runs when reached through InitializeHeaderElement.
        /// </summary>
        public virtual void InitializeHeaderTableMainElement()
        {
            if (_tblHeaderTableMain is null)
            {
                _tblHeaderTableMain = new MVCViewTable(null) { Controller = this, Id = "tblHeaderTableMain", CssClass = "Form", ParentElement = _fdsHeader };
                _tblHeaderTableMain.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRowHeaderTableMainElement();
                _tblHeaderTableMain.ChildElements.Add(_trRowHeaderTableMain);
                base.AddViewElementInstance("HeaderTableMain", _tblHeaderTableMain);
            }
        }

        /// <summary>
        /// Two cells are added in order, first Cell1, which wraps the identification table, then
        /// Cell2. Both initializers must run before their Add, or a null cell would be added.
        /// </summary>
        public virtual void InitializeRowHeaderTableMainElement()
        {
            if (_trRowHeaderTableMain is null)
            {
                _trRowHeaderTableMain = new MVCViewTableRow(null) { Controller = this, Id = "trRowHeaderTableMain", ParentElement = _tblHeaderTableMain };
                _trRowHeaderTableMain.Cells = new MVCViewTableCellCollection();
                InitializeRowHeaderTableMainCell1Element();
                _trRowHeaderTableMain.Cells.Add(_tdRowHeaderTableMainCell1);
                InitializeRowHeaderTableMainCell2Element();
                _trRowHeaderTableMain.Cells.Add(_tdRowHeaderTableMainCell2);
                base.AddViewElementInstance("RowHeaderTableMain", _trRowHeaderTableMain);
            }
        }

        /// <summary>
        /// For example, InitializeHeaderElement on a fresh controller registers keys in this order:
        /// the identification rows' keys, then "IdentificationTable", "RowHeaderTableMainCell1",
        /// Cell2's key, "RowHeaderTableMain", "HeaderTableMain" and finally "Header". That follows
        /// from each method registering itself only after all its children return.
        /// </summary>
        public virtual void InitializeRowHeaderTableMainCell1Element()
        {
            if (_tdRowHeaderTableMainCell1 is null)
            {
                _tdRowHeaderTableMainCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tdRowHeaderTableMainCell1", ParentElement = _trRowHeaderTableMain };
                _tdRowHeaderTableMainCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeIdentificationTableElement();
                _tdRowHeaderTableMainCell1.ChildElements.Add(_tblIdentificationTable);
                base.AddViewElementInstance("RowHeaderTableMainCell1", _tdRowHeaderTableMainCell1);
            }
        }

        /// <summary>
        /// Innermost identification table with thirteen rows, from SubProcedureType through
        /// SpecificLegalFramework, added in this sequence. Each row's ParentElement reads
        /// _tblIdentificationTable, assigned on the line before. The null check means a second call
        /// leaves the existing table and its row list untouched.
        /// </summary>
        public virtual void InitializeIdentificationTableElement()
        {
            if (_tblIdentificationTable is null)
            {
                _tblIdentificationTable = new MVCViewTable(null) { Controller = this, Id = "tblIdentificationTable", CssClass = "Form", ParentElement = _tdRowHeaderTableMainCell1 };
                _tblIdentificationTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSubProcedureTypeRowElement();
                _tblIdentificationTable.ChildElements.Add(_trSubProcedureTypeRow);
                InitializeProcedurePurposeRowElement();
                _tblIdentificationTable.ChildElements.Add(_trProcedurePurposeRow);
                InitializeContractScopeRowElement();
                _tblIdentificationTable.ChildElements.Add(_trContractScopeRow);
                InitializeContractPriorityRowElement();
                _tblIdentificationTable.ChildElements.Add(_trContractPriorityRow);
                InitializeDossierReferenceRowElement();
                _tblIdentificationTable.ChildElements.Add(_trDossierReferenceRow);
                InitializeDossierNameRowElement();
                _tblIdentificationTable.ChildElements.Add(_trDossierNameRow);
                InitializeDescriptionRowElement();
                _tblIdentificationTable.ChildElements.Add(_trDescriptionRow);
                InitializeRelatedToAnotherDossierRowElement();
                _tblIdentificationTable.ChildElements.Add(_trRelatedToAnotherDossierRow);
                InitializeRelatedDossierRowElement();
                _tblIdentificationTable.ChildElements.Add(_trRelatedDossierRow);
                InitializeWithProposalsPresentationPhaseRowElement();
                _tblIdentificationTable.ChildElements.Add(_trWithProposalsPresentationPhaseRow);
                InitializeUniqueIdentifierRowElement();
                _tblIdentificationTable.ChildElements.Add(_trUniqueIdentifierRow);
                InitializeLegalFrameworkRowElement();
                _tblIdentificationTable.ChildElements.Add(_trLegalFrameworkRow);
                InitializeSpecificLegalFrameworkRowElement();
                _tblIdentificationTable.ChildElements.Add(_trSpecificLegalFrameworkRow);
                // Registered only after all thirteen row initializers have returned, so it appears
                // after its rows in registration order.
                base.AddViewElementInstance("IdentificationTable", _tblIdentificationTable);
            }
        }
    }
}
