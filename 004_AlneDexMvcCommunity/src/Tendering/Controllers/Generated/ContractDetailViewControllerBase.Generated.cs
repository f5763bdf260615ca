/*
 * Lazily builds parts of the contract detail view's element tree: a buyer business-card chain, a
 * supplier business-card chain, three line breaks, and the supplier bank section. The buyer and
 * supplier chains each run fieldset or table, then row, cell and content zone. Every Initialize
 * method returns at once if its backing field is already set. Otherwise it creates the element
 * with Controller set to this controller and ParentElement read from the parent's field, gives it
 * an empty child collection, calls the child's initializer, and then adds that child's field.
 * These shared fields link the methods, so a parent must assign its own field before it calls the
 * initializer of any child.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.Web.Script.Serialization;

using AlneDex.Services.Community.Contracts;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.CommonBusiness.Mvc.Controllers;

using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
    {

        #region Auxiliary Methods

        /// <summary>
        /// Builds the table inside the managing-authority fieldset with its single row.
        /// ParentElement reads _fdsManagingAuthoritySection when the object is created. That field
        /// must already be assigned, or the table is linked to a null parent, and a later call will
        /// not relink it because of the null check.
        /// </summary>
        public virtual void InitializeManagingAuthoritySectionManagingAuthorityTableElement()
        {
            // The null guard makes repeated calls harmless: the second call neither rebuilds the
            // table nor adds its row a second time.
            if (_fdsManagingAuthoritySectionTblManagingAuthorityTable == null)
            {
                // Each Id is the parent's Id plus "_" and the element's own name. For example,
                // "fdsManagingAuthoritySection" becomes
                // "fdsManagingAuthoritySection_tblManagingAuthorityTable", and the same pattern
                // continues through the row, cell and zone below.
                _fdsManagingAuthoritySectionTblManagingAuthorityTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable() { Controller = this, Id = "fdsManagingAuthoritySection_tblManagingAuthorityTable", CssClass = "Form", ParentElement = _fdsManagingAuthoritySection };
                _fdsManagingAuthoritySectionTblManagingAuthorityTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                // The row initializer reads this table field for its ParentElement, so the table
                // is assigned above before this call. This method is virtual, so an override must
                // still set the row field, because the next line adds whatever that field then
                // holds.
                this.InitializeManagingAuthoritySectionManagingAuthorityTableManagingAuthorityBusinessCardRowElement();
                _fdsManagingAuthoritySectionTblManagingAuthorityTable.ChildElements.Add(_fdsManagingAuthoritySectionTblManagingAuthorityTableTrManagingAuthorityBusinessCardRow);
            }
        }

        /// <summary>
        /// Builds the single row of the managing-authority table. Rows keep their children in Cells
        /// rather than ChildElements, so the cell is added through a cell collection.
        /// </summary>
        public virtual void InitializeManagingAuthoritySectionManagingAuthorityTableManagingAuthorityBusinessCardRowElement()
        {
            if (_fdsManagingAuthoritySectionTblManagingAuthorityTableTrManagingAuthorityBusinessCardRow == null)
            {
                _fdsManagingAuthoritySectionTblManagingAuthorityTableTrManagingAuthorityBusinessCardRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() { Controller = this, Id = "fdsManagingAuthoritySection_tblManagingAuthorityTable_trManagingAuthorityBusinessCardRow", ParentElement = _fdsManagingAuthoritySectionTblManagingAuthorityTable };
                _fdsManagingAuthoritySectionTblManagingAuthorityTableTrManagingAuthorityBusinessCardRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell is created only after the row field is set, because the cell takes this
                // row as its parent.
                this.InitializeManagingAuthoritySectionManagingAuthorityTableManagingAuthorityBusinessCardRowManagingAuthorityBusinessCardCellElement();
                _fdsManagingAuthoritySectionTblManagingAuthorityTableTrManagingAuthorityBusinessCardRow.Cells.Add(_fdsManagingAuthoritySectionTblManagingAuthorityTableTrManagingAuthorityBusinessCardRowTdManagingAuthorityBusinessCardCell);
            }
        }

        /// <summary>
        /// Builds the cell that hosts the buyer business-card content zone.
        /// </summary>
        public virtual void InitializeManagingAuthoritySectionManagingAuthorityTableManagingAuthorityBusinessCardRowManagingAuthorityBusinessCardCellElement()
        {
            if (_fdsManagingAuthoritySectionTblManagingAuthorityTableTrManagingAuthorityBusinessCardRowTdManagingAuthorityBusinessCardCell == null)
            {
                _fdsManagingAuthoritySectionTblManagingAuthorityTableTrManagingAuthorityBusinessCardRowTdManagingAuthorityBusinessCardCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this, Id = "fdsManagingAuthoritySection_tblManagingAuthorityTable_trManagingAuthorityBusinessCardRow_tdManagingAuthorityBusinessCardCell", ParentElement = _fdsManagingAuthoritySectionTblManagingAuthorityTableTrManagingAuthorityBusinessCardRow };
                _fdsManagingAuthoritySectionTblManagingAuthorityTableTrManagingAuthorityBusinessCardRowTdManagingAuthorityBusinessCardCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                this.InitializeManagingAuthoritySectionManagingAuthorityTableManagingAuthorityBusinessCardRowManagingAuthorityBusinessCardCellManagingAuthorityBusinessCardElement();
                _fdsManagingAuthoritySectionTblManagingAuthorityTableTrManagingAuthorityBusinessCardRowTdManagingAuthorityBusinessCardCell.ChildElements.Add(_fdsManagingAuthoritySectionTblManagingAuthorityTableTrManagingAuthorityBusinessCardRowTdManagingAuthorityBusinessCardCellCtzManagingAuthorityBusinessCard);
            }
        }

        /// <summary>
        /// Builds a content zone that loads the company business card for the contract's buyer.
        /// Model.BuyerCode is read when the zone object is built, so Model must be non-null and
        /// filled in before the first call; a null Model throws NullReferenceException here.
        /// </summary>
        public virtual void InitializeManagingAuthoritySectionManagingAuthorityTableManagingAuthorityBusinessCardRowManagingAuthorityBusinessCardCellManagingAuthorityBusinessCardElement()
        {
            if (_fdsManagingAuthoritySectionTblManagingAuthorityTableTrManagingAuthorityBusinessCardRowTdManagingAuthorityBusinessCardCellCtzManagingAuthorityBusinessCard == null)
            {
                // Three arguments are passed to the BusinessCard action: code, currentLanguage and
                // currentCulture. The language and culture come from the current user context at
                // build time and are each wrapped in a StringValueWrapper. Mode ImmediateAsync is
                // the same in both business-card zones in this class.
                _fdsManagingAuthoritySectionTblManagingAuthorityTableTrManagingAuthorityBusinessCardRowTdManagingAuthorityBusinessCardCellCtzManagingAuthorityBusinessCard = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone() { Controller = this, Id = "fdsManagingAuthoritySection_tblManagingAuthorityTable_trManagingAuthorityBusinessCardRow_tdManagingAuthorityBusinessCardCell_ctzManagingAuthorityBusinessCard", ParentElement = _fdsManagingAuthoritySectionTblManagingAuthorityTableTrManagingAuthorityBusinessCardRowTdManagingAuthorityBusinessCardCell, Mode = ContentZoneModeEnum.ImmediateAsync, MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard", ActionName = "BusinessCard", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "code", Value = Model.BuyerCode}    , new MVCViewArgument() { Name = "currentLanguage", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentLanguage)}    , new MVCViewArgument() { Name = "currentCulture", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CultureCode)}     }) };
                // The key "CompanyBusinessCard.BusinessCard" joins the last segment of MVCInstance
                // with ActionName. The supplier zone passes the same key, so both zones get the
                // same service action configuration.
                GetServiceActionConfiguration(new List<string> { "CompanyBusinessCard.BusinessCard" }, _fdsManagingAuthoritySectionTblManagingAuthorityTableTrManagingAuthorityBusinessCardRowTdManagingAuthorityBusinessCardCellCtzManagingAuthorityBusinessCard);
            }
        }

        /// <summary>
        /// Creates a line break whose parent is cell 1 of the generic-contract-information row. It
        /// has no child collection, and this method only creates it; it does not add it to that
        /// cell.
        /// </summary>
        public virtual void InitializeContainerContentRowCell1FormGenericContractInformationRowCell1ManagingAuthorityBreakElement()
        {
            if (_tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1BrkManagingAuthorityBreak == null)
            {
                _tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1BrkManagingAuthorityBreak = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline() { Controller = this, Id = "tblContainer_trContentRow_tdCell1_tblForm_trGenericContractInformationRow_tdCell1_brkManagingAuthorityBreak", ParentElement = _tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1 };
            }
        }

        /// <summary>
        /// Builds the awarded-supplier fieldset. It shares its parent, cell 1 of the
        /// generic-contract-information row, with the three breaks and the bank-information
        /// fieldset.
        /// </summary>
        public virtual void InitializeAwardedSupplierSectionElement()
        {
            if (_fdsAwardedSupplierSection == null)
            {
                // One wrapper instance supplies HelpText, Title and Legend, so all three show the
                // same text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper textValueWrapper1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Supplier Company Identification");
                // The fieldset's resource key is passed to the constructor. SentenceCode is that
                // key with ".ScreenElementHelpText" appended. The field is assigned here, before
                // InitializeAwardedSupplierSectionAwardedSupplierTableElement runs, because that
                // method reads it for the table's ParentElement.
                _fdsAwardedSupplierSection = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("Community.Tendering.ContractDetailView.fdsAwardedSupplierSection") { Controller = this, Id = "fdsAwardedSupplierSection", ParentElement = _tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1, HelpText = textValueWrapper1, Title = textValueWrapper1, Legend = textValueWrapper1, SentenceCode = "Community.Tendering.ContractDetailView.fdsAwardedSupplierSection.ScreenElementHelpText" };
                _fdsAwardedSupplierSection.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                // If this table was already built earlier, for example by a direct call before the
                // fieldset existed, the call returns at once. The table keeps the ParentElement it
                // got then, and the next line still adds it here.
                this.InitializeAwardedSupplierSectionAwardedSupplierTableElement();
                _fdsAwardedSupplierSection.ChildElements.Add(_fdsAwardedSupplierSectionTblAwardedSupplierTable);
            }
        }

        /// <summary>
        /// Builds the table inside the awarded-supplier fieldset. It has the same structure as the
        /// managing-authority table: a "Form" CSS class and a single business-card row.
        /// </summary>
        public virtual void InitializeAwardedSupplierSectionAwardedSupplierTableElement()
        {
            if (_fdsAwardedSupplierSectionTblAwardedSupplierTable == null)
            {
                _fdsAwardedSupplierSectionTblAwardedSupplierTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable() { Controller = this, Id = "fdsAwardedSupplierSection_tblAwardedSupplierTable", CssClass = "Form", ParentElement = _fdsAwardedSupplierSection };
                _fdsAwardedSupplierSectionTblAwardedSupplierTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                this.InitializeAwardedSupplierSectionAwardedSupplierTableSupplierBusinessCardRowElement();
                _fdsAwardedSupplierSectionTblAwardedSupplierTable.ChildElements.Add(_fdsAwardedSupplierSectionTblAwardedSupplierTableTrSupplierBusinessCardRow);
            }
        }

        /// <summary>
        /// Builds the single row of the awarded-supplier table, with one cell held in its Cells
        /// collection.
        /// </summary>
        public virtual void InitializeAwardedSupplierSectionAwardedSupplierTableSupplierBusinessCardRowElement()
        {
            if (_fdsAwardedSupplierSectionTblAwardedSupplierTableTrSupplierBusinessCardRow == null)
            {
                _fdsAwardedSupplierSectionTblAwardedSupplierTableTrSupplierBusinessCardRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() { Controller = this, Id = "fdsAwardedSupplierSection_tblAwardedSupplierTable_trSupplierBusinessCardRow", ParentElement = _fdsAwardedSupplierSectionTblAwardedSupplierTable };
                _fdsAwardedSupplierSectionTblAwardedSupplierTableTrSupplierBusinessCardRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeAwardedSupplierSectionAwardedSupplierTableSupplierBusinessCardRowSupplierBusinessCardCellElement();
                _fdsAwardedSupplierSectionTblAwardedSupplierTableTrSupplierBusinessCardRow.Cells.Add(_fdsAwardedSupplierSectionTblAwardedSupplierTableTrSupplierBusinessCardRowTdSupplierBusinessCardCell);
            }
        }

        /// <summary>
        /// Builds the cell that holds the supplier business-card zone. ChildElements is replaced
        /// with an empty collection only on first build, so nothing is added twice.
        /// </summary>
        public virtual void InitializeAwardedSupplierSectionAwardedSupplierTableSupplierBusinessCardRowSupplierBusinessCardCellElement()
        {
            if (_fdsAwardedSupplierSectionTblAwardedSupplierTableTrSupplierBusinessCardRowTdSupplierBusinessCardCell == null)
            {
                _fdsAwardedSupplierSectionTblAwardedSupplierTableTrSupplierBusinessCardRowTdSupplierBusinessCardCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this, Id = "fdsAwardedSupplierSection_tblAwardedSupplierTable_trSupplierBusinessCardRow_tdSupplierBusinessCardCell", ParentElement = _fdsAwardedSupplierSectionTblAwardedSupplierTableTrSupplierBusinessCardRow };
                _fdsAwardedSupplierSectionTblAwardedSupplierTableTrSupplierBusinessCardRowTdSupplierBusinessCardCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                this.InitializeAwardedSupplierSectionAwardedSupplierTableSupplierBusinessCardRowSupplierBusinessCardCellSupplierBusinessCardElement();
                _fdsAwardedSupplierSectionTblAwardedSupplierTableTrSupplierBusinessCardRowTdSupplierBusinessCardCell.ChildElements.Add(_fdsAwardedSupplierSectionTblAwardedSupplierTableTrSupplierBusinessCardRowTdSupplierBusinessCardCellCtzSupplierBusinessCard);
            }
        }

        /// <summary>
        /// Builds a content zone matching the buyer zone, except that the code argument is
        /// Model.SupplierCode. That value is read when the zone is built, so the model must already
        /// hold the awarded supplier before this runs.
        /// </summary>
        public virtual void InitializeAwardedSupplierSectionAwardedSupplierTableSupplierBusinessCardRowSupplierBusinessCardCellSupplierBusinessCardElement()
        {
            if (_fdsAwardedSupplierSectionTblAwardedSupplierTableTrSupplierBusinessCardRowTdSupplierBusinessCardCellCtzSupplierBusinessCard == null)
            {
                _fdsAwardedSupplierSectionTblAwardedSupplierTableTrSupplierBusinessCardRowTdSupplierBusinessCardCellCtzSupplierBusinessCard = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone() { Controller = this, Id = "fdsAwardedSupplierSection_tblAwardedSupplierTable_trSupplierBusinessCardRow_tdSupplierBusinessCardCell_ctzSupplierBusinessCard", ParentElement = _fdsAwardedSupplierSectionTblAwardedSupplierTableTrSupplierBusinessCardRowTdSupplierBusinessCardCell, Mode = ContentZoneModeEnum.ImmediateAsync, MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard", ActionName = "BusinessCard", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "code", Value = Model.SupplierCode}    , new MVCViewArgument() { Name = "currentLanguage", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentLanguage)}    , new MVCViewArgument() { Name = "currentCulture", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CultureCode)}     }) };
                GetServiceActionConfiguration(new List<string> { "CompanyBusinessCard.BusinessCard" }, _fdsAwardedSupplierSectionTblAwardedSupplierTableTrSupplierBusinessCardRowTdSupplierBusinessCardCellCtzSupplierBusinessCard);
            }
        }

        /// <summary>
        /// Creates the line break that goes with the awarded-supplier block. It is parented to cell
        /// 1 of the generic-contract-information row, but this method does not insert it anywhere.
        /// </summary>
        public virtual void InitializeContainerContentRowCell1FormGenericContractInformationRowCell1AwardedSupplierBreakElement()
        {
            if (_tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1BrkAwardedSupplierBreak == null)
            {
                _tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1BrkAwardedSupplierBreak = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline() { Controller = this, Id = "tblContainer_trContentRow_tdCell1_tblForm_trGenericContractInformationRow_tdCell1_brkAwardedSupplierBreak", ParentElement = _tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1 };
            }
        }

        /// <summary>
        /// Creates the line break that goes with the contract-approval block. Like the other breaks
        /// in this class, it is only built and parented here; the cell's initializer is responsible
        /// for adding it.
        /// </summary>
        public virtual void InitializeContainerContentRowCell1FormGenericContractInformationRowCell1ContractApprovalBreakElement()
        {
            if (_tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1BrkContractApprovalBreak == null)
            {
                _tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1BrkContractApprovalBreak = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline() { Controller = this, Id = "tblContainer_trContentRow_tdCell1_tblForm_trGenericContractInformationRow_tdCell1_brkContractApprovalBreak", ParentElement = _tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1 };
            }
        }

        /// <summary>
        /// Builds the bank-information fieldset with three children. They are added in the order
        /// radio group, separator, grid, so the collection holds them in that order.
        /// </summary>
        public virtual void InitializeAwardedSupplierBankInformationSectionElement()
        {
            if (_fdsAwardedSupplierBankInformationSection == null)
            {
                // Each of the two section fieldsets in this class creates its own wrapper for its
                // heading text. Changing one does not affect the other.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper textValueWrapper2 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Supplier Bank Account");
                _fdsAwardedSupplierBankInformationSection = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("Community.Tendering.ContractDetailView.fdsAwardedSupplierBankInformationSection") { Controller = this, Id = "fdsAwardedSupplierBankInformationSection", ParentElement = _tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1, HelpText = textValueWrapper2, Title = textValueWrapper2, Legend = textValueWrapper2, SentenceCode = "Community.Tendering.ContractDetailView.fdsAwardedSupplierBankInformationSection.ScreenElementHelpText" };
                _fdsAwardedSupplierBankInformationSection.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                // The radio and grid fields carry no section prefix in their names. The fieldset
                // is assigned above before these child initializers run, so any initializer that
                // takes this fieldset as parent finds it set.
                this.InitializeGroupedCompanyRadioElement();
                _fdsAwardedSupplierBankInformationSection.ChildElements.Add(_rdbgGroupedCompanyRadio);
                // The separator sits between the radio group and the grid. Removing this call and
                // the Add after it would make the grid follow the radio group directly.
                this.InitializeAwardedSupplierBankInformationSectionGroupSeparatorElement();
                _fdsAwardedSupplierBankInformationSection.ChildElements.Add(_fdsAwardedSupplierBankInformationSectionBrkGroupSeparator);
                // The grid is added last. If its field is still null after this initializer
                // returns, the Add below inserts a null entry.
                this.InitializeAwardedSupplierBankInformationGridElement();
                _fdsAwardedSupplierBankInformationSection.ChildElements.Add(_grdAwardedSupplierBankInformationGrid);
            }
        }
        #endregion

    }
}
