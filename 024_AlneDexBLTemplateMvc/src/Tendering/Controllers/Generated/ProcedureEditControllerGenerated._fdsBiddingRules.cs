/*
 * Builds, on demand, the view-element tree for the "Bidding Rules" section of the procedure edit
 * page: a fieldset that holds a form table, whose rows hold cells, which in turn hold a label.
 * Each Initialize method creates its element only while the backing field is null. It sets the
 * element's controller, id and parent, stores it in the field, builds and adds its children, then
 * registers it through AddViewElementInstance under a short name. Calling the fieldset initializer
 * therefore cascades down the tree, and children register before their parents. Visibility of the
 * fieldset and of the accepted-formats row is held in delegates that read Model.CurrentRequest.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Context;
    using Fenlalio.CommonLibrary.Common.Globalization;
    using Fenlalio.CommonLibrary.Common.Security;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MvcBase.Security;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Authentication;
    using Fenlalio.CommonLibrary.MvcLib.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Components;
    using Fenlalio.CommonLibrary.MvcLib.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Files;
    using Fenlalio.CommonLibrary.MvcLib.Parsers;
    using Fenlalio.CommonLibrary.MvcLib.Scripting;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Web;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.CommonBusiness.Mvc.Authentication;
    using AlneDex.CommonBusiness.Mvc.Security;
    using AlneDex.DataSheetManager;
    using AlneDex.DataSheetManager.MetaModel;
    using AlneDex.Mvc.Marketplace.Tendering.Controllers;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models.Generated;
    
    
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        
        /// <summary>
        /// Root of the section's element tree, assigned once by InitializeBiddingRulesElement; the
        /// table and its rows take it as their ancestor.
        /// </summary>
        protected MVCViewFieldSet _fdsBiddingRules;
        
        /// <summary>
        /// Row for the accepted bid formats; its three cells are the fields declared just below and
        /// are built by the row's own initializer.
        /// </summary>
        protected MVCViewTableRow _tblBiddingRulesTableTrRowAcceptedBidsFormats;
        
        protected MVCViewTableCell _tblBiddingRulesTableTrRowAcceptedBidsFormatsTdCell1;
        
        protected MVCViewLabel _lblDeliveryOptions1Gen;
        
        protected MVCViewTableCell _tblBiddingRulesTableTrRowAcceptedBidsFormatsTdCell2;
        
        protected MVCViewTableCell _tblBiddingRulesTableTrRowAcceptedBidsFormatsTdCell3;
        
        protected MVCViewTableRow _trRequireSubmissionOfSamplesRow;
        
        protected MVCViewTableRow _trWhenWillSampleSubmissionBeRequiredRow;
        
        protected MVCViewTableRow _trOpeningProposalsEventNotesRow;
        
        protected MVCViewTableRow _trBiddingRulesTableHeaderRow;
        
        protected MVCViewTableRow _tblBiddingRulesTableTrVariantBidsRow;
        
        protected MVCViewTableRow _tblBiddingRulesTableTrPartialBidsRow;
        
        protected MVCViewTableRow _tblBiddingRulesTableTrExtraItemsRow;
        
        protected MVCViewTableRow _tblBiddingRulesTableTrAlternativeItemsRow;
        
        protected MVCViewTableRow _tblBiddingRulesTableTrAwardsByArticle;

        /// <summary>
        /// Builds the third cell of the first row of the communication settings table, with CSS
        /// class "Validation". The null check means later calls return without creating a second
        /// cell or registering again.
        /// </summary>
        public virtual void InitializeCommunicationSettingsCommunicationSettingsRow1Cell3Element()
        {
            if (((this._fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell3 == null)))
            {
                MVCViewTableCell tblElement = new MVCViewTableCell(null);
                tblElement.Controller = this;
                tblElement.Id = "fdsCommunicationSettings_tblCommunicationSettings_trRow1_tdCell3";
                tblElement.CssClass = "Validation";
                // The parent is read from the row field at this moment, so the row should be
                // initialized before this cell; otherwise the cell's parent is null.
                tblElement.ParentElement = this._fdsCommunicationSettingsTblCommunicationSettingsTrRow1;
                this._fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell3 = tblElement;
                base.AddViewElementInstance("CommunicationSettingsCommunicationSettingsRow1Cell3", this._fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell3);
            }
        }
        
        public virtual void InitializeBiddingRulesElement()
        {
            if ((this._fdsBiddingRules == null))
            {
                // The legend text is set separately at the end of this block, and the element's
                // sentence code is passed both to the constructor and to SentenceCode.
                StringValueWrapper sentenceConstant = new StringValueWrapper("Bidding Rules");
                MVCViewFieldSet elem = new MVCViewFieldSet("BusinessLine.Tendering.ProcedureEdit.fdsBiddingRules");
                elem.Controller = this;
                elem.Id = "fdsBiddingRules";
                // The lambda captures the controller, so the condition reads the model only when
                // the wrapper invokes it, not while the tree is being built.
                elem.IsVisible = new DelegateValueWrapper<bool?>(() =>
                {
                    // The fieldset shows only when DefineAdvancedSettings has a value whose inner
                    // Value is true and at least one of ten request fields is visible. If
                    // DefineAdvancedSettings has no value, && short-circuits and the inner Value
                    // is never read. Example: advanced settings true, with every field hidden
                    // except AwardsByArticle, gives true; advanced settings false gives false,
                    // whatever the fields say.
                    if (((this.Model.CurrentRequest.Value.DefineAdvancedSettings.HasValue 
                                && this.Model.CurrentRequest.Value.DefineAdvancedSettings.Value.Value) 
                                && (this.Model.CurrentRequest.Value.RequireSubmissionOfSamples.IsVisible 
                                || (this.Model.CurrentRequest.Value.AcceptVariantBids.IsVisible 
                                || (this.Model.CurrentRequest.Value.AcceptPartialBids.IsVisible 
                                || (this.Model.CurrentRequest.Value.AcceptExtraItems.IsVisible 
                                || (this.Model.CurrentRequest.Value.AcceptAlternativeItems.IsVisible 
                                || (this.Model.CurrentRequest.Value.AwardsByArticle.IsVisible 
                                || (this.Model.CurrentRequest.Value.AcceptBundleItems.IsVisible 
                                || (this.Model.CurrentRequest.Value.AcceptSplitItems.IsVisible 
                                || (this.Model.CurrentRequest.Value.AcceptVolumeDiscount.IsVisible 
                                || this.Model.CurrentRequest.Value.AcceptedBidsFormat.IsVisible)))))))))))
                    {
                        return true;
                    }
                    return false;
                }
                );
                // The fieldset sits inside the request-settings wrapper div held in
                // _divRequestSettingsWrapper.
                elem.ParentElement = this._divRequestSettingsWrapper;
                elem.SentenceCode = "BusinessLine.Tendering.ProcedureEdit.fdsBiddingRules";
                // The field must be assigned before InitializeBiddingRulesTableElement runs,
                // because that method reads _fdsBiddingRules to set the table's ParentElement.
                this._fdsBiddingRules = elem;
                _fdsBiddingRules.Legend = new StringValueWrapper("Bidding Rules");
                // A new collection is created on each first build, and the table is the fieldset's
                // only child.
                this._fdsBiddingRules.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeBiddingRulesTableElement();
                this._fdsBiddingRules.ChildElements.Add(this._tblBiddingRulesTable);
                // Registration comes after the children are built, so "BiddingRulesTable" and
                // every row are registered before "BiddingRules" itself.
                base.AddViewElementInstance("BiddingRules", this._fdsBiddingRules);
            }
        }
        
        public virtual void InitializeBiddingRulesTableElement()
        {
            // If this runs before the fieldset initializer, the table is created with a null
            // ParentElement, and the later fieldset call reuses that table unchanged.
            if ((this._tblBiddingRulesTable == null))
            {
                // The table's id and its "Form" CSS class give the prefix used in the ids of its
                // rows and cells, such as "tblBiddingRulesTable_trRowAcceptedBidsFormats".
                MVCViewTable tblElement = new MVCViewTable(null);
                tblElement.Controller = this;
                tblElement.Id = "tblBiddingRulesTable";
                tblElement.CssClass = "Form";
                tblElement.ParentElement = this._fdsBiddingRules;
                this._tblBiddingRulesTable = tblElement;
                // Fifteen rows are added below, in the order of the Add calls: the
                // accepted-formats row, the sample and opening-event rows, a header row, then the
                // per-option rows ending with awards by article. Each initializer runs just before
                // its Add, so the field it fills is set when it is added.
                this._tblBiddingRulesTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeBiddingRulesTableRowAcceptedBidsFormatsElement();
                this._tblBiddingRulesTable.ChildElements.Add(this._tblBiddingRulesTableTrRowAcceptedBidsFormats);
                this.InitializeRequireSubmissionOfSamplesRowElement();
                this._tblBiddingRulesTable.ChildElements.Add(this._trRequireSubmissionOfSamplesRow);
                this.InitializeWhenWillSampleSubmissionBeRequiredRowElement();
                this._tblBiddingRulesTable.ChildElements.Add(this._trWhenWillSampleSubmissionBeRequiredRow);
                this.InitializeSampleSubmissionNotesRowElement();
                this._tblBiddingRulesTable.ChildElements.Add(this._trSampleSubmissionNotesRow);
                this.InitializeOpeningOfProposalsIsAPublicEventRowElement();
                this._tblBiddingRulesTable.ChildElements.Add(this._trOpeningOfProposalsIsAPublicEventRow);
                this.InitializeOpeningProposalsEventNotesRowElement();
                this._tblBiddingRulesTable.ChildElements.Add(this._trOpeningProposalsEventNotesRow);
                this.InitializeBiddingRulesTableHeaderRowElement();
                this._tblBiddingRulesTable.ChildElements.Add(this._trBiddingRulesTableHeaderRow);
                this.InitializeBiddingRulesTableVariantBidsRowElement();
                this._tblBiddingRulesTable.ChildElements.Add(this._tblBiddingRulesTableTrVariantBidsRow);
                this.InitializeBiddingRulesTablePartialBidsRowElement();
                this._tblBiddingRulesTable.ChildElements.Add(this._tblBiddingRulesTableTrPartialBidsRow);
                this.InitializeBiddingRulesTableExtraItemsRowElement();
                this._tblBiddingRulesTable.ChildElements.Add(this._tblBiddingRulesTableTrExtraItemsRow);
                this.InitializeBiddingRulesTableAlternativeItemsRowElement();
                this._tblBiddingRulesTable.ChildElements.Add(this._tblBiddingRulesTableTrAlternativeItemsRow);
                this.InitializeBiddingRulesTableBundleItemsRowElement();
                this._tblBiddingRulesTable.ChildElements.Add(this._tblBiddingRulesTableTrBundleItemsRow);
                this.InitializeBiddingRulesTableSplitItemsRowElement();
                this._tblBiddingRulesTable.ChildElements.Add(this._tblBiddingRulesTableTrSplitItemsRow);
                this.InitializeBiddingRulesTableVolumeDiscountRowElement();
                this._tblBiddingRulesTable.ChildElements.Add(this._tblBiddingRulesTableTrVolumeDiscountRow);
                this.InitializeBiddingRulesTableAwardsByArticleElement();
                this._tblBiddingRulesTable.ChildElements.Add(this._tblBiddingRulesTableTrAwardsByArticle);
                base.AddViewElementInstance("BiddingRulesTable", this._tblBiddingRulesTable);
            }
        }
        
        public virtual void InitializeBiddingRulesTableRowAcceptedBidsFormatsElement()
        {
            // The null guard makes repeated calls harmless: the row keeps its first cells and is
            // registered only once.
            if ((this._tblBiddingRulesTableTrRowAcceptedBidsFormats == null))
            {
                MVCViewTableRow elem = new MVCViewTableRow(null);
                elem.Controller = this;
                elem.Id = "tblBiddingRulesTable_trRowAcceptedBidsFormats";
                // This row's visibility follows only AcceptedBidsFormat.IsVisible, which is also
                // one of the ten flags in the fieldset's condition. Even so, the row can be
                // visible while the fieldset is hidden, for example when advanced settings are
                // off.
                elem.IsVisible = new DelegateValueWrapper<bool?>(() =>
                {
                    return this.Model.CurrentRequest.Value.AcceptedBidsFormat.IsVisible;
                }
                );
                // The parent is whatever table field is set now, so this row expects
                // InitializeBiddingRulesTableElement to have assigned the table first, as it does
                // before calling here.
                elem.ParentElement = this._tblBiddingRulesTable;
                this._tblBiddingRulesTableTrRowAcceptedBidsFormats = elem;
                // Rows hold their cells in a dedicated Cells collection rather than in
                // ChildElements; the three cells are added in column order 1, 2, 3.
                this._tblBiddingRulesTableTrRowAcceptedBidsFormats.Cells = new MVCViewTableCellCollection();
                this.InitializeBiddingRulesTableRowAcceptedBidsFormatsCell1Element();
                this._tblBiddingRulesTableTrRowAcceptedBidsFormats.Cells.Add(this._tblBiddingRulesTableTrRowAcceptedBidsFormatsTdCell1);
                this.InitializeBiddingRulesTableRowAcceptedBidsFormatsCell2Element();
                this._tblBiddingRulesTableTrRowAcceptedBidsFormats.Cells.Add(this._tblBiddingRulesTableTrRowAcceptedBidsFormatsTdCell2);
                this.InitializeBiddingRulesTableRowAcceptedBidsFormatsCell3Element();
                this._tblBiddingRulesTableTrRowAcceptedBidsFormats.Cells.Add(this._tblBiddingRulesTableTrRowAcceptedBidsFormatsTdCell3);
                base.AddViewElementInstance("BiddingRulesTableRowAcceptedBidsFormats", this._tblBiddingRulesTableTrRowAcceptedBidsFormats);
            }
        }
        
        /// <summary>
        /// First column of the accepted-formats row, styled "Label". Its only child is the label
        /// built by InitializeDeliveryOptions1GenElement.
        /// </summary>
        public virtual void InitializeBiddingRulesTableRowAcceptedBidsFormatsCell1Element()
        {
            if ((this._tblBiddingRulesTableTrRowAcceptedBidsFormatsTdCell1 == null))
            {
                MVCViewTableCell tblElement = new MVCViewTableCell(null);
                tblElement.Controller = this;
                tblElement.Id = "tblBiddingRulesTable_trRowAcceptedBidsFormats_tdCell1";
                tblElement.CssClass = "Label";
                tblElement.ParentElement = this._tblBiddingRulesTableTrRowAcceptedBidsFormats;
                // The cell is stored in its field before the label is initialized, so the label's
                // initializer can find it already set.
                this._tblBiddingRulesTableTrRowAcceptedBidsFormatsTdCell1 = tblElement;
                this._tblBiddingRulesTableTrRowAcceptedBidsFormatsTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDeliveryOptions1GenElement();
                this._tblBiddingRulesTableTrRowAcceptedBidsFormatsTdCell1.ChildElements.Add(this._lblDeliveryOptions1Gen);
                // The cell registers before control returns to the row initializer, which then
                // adds it to the row's Cells and builds cell 2.
                base.AddViewElementInstance("BiddingRulesTableRowAcceptedBidsFormatsCell1", this._tblBiddingRulesTableTrRowAcceptedBidsFormatsTdCell1);
            }
        }
    }
}
