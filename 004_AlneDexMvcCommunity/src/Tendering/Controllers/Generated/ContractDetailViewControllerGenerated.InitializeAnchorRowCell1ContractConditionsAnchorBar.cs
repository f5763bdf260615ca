/*
 * Builds, on first request, part of the contract detail view's element tree: the "Back To Top"
 * anchor bar for the conditions section, the conditions row with its single cell, the Documents
 * Type fieldset and its table, and that table's first row. Each Initialize method creates its
 * element only while the backing field is null, sets its ParentElement from an already-built
 * field, then calls the initializers of its children and adds them in order. A parent must be
 * assigned before its children's initializers run, since each child reads the parent's field for
 * ParentElement. Repeated calls reuse the existing instances.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Mvc.Community.Tendering.Models;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.Controllers;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller class ContractDetailViewController which controls the ContractDetailView and inherits all it's model and services. 
    /// </summary>
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
    {

        /// <summary>
		/// Method which ensures the initialization of the the ContainerContentRowCell1FormContractConditionsAnchorRowCell1Ancbar_ContractConditionsAnchor_Bar element of the view, if it's not already initialized.
		/// </summary>
		public virtual void InitializeContainerContentRowCell1FormContractConditionsAnchorRowCell1ContractConditionsAnchorBarElement()
        {
            // Null guard makes the method idempotent: a second call returns at once, so the bar
            // and its link and anchor are built once per controller instance.
            if (_tblContainerTrContentRowTdCell1TblFormTrContractConditionsAnchorRowTdCell1AncbarContractConditionsAnchorBar == null)
            {
                // One wrapper serves as both HelpText and Title, so the two always carry the same
                // "Back To Top" text.
                StringValueWrapper helpText = new StringValueWrapper("Back To Top".Trim());
                // The constructor string here is the same one passed to the anchor created below,
                // so bar and anchor share that code.
                _tblContainerTrContentRowTdCell1TblFormTrContractConditionsAnchorRowTdCell1AncbarContractConditionsAnchorBar = new MVCViewAnchorBar("Community.Tendering.ContractDetailView.tblContainer_trContentRow_tdCell1_tblForm_trContractConditionsAnchorRow_tdCell1_ancbarContractConditionsAnchorBarContractConditionsAnchor")
                {
                    Controller = this,
                    Id = "tblContainer_trContentRow_tdCell1_tblForm_trContractConditionsAnchorRow_tdCell1_ancbarContractConditionsAnchorBar",
                    CssClass = "AnchorContainer",
                    ParentElement = _tblContainerTrContentRowTdCell1TblFormTrContractConditionsAnchorRowTdCell1,
                    HelpText = helpText,
                    Title = helpText

                };
                // Local alias to the field just assigned; the link and anchor set below land on
                // the same object the field holds.
                MVCViewAnchorBar anchorBar = _tblContainerTrContentRowTdCell1TblFormTrContractConditionsAnchorRowTdCell1AncbarContractConditionsAnchorBar;
            
                // Unlike the other elements in this file, the link and the anchor get no
                // Controller or ParentElement; they are reached only through the bar's GoToTop and
                // Anchor properties.
                anchorBar.GoToTop = new MVCViewLink(null) { Id = "GoToTop", CssClass = "AnchorLink"};
            
                // The link text comes from a global sentence lookup given a key and a default
                // value, whereas the bar's title and the anchor text are fixed literals.
                anchorBar.GoToTop.Text = new StringValueWrapper { Value = GetGlobalSentenceValue(Fenlalio.CommonLibrary.MvcLib.Helpers.MvcLibSentencesSentences.MvcLibCommonMessages.GoToTop, Fenlalio.CommonLibrary.MvcLib.Helpers.MvcLibSentencesSentences.MvcLibCommonMessages.GoToTop_DefaultValue) };
                // Concatenation yields "#Top", a fragment reference pointing at an element named
                // Top.
                anchorBar.GoToTop.Href = new StringValueWrapper { Value = "#" + "Top" };
            
                // Id, Name and Text all differ: Id is "ContractConditionsAnchor", Name is
                // "ContractConditions" and the shown label is "Conditions".
                anchorBar.Anchor = new MVCViewAnchor("Community.Tendering.ContractDetailView.tblContainer_trContentRow_tdCell1_tblForm_trContractConditionsAnchorRow_tdCell1_ancbarContractConditionsAnchorBarContractConditionsAnchor")
                {
                    Id = "ContractConditionsAnchor",
                    CssClass = "AnchorLabel",
                    Text = new StringValueWrapper("Conditions"),
                    Name = new StringValueWrapper
                    {
                        Value = "ContractConditions"
                    }
                };
            }
        }
    
    
		/// <summary>
		/// Method which ensures the initialization of the the ContainerContentRowCell1FormContractConditionsRow element of the view, if it's not already initialized.
		/// </summary>
		public virtual void InitializeContainerContentRowCell1FormContractConditionsRowElement()
        {
            // Guard ensures the row, and the cell it pulls in, are created once per controller
            // instance.
            if (_tblContainerTrContentRowTdCell1TblFormTrContractConditionsRow == null)
            {
                // The row's parent is the form table field, so that table must already be
                // initialized for ParentElement to be non-null.
                _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRow = new MVCViewTableRow(null) { Controller = this, Id = "tblContainer_trContentRow_tdCell1_tblForm_trContractConditionsRow", ParentElement = _tblContainerTrContentRowTdCell1TblForm };
                // Cells must exist before the Add below; without it the Add would dereference a
                // null collection.
                _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRow.Cells = new MVCViewTableCellCollection();
                // The row field is already assigned at this point, which the cell initializer
                // relies on to set its own ParentElement to this row.
                InitializeContainerContentRowCell1FormContractConditionsRowCell1Element();
                // If the cell was built earlier, the initializer above does nothing and that same
                // earlier instance is added here.
                _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRow.Cells.Add(_tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1);
            }
        }
    
    
		/// <summary>
		/// Method which ensures the initialization of the the ContainerContentRowCell1FormContractConditionsRowCell1 element of the view, if it's not already initialized.
		/// </summary>
		public virtual void InitializeContainerContentRowCell1FormContractConditionsRowCell1Element()
        {
            // Guard keeps the cell and its twenty children from being created twice.
            if (_tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1 == null)
            {
                // ParentElement reads the row field, so this method must run after the row is
                // assigned; called on its own first, the cell would get a null parent.
                _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tblContainer_trContentRow_tdCell1_tblForm_trContractConditionsRow_tdCell1", ParentElement = _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRow };
                // The order of Add calls below fixes the order of ChildElements: nine fieldsets
                // each followed by a break, then the two location fieldsets with no break between
                // them, twenty children in all.
                _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each fieldset initializer is called just before its Add so the field is non-null
                // when added; the fieldsets read this cell's field as their parent, which is
                // already set.
                InitializeDocumentsTypeClassElement();
                _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1.ChildElements.Add(_fdsDocumentsTypeClass);
                // Break elements separate consecutive fieldsets; each one is added right after the
                // fieldset it follows.
                InitializeContainerContentRowCell1FormContractConditionsRowCell1DocumentsTypeClassBreakElement();
                _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1BrkDocumentsTypeClassBreak);
                InitializeComplyWithMinimalPurchaseElement();
                _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1.ChildElements.Add(_fdsComplyWithMinimalPurchase);
                InitializeContainerContentRowCell1FormContractConditionsRowCell1ComplyWithMinimalPurchaseBreakElement();
                _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1BrkComplyWithMinimalPurchaseBreak);
                InitializeProcessAssociatedWithSentenceT302Element();
                _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1.ChildElements.Add(_fdsProcessAssociatedWithSentenceT302);
                InitializeContainerContentRowCell1FormContractConditionsRowCell1ProcessAssociatedWithSentenceT302BreakElement();
                _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1BrkProcessAssociatedWithSentenceT302Break);
                InitializeFinancialAndDeliveryConditionsP2GenElement();
                _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1.ChildElements.Add(_fdsFinancialAndDeliveryConditionsP2Gen);
                InitializeContainerContentRowCell1FormContractConditionsRowCell1FinancialAndDeliveryConditionsBreakElement();
                _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1BrkFinancialAndDeliveryConditionsBreak);
                InitializeFinancialSettingsProofsElement();
                _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1.ChildElements.Add(_fdsFinancialSettingsProofs);
                InitializeContainerContentRowCell1FormContractConditionsRowCell1FinancialSettingsProofsBreakElement();
                _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1BrkFinancialSettingsProofsBreak);
                InitializeWarrantiesSectionP2GenElement();
                _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1.ChildElements.Add(_fdsWarrantiesSectionP2Gen);
                InitializeContainerContentRowCell1FormContractConditionsRowCell1SupplierWarrantiesListBreakElement();
                _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1BrkSupplierWarrantiesListBreak);
                InitializeFinancialSettingsAdvancedPaymentsElement();
                _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1.ChildElements.Add(_fdsFinancialSettingsAdvancedPayments);
                InitializeContainerContentRowCell1FormContractConditionsRowCell1FinancialSettingsAdvancePaymentsBreakElement();
                _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1BrkFinancialSettingsAdvancePaymentsBreak);
                InitializePaymentConditionsSectionP2GenElement();
                _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1.ChildElements.Add(_fdsPaymentConditionsSectionP2Gen);
                InitializeContainerContentRowCell1FormContractConditionsRowCell1PaymentConditionsBreakElement();
                _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1BrkPaymentConditionsBreak);
                InitializeCommentsFdsGenElement();
                _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1.ChildElements.Add(_fdsCommentsFdsGen);
                InitializeContainerContentRowCell1FormContractConditionsRowCell1CommentsBreakElement();
                _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1BrkCommentsBreak);
                // From here on no break is added, so the main location and additional location
                // fieldsets sit directly next to each other.
                InitializeContractMainLocationPCElement();
                _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1.ChildElements.Add(_fdsContractMainLocationPC);
                // Last child of the cell; anything appended later would follow the additional
                // location fieldset.
                InitializeAdditionalLocationPCElement();
                _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1.ChildElements.Add(_fdsAdditionalLocationPC);
            }
        }
    
    
		/// <summary>
		/// Method which ensures the initialization of the the DocumentsTypeClass element of the view, if it's not already initialized.
		/// </summary>
		public virtual void InitializeDocumentsTypeClassElement()
        {
            // Guard ensures the fieldset and its inner table are created once; a later call leaves
            // the existing instance and its children unchanged.
            if (_fdsDocumentsTypeClass == null)
            {
                StringValueWrapper LegendTextGetter = new StringValueWrapper("Documents Type".Trim());
                // Visibility is the HasValue of Model.ContractDetail.Value.HasDocumentsTypeClass,
                // passed as a lambda over Model rather than as a fixed bool; for example, when
                // that member holds no value the fieldset reports not visible.
                _fdsDocumentsTypeClass = new MVCViewFieldSet("Community.Tendering.ContractDetailView.fdsDocumentsTypeClass")
                {
                    Controller = this,
                    Id = "fdsDocumentsTypeClass",
                    IsVisible = new DelegateValueWrapper<bool?>(() => ( Model.ContractDetail.Value.HasDocumentsTypeClass ).HasValue),
                    ParentElement = _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1,
                    SentenceCode = "Community.Tendering.ContractDetailView.fdsDocumentsTypeClass"
                };
                // Legend is given the same trimmed literal, "Documents Type", as the local wrapper
                // built above.
                _fdsDocumentsTypeClass.Legend = new StringValueWrapper("Documents Type".Trim());
                // ChildElements must be created before the table is added below.
                _fdsDocumentsTypeClass.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The fieldset field is assigned by now, so the table initializer can use it as
                // the table's ParentElement.
                InitializeDocumentsTypeClassDocumentsTypeClassTableElement();
                _fdsDocumentsTypeClass.ChildElements.Add(_fdsDocumentsTypeClassTblDocumentsTypeClassTable);
            }
        }
    
    
		/// <summary>
		/// Method which ensures the initialization of the the DocumentsTypeClass_DocumentsTypeClassTable element of the view, if it's not already initialized.
		/// </summary>
		public virtual void InitializeDocumentsTypeClassDocumentsTypeClassTableElement()
        {
            // Guard keeps the table and its two rows from being rebuilt on repeated calls.
            if (_fdsDocumentsTypeClassTblDocumentsTypeClassTable == null)
            {
                // Parent is the fieldset field, which must already be set; the table carries the
                // "Form" CSS class.
                _fdsDocumentsTypeClassTblDocumentsTypeClassTable = new MVCViewTable(null) { Controller = this, Id = "fdsDocumentsTypeClass_tblDocumentsTypeClassTable", CssClass = "Form", ParentElement = _fdsDocumentsTypeClass };
                _fdsDocumentsTypeClassTblDocumentsTypeClassTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // First row holds the HasDocumentsTypeClass field; it is added before the
                // DocumentsTypeClass row, fixing their order in the table.
                InitializeHasDocumentsTypeClassRowElement();
                _fdsDocumentsTypeClassTblDocumentsTypeClassTable.ChildElements.Add(_trHasDocumentsTypeClassRow);
                // Second row is added after the first, so DocumentsTypeClass follows
                // HasDocumentsTypeClass.
                InitializeDocumentsTypeClassRowElement();
                _fdsDocumentsTypeClassTblDocumentsTypeClassTable.ChildElements.Add(_trDocumentsTypeClassRow);
            }
        }
    
    
		/// <summary>
		/// Method which ensures the initialization of the the HasDocumentsTypeClass_Row row element of the view, if it's not already initialized.
		/// </summary>
		public virtual void InitializeHasDocumentsTypeClassRowElement()
        {
            // Guard ensures the row and its three cells are built once.
            if (_trHasDocumentsTypeClassRow == null)
            {
                // Row visibility uses HasDocumentsTypeClass.IsVisible, a different test from the
                // fieldset's HasValue check, so the fieldset and this row can differ in
                // visibility.
                _trHasDocumentsTypeClassRow = new MVCViewTableRow(null) { Controller = this, Id = "trHasDocumentsTypeClassRow", IsVisible = new DelegateValueWrapper<bool?>(() => Model.ContractDetail.Value.HasDocumentsTypeClass.IsVisible), ParentElement = _fdsDocumentsTypeClassTblDocumentsTypeClassTable };
                _trHasDocumentsTypeClassRow.Cells = new MVCViewTableCellCollection();
                // Cells are added in a fixed order: label cell, field cell, then a third cell.
                InitializeHasDocumentsTypeClassRowHasDocumentsTypeClassLabelCellElement();
                _trHasDocumentsTypeClassRow.Cells.Add(_trHasDocumentsTypeClassRowTdHasDocumentsTypeClassLabelCell);
                InitializeHasDocumentsTypeClassFieldCellElement();
                _trHasDocumentsTypeClassRow.Cells.Add(_tdHasDocumentsTypeClassFieldCell);
                // Third cell is added last so it sits after the field cell in the row.
                InitializeHasDocumentsTypeClassRowCell3Element();
                _trHasDocumentsTypeClassRow.Cells.Add(_trHasDocumentsTypeClassRowTdCell3);
            }
        }
    }
}
