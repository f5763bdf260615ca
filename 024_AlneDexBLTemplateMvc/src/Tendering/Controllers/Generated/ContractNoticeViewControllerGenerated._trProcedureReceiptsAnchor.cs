/*
 * Builds, on first request, the procedure-receipts section of a contract-notice view: one table
 * row with an anchor bar (a "go to top" link and a named anchor) and a second row with the
 * receipts grid. Each Initialize method creates its element only while its backing field is null.
 * It then sets the controller, id and parent, calls the initializer of its child and adds that
 * child to its collection. Calling a row initializer therefore builds the whole subtree under it,
 * and repeat calls do nothing. Both rows share one lazily evaluated visibility rule and hang under
 * the same form table.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel> {
        
        /// <summary>
        /// Backing fields for the section's elements; each stays null until its Initialize method
        /// runs, and that null is what the guards test.
        /// </summary>
        protected MVCViewTableRow _trProcedureReceiptsAnchor;
        
        protected MVCViewTableCell _trProcedureReceiptsAnchorTdCell1;
        
        protected MVCViewAnchorBar _trProcedureReceiptsAnchorTdCell1AncbarProcedureReceiptsAnchorBar;
        
        protected MVCViewTableRow _trProcedureReceipts;
        
        protected MVCViewTableCell _trProcedureReceiptsTdCell1;
        
        protected MVCViewGrid _grdReceiptsGridP2Gen;
        
        /// <summary>
        /// Builds the anchor row and, through the cell initializer, the cell and anchor bar inside
        /// it.
        /// </summary>
        public virtual void InitializeProcedureReceiptsAnchorElement() {
            // This guard makes the method idempotent, so a second call keeps the existing row and
            // its children untouched.
            if ((this._trProcedureReceiptsAnchor == null)) {
                ContractNoticeViewControllerGenerated local = this;
                MVCViewTableRow trProcedureReceiptsAnchorLocal = new MVCViewTableRow(null);
                this._trProcedureReceiptsAnchor = trProcedureReceiptsAnchorLocal;
                MVCViewTableRow currdiv = this._trProcedureReceiptsAnchor;
                currdiv.Controller = this;
                currdiv.Id = "trProcedureReceiptsAnchor";
                // The delegate is evaluated when visibility is read, not here, so it follows later
                // model changes. Example: no dossier but DisplayOnPrivateContractNotice true gives
                // visible; dossier present, state not Interested and the flag null gives hidden.
                currdiv.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (((this.Model.HasOpportunityDossier.Value.Value == true) 
                            && (this.Model.OpportunityDossierInterestState.Value == global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.RelatedPPIStateDataContract.Interested)) 
                            || ((this.Model.CurrentNotice.Value.DisplayOnPrivateContractNotice != null) 
                            && (this.Model.CurrentNotice.Value.DisplayOnPrivateContractNotice.Value == true))));
                // The parent is read from the form-table field at this moment; if that field is
                // still null, the row keeps a null parent.
                this._trProcedureReceiptsAnchor.ParentElement = this._tblContainerTrRow2TdCell1TblForm;
                // A fresh collection is needed before the Add below; it replaces any collection
                // set earlier.
                local._trProcedureReceiptsAnchor.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell is built before it is added; if the cell field was already set, the
                // existing cell is added instead.
                this.InitializeProcedureReceiptsAnchorCell1Element();
                _trProcedureReceiptsAnchor.Cells.Add(this._trProcedureReceiptsAnchorTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the single cell of the anchor row and the anchor bar it contains.
        /// </summary>
        public virtual void InitializeProcedureReceiptsAnchorCell1Element() {
            if ((this._trProcedureReceiptsAnchorTdCell1 == null)) {
                ContractNoticeViewControllerGenerated local = this;
                this._trProcedureReceiptsAnchorTdCell1 = new MVCViewTableCell(null);
                _trProcedureReceiptsAnchorTdCell1.Controller = this;
                _trProcedureReceiptsAnchorTdCell1.Id = "trProcedureReceiptsAnchor_tdCell1";
                // The parent is whatever the row field holds now; it is non-null only when this
                // runs after the row was assigned, as it does when called from the row
                // initializer.
                _trProcedureReceiptsAnchorTdCell1.ParentElement = this._trProcedureReceiptsAnchor;
                _trProcedureReceiptsAnchorTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                this.InitializeProcedureReceiptsAnchorCell1ProcedureReceiptsAnchorBarElement();
                _trProcedureReceiptsAnchorTdCell1.ChildElements.Add(this._trProcedureReceiptsAnchorTdCell1AncbarProcedureReceiptsAnchorBar);
            }
        }
        
        /// <summary>
        /// Builds the anchor bar with a "go to top" link and a named anchor for this section.
        /// </summary>
        public virtual void InitializeProcedureReceiptsAnchorCell1ProcedureReceiptsAnchorBarElement() {
            if ((this._trProcedureReceiptsAnchorTdCell1AncbarProcedureReceiptsAnchorBar == null)) {
                // This local is null here and only points at the new bar after the reassignment
                // further down.
                MVCViewAnchorBar anchorBarElement = this._trProcedureReceiptsAnchorTdCell1AncbarProcedureReceiptsAnchorBar;
                // One wrapper instance serves as both help text and title, so both always show the
                // same string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper currHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Back To Top");
                ContractNoticeViewControllerGenerated local = this;
                // The constructor key matches the one given to the anchor below.
                MVCViewAnchorBar trProcedureReceiptsAnchorTdCell1AncbarProcedureReceiptsAnchorBarLocal = new MVCViewAnchorBar("BusinessLine.Tendering.ContractNoticeView.trProcedureReceiptsAnchor_tdCell1_ancbarProcedureReceiptsAnchorBarProcedureReceiptsAnchor");
                this._trProcedureReceiptsAnchorTdCell1AncbarProcedureReceiptsAnchorBar = trProcedureReceiptsAnchorTdCell1AncbarProcedureReceiptsAnchorBarLocal;
                this._trProcedureReceiptsAnchorTdCell1AncbarProcedureReceiptsAnchorBar.Controller = this;
                this._trProcedureReceiptsAnchorTdCell1AncbarProcedureReceiptsAnchorBar.Id = "trProcedureReceiptsAnchor_tdCell1_ancbarProcedureReceiptsAnchorBar";
                this._trProcedureReceiptsAnchorTdCell1AncbarProcedureReceiptsAnchorBar.CssClass = "AnchorContainer";
                this._trProcedureReceiptsAnchorTdCell1AncbarProcedureReceiptsAnchorBar.ParentElement = this._trProcedureReceiptsAnchorTdCell1;
                this._trProcedureReceiptsAnchorTdCell1AncbarProcedureReceiptsAnchorBar.HelpText = currHelpText;
                this._trProcedureReceiptsAnchorTdCell1AncbarProcedureReceiptsAnchorBar.Title = currHelpText;
                anchorBarElement = this._trProcedureReceiptsAnchorTdCell1AncbarProcedureReceiptsAnchorBar;
                MVCViewLink GoToTopLocal = new MVCViewLink(null);
                GoToTopLocal.Id = "GoToTop";
                GoToTopLocal.CssClass = "AnchorLink";
                // The link text comes from the global sentence lookup, with the library's default
                // value passed as a fallback.
                GoToTopLocal.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetGlobalSentenceValue(Fenlalio.CommonLibrary.MvcLib.Helpers.MvcLibSentencesSentences.MvcLibCommonMessages.GoToTop, Fenlalio.CommonLibrary.MvcLib.Helpers.MvcLibSentencesSentences.MvcLibCommonMessages.GoToTop_DefaultValue));
                // "#Top" makes the link jump to the page element named Top.
                GoToTopLocal.Href = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("#Top");
                anchorBarElement.GoToTop = GoToTopLocal;
                // This reassignment points at the same bar as before; the anchor is set on the
                // same object as the link.
                anchorBarElement = this._trProcedureReceiptsAnchorTdCell1AncbarProcedureReceiptsAnchorBar;
                MVCViewAnchor ProcedureReceiptsAnchorLocal = new MVCViewAnchor("BusinessLine.Tendering.ContractNoticeView.trProcedureReceiptsAnchor_tdCell1_ancbarProcedureReceiptsAnchorBarProcedureReceiptsAnchor");
                ProcedureReceiptsAnchorLocal.Id = "ProcedureReceiptsAnchor";
                ProcedureReceiptsAnchorLocal.CssClass = "AnchorLabel";
                ProcedureReceiptsAnchorLocal.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Procedure Receipts");
                // Name is the in-page target other links refer to, while Text is the label shown.
                ProcedureReceiptsAnchorLocal.Name = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("ProcedureReceipts");
                anchorBarElement.Anchor = ProcedureReceiptsAnchorLocal;
            }
        }
        
        /// <summary>
        /// Builds the row that holds the receipts grid, mirroring the anchor row's structure.
        /// </summary>
        public virtual void InitializeProcedureReceiptsElement() {
            if ((this._trProcedureReceipts == null)) {
                ContractNoticeViewControllerGenerated local = this;
                MVCViewTableRow trProcedureReceiptsLocal = new MVCViewTableRow(null);
                this._trProcedureReceipts = trProcedureReceiptsLocal;
                MVCViewTableRow currdiv = this._trProcedureReceipts;
                currdiv.Controller = this;
                currdiv.Id = "trProcedureReceipts";
                // This condition repeats the anchor row's rule, so the anchor and the grid are
                // shown or hidden together; changing one without the other would split them.
                currdiv.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (((this.Model.HasOpportunityDossier.Value.Value == true) 
                            && (this.Model.OpportunityDossierInterestState.Value == global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.RelatedPPIStateDataContract.Interested)) 
                            || ((this.Model.CurrentNotice.Value.DisplayOnPrivateContractNotice != null) 
                            && (this.Model.CurrentNotice.Value.DisplayOnPrivateContractNotice.Value == true))));
                // Like the anchor row, this row is attached under the same form table, read from
                // its field at build time.
                this._trProcedureReceipts.ParentElement = this._tblContainerTrRow2TdCell1TblForm;
                local._trProcedureReceipts.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeProcedureReceiptsCell1Element();
                _trProcedureReceipts.Cells.Add(this._trProcedureReceiptsTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the grid row's single cell and places the receipts grid in it.
        /// </summary>
        public virtual void InitializeProcedureReceiptsCell1Element() {
            if ((this._trProcedureReceiptsTdCell1 == null)) {
                ContractNoticeViewControllerGenerated local = this;
                this._trProcedureReceiptsTdCell1 = new MVCViewTableCell(null);
                _trProcedureReceiptsTdCell1.Controller = this;
                _trProcedureReceiptsTdCell1.Id = "trProcedureReceipts_tdCell1";
                // The parent is the grid row field, set before this runs when called from the row
                // initializer.
                _trProcedureReceiptsTdCell1.ParentElement = this._trProcedureReceipts;
                _trProcedureReceiptsTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                // The grid comes from its own initializer; the field it sets is what gets added on
                // the next line.
                this.InitializeReceiptsGridP2GenElement();
                _trProcedureReceiptsTdCell1.ChildElements.Add(this._grdReceiptsGridP2Gen);
            }
        }
    }
}
