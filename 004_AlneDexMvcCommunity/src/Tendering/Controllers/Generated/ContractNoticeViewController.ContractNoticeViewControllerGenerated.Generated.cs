/*
 * Builds, on demand, one branch of the contract notice view's element tree: a cell holding a
 * collapsible summary widget, which holds a form table with a yes/no compliance row and a second
 * row built elsewhere. Each Initialize method creates its element only while its backing field is
 * null. It sets the controller, id and parent, gives the element an empty child collection, then
 * calls the Initialize method of each child and adds the child's field to that collection. Because
 * a child reads its parent's field when it is created, parents must be built before their
 * children. The two answer spans decide their visibility through delegates that read the notice on
 * the model each time they are evaluated.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using AlneDex.Mvc.Community.Tendering.Models;
    
    
    /// <summary>
    ///ContractNoticeViewController class.
    ///Implementação automática do controlador ContractNoticeViewController.
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : CommunityControllerBase<ContractNoticeViewModel>
    {
        
        /// <summary>
        ///Mvc: ContractNoticeView - Inicialização do elemento frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowComplyWithMinimalPurchase_tdCell1.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRowComplyWithMinimalPurchaseCell1Element()
        {
            // The null check makes this method build the cell once per controller instance; later
            // calls, including calls from a parent that runs again, leave the existing cell and
            // its children untouched.
            if ((this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchaseTdCell1 == null))
            {
                // ParentElement below is copied from the row field as it stands now, so if the row
                // has not been built yet the cell's parent stays null; calling this from the row's
                // own initializer avoids that.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchaseTdCell1 = new MVCViewTableCell(null);
                ((MVCViewElement)(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchaseTdCell1)).Controller = this;
                ((MVCViewElement)(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchaseTdCell1)).Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowComplyWithMinimalPurchase_tdCell1";
                ((MVCViewElement)(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchaseTdCell1)).ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchase;
                // A fresh collection is assigned before any child is added, so the Add call below
                // always targets this instance's own list.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchaseTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Inicialização dos elementos filhos.
                InitializeMainFormContainerRow2Cell1FormRowComplyWithMinimalPurchaseCell1ComplyWithMinimalPurchaseElement();
                // The child's Initialize method must run first because it is the step that fills
                // the field added here; the widget is this cell's only child.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchaseTdCell1.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchaseTdCell1SumComplyWithMinimalPurchase);
            }
        }
        
        /// <summary>
        ///Mvc: ContractNoticeView - Inicialização do elemento frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowComplyWithMinimalPurchase_tdCell1_sumComplyWithMinimalPurchase.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRowComplyWithMinimalPurchaseCell1ComplyWithMinimalPurchaseElement()
        {
            // Guarded like the other initializers, so the widget and its whole subtree are built
            // only on the first call that finds the field null.
            if ((this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchaseTdCell1SumComplyWithMinimalPurchase == null))
            {
                // A single wrapper instance is shared by HelpText and Title below, so both show
                // the same text; WidgetTitle later gets its own wrapper with equal text.
                StringValueWrapper frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowComplyWithMinimalPurchase_tdCell1_sumComplyWithMinimalPurchase_HelpText = new StringValueWrapper("Decree 248 of 2021");
                // The dotted name passed to the constructor follows the same view-and-element
                // pattern used for the label and the spans in this method set.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchaseTdCell1SumComplyWithMinimalPurchase = new MVCViewSummaryWidget("Community.Tendering.ContractNoticeView.frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowComplyWithMinimalPurchase_tdCell1_sumComplyWithMinimalPurchase");
                ((MVCViewElement)(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchaseTdCell1SumComplyWithMinimalPurchase)).Controller = this;
                ((MVCViewElement)(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchaseTdCell1SumComplyWithMinimalPurchase)).Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowComplyWithMinimalPurchase_tdCell1_sumComplyWithMinimalPurchase";
                ((MVCViewElement)(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchaseTdCell1SumComplyWithMinimalPurchase)).ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchaseTdCell1;
                ((MVCViewElement)(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchaseTdCell1SumComplyWithMinimalPurchase)).HelpText = frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowComplyWithMinimalPurchase_tdCell1_sumComplyWithMinimalPurchase_HelpText;
                ((MVCViewElement)(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchaseTdCell1SumComplyWithMinimalPurchase)).Title = frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowComplyWithMinimalPurchase_tdCell1_sumComplyWithMinimalPurchase_HelpText;
                // The widget gets its child collection before its display options are set, and
                // before the table is added to it at the end of this block.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchaseTdCell1SumComplyWithMinimalPurchase.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The widget title is a separate wrapper from the HelpText/Title wrapper, so
                // changing one of them later does not change the other.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchaseTdCell1SumComplyWithMinimalPurchase.WidgetTitle = new StringValueWrapper("Decree 248 of 2021");
                // The widget's display options are fixed here: no elevator, a visible title,
                // content that starts open, and open content placed above the form.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchaseTdCell1SumComplyWithMinimalPurchase.UseElevator = BooleanValueWrapper.FALSE;
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchaseTdCell1SumComplyWithMinimalPurchase.ShowTitle = BooleanValueWrapper.TRUE;
                // ContentStartsClosed is built from a new wrapper around false rather than from
                // the shared FALSE constant used for UseElevator; both hold false.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchaseTdCell1SumComplyWithMinimalPurchase.ContentStartsClosed = new BooleanValueWrapper(false);
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchaseTdCell1SumComplyWithMinimalPurchase.OpenContentPosition = Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.SummaryWidgetOpenContentPosition.ABOVE_FORM;
                // Inicialização dos elementos filhos.
                InitializeMainFormContainerRow2Cell1FormRowComplyWithMinimalPurchaseCell1ComplyWithMinimalPurchaseComplyWithMinimalPurchaseTableElement();
                // The form table is the widget's single child; it is built by the call above and
                // so exists by the time it is added.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchaseTdCell1SumComplyWithMinimalPurchase.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchaseTdCell1SumComplyWithMinimalPurchaseTblComplyWithMinimalPurchaseTable);
            }
        }
        
        /// <summary>
        ///Mvc: ContractNoticeView - Inicialização do elemento frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowComplyWithMinimalPurchase_tdCell1_sumComplyWithMinimalPurchase_tblComplyWithMinimalPurchaseTable.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRowComplyWithMinimalPurchaseCell1ComplyWithMinimalPurchaseComplyWithMinimalPurchaseTableElement()
        {
            // Only the first call that finds the table field null builds it; its two rows are then
            // attached exactly once, inside this block.
            if ((this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchaseTdCell1SumComplyWithMinimalPurchaseTblComplyWithMinimalPurchaseTable == null))
            {
                // The table takes the "Form" CSS class below, while its cells use "Label" and
                // "Field". That styles the table's rows as a form.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchaseTdCell1SumComplyWithMinimalPurchaseTblComplyWithMinimalPurchaseTable = new MVCViewTable(null);
                ((MVCViewElement)(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchaseTdCell1SumComplyWithMinimalPurchaseTblComplyWithMinimalPurchaseTable)).Controller = this;
                ((MVCViewElement)(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchaseTdCell1SumComplyWithMinimalPurchaseTblComplyWithMinimalPurchaseTable)).Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowComplyWithMinimalPurchase_tdCell1_sumComplyWithMinimalPurchase_tblComplyWithMinimalPurchaseTable";
                ((MVCViewElement)(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchaseTdCell1SumComplyWithMinimalPurchaseTblComplyWithMinimalPurchaseTable)).CssClass = "Form";
                ((MVCViewElement)(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchaseTdCell1SumComplyWithMinimalPurchaseTblComplyWithMinimalPurchaseTable)).ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchaseTdCell1SumComplyWithMinimalPurchase;
                // The table's children are kept in ChildElements, while its rows keep their cells
                // in a separate Cells collection.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchaseTdCell1SumComplyWithMinimalPurchaseTblComplyWithMinimalPurchaseTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Inicialização dos elementos filhos.
                InitializeComplyWithMinimalPurchaseRowElement();
                // The order of the Add calls fixes the order of rows in the collection: the
                // compliance row first, then the has-items-not-related row.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchaseTdCell1SumComplyWithMinimalPurchaseTblComplyWithMinimalPurchaseTable.ChildElements.Add(this._trComplyWithMinimalPurchaseRow);
                // This row's initializer is not in this file. Its field is added right after the
                // call, in the same way as the first row.
                InitializeHasItemsNotRelatedRowElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchaseTdCell1SumComplyWithMinimalPurchaseTblComplyWithMinimalPurchaseTable.ChildElements.Add(this._trHasItemsNotRelatedRow);
            }
        }
        
        /// <summary>
        ///Mvc: ContractNoticeView - Inicialização do elemento frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowComplyWithMinimalPurchase_tdCell1_sumComplyWithMinimalPurchase_tblComplyWithMinimalPurchaseTable_trComplyWithMinimalPurchaseRow.
        /// </summary>
        public virtual void InitializeComplyWithMinimalPurchaseRowElement()
        {
            // Rows follow the same build-once rule; the row's ParentElement is the table field,
            // which is already set when this runs from the table's initializer.
            if ((this._trComplyWithMinimalPurchaseRow == null))
            {
                // The row's id is short, not the full path used by the outer elements, so code
                // that looks elements up by id must use "trComplyWithMinimalPurchaseRow".
                this._trComplyWithMinimalPurchaseRow = new MVCViewTableRow(null);
                ((MVCViewElement)(this._trComplyWithMinimalPurchaseRow)).Controller = this;
                ((MVCViewElement)(this._trComplyWithMinimalPurchaseRow)).Id = "trComplyWithMinimalPurchaseRow";
                ((MVCViewElement)(this._trComplyWithMinimalPurchaseRow)).ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchaseTdCell1SumComplyWithMinimalPurchaseTblComplyWithMinimalPurchaseTable;
                // Unlike the other containers here, a row stores its children in Cells, typed as a
                // cell collection, not in ChildElements.
                this._trComplyWithMinimalPurchaseRow.Cells = new MVCViewTableCellCollection();
                // Inicialização dos elementos filhos.
                InitializeComplyWithMinimalPurchaseLabelCellElement();
                // Cells are added in order: the label cell, then the field cell with the Yes/No
                // answer, then a third cell whose initializer is not in this file.
                this._trComplyWithMinimalPurchaseRow.Cells.Add(this._tdComplyWithMinimalPurchaseLabelCell);
                InitializeComplyWithMinimalPurchaseFieldCellElement();
                this._trComplyWithMinimalPurchaseRow.Cells.Add(this._tdComplyWithMinimalPurchaseFieldCell);
                InitializeComplyWithMinimalPurchaseRowCell3Element();
                // The third cell's field name does not follow the pattern of the other two; it is
                // still added the same way, right after its initializer fills it.
                this._trComplyWithMinimalPurchaseRow.Cells.Add(this._trComplyWithMinimalPurchaseRowTdCell3);
            }
        }
        
        /// <summary>
        ///Mvc: ContractNoticeView - Inicialização do elemento frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowComplyWithMinimalPurchase_tdCell1_sumComplyWithMinimalPurchase_tblComplyWithMinimalPurchaseTable_trComplyWithMinimalPurchaseRow_tdCell1.
        /// </summary>
        public virtual void InitializeComplyWithMinimalPurchaseLabelCellElement()
        {
            // Built once. Its parent is the compliance row field, so it must be created after the
            // row has assigned itself.
            if ((this._tdComplyWithMinimalPurchaseLabelCell == null))
            {
                // The "Label" CSS class set below is the counterpart of "Field" on the answer cell
                // in the same row.
                this._tdComplyWithMinimalPurchaseLabelCell = new MVCViewTableCell(null);
                ((MVCViewElement)(this._tdComplyWithMinimalPurchaseLabelCell)).Controller = this;
                ((MVCViewElement)(this._tdComplyWithMinimalPurchaseLabelCell)).Id = "tdComplyWithMinimalPurchaseLabelCell";
                ((MVCViewElement)(this._tdComplyWithMinimalPurchaseLabelCell)).CssClass = "Label";
                ((MVCViewElement)(this._tdComplyWithMinimalPurchaseLabelCell)).ParentElement = this._trComplyWithMinimalPurchaseRow;
                // This cell holds a single child, the question label, added after its initializer
                // runs.
                this._tdComplyWithMinimalPurchaseLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Inicialização dos elementos filhos.
                InitializeComplyWithMinimalPurchaseLabelElement();
                // The label field is added only after
                // InitializeComplyWithMinimalPurchaseLabelElement has run, so it holds the label
                // that method created.
                this._tdComplyWithMinimalPurchaseLabelCell.ChildElements.Add(this._lblComplyWithMinimalPurchaseLabel);
            }
        }
        
        /// <summary>
        ///Mvc: ContractNoticeView - Inicialização do elemento frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowComplyWithMinimalPurchase_tdCell1_sumComplyWithMinimalPurchase_tblComplyWithMinimalPurchaseTable_trComplyWithMinimalPurchaseRow_tdCell1_lblComplyWithMinimalPurchaseLabel.
        /// </summary>
        public virtual void InitializeComplyWithMinimalPurchaseLabelElement()
        {
            // Creates the question label once; its text, help text and title all come from the
            // single wrapper created next.
            if ((this._lblComplyWithMinimalPurchaseLabel == null))
            {
                // The same wrapper instance becomes HelpText, Title and Text, so hovering the
                // label shows the full question that is also displayed.
                StringValueWrapper lblComplyWithMinimalPurchaseLabel_Text = new StringValueWrapper("Does it comply with the minimum 30% of food purchased from small farmers and local peasant, family and community agriculture producers? (Decree 248 of 2021)?");
                this._lblComplyWithMinimalPurchaseLabel = new MVCViewLabel("Community.Tendering.ContractNoticeView.lblComplyWithMinimalPurchaseLabel");
                ((MVCViewElement)(this._lblComplyWithMinimalPurchaseLabel)).Controller = this;
                ((MVCViewElement)(this._lblComplyWithMinimalPurchaseLabel)).Id = "lblComplyWithMinimalPurchaseLabel";
                ((MVCViewElement)(this._lblComplyWithMinimalPurchaseLabel)).ParentElement = this._tdComplyWithMinimalPurchaseLabelCell;
                ((MVCViewElement)(this._lblComplyWithMinimalPurchaseLabel)).HelpText = lblComplyWithMinimalPurchaseLabel_Text;
                ((MVCViewElement)(this._lblComplyWithMinimalPurchaseLabel)).Title = lblComplyWithMinimalPurchaseLabel_Text;
                // Text is set before the type check below, so the check tests this exact wrapper.
                this._lblComplyWithMinimalPurchaseLabel.Text = lblComplyWithMinimalPurchaseLabel_Text;
                // Traduzir o texto da sentença.
                if ((this._lblComplyWithMinimalPurchaseLabel.Text is StringFormatValueWrapper))
                {
                    // This block runs only when the label's text is a format wrapper. It gathers
                    // that wrapper's values so they can be written into the data-sentencevalues
                    // attribute.
                    List<Object> variables = new List<Object>();
                    StringFormatValueWrapper stringFormatWrapper = (this._lblComplyWithMinimalPurchaseLabel.Text as StringFormatValueWrapper);
                    foreach (var value in stringFormatWrapper.Values)
                    {
                        // Each format value becomes an object with an empty key and the value, or
                        // an empty string when the value is absent. For example, values "A" and an
                        // empty slot give two entries: one with sentenceValue "A" and one with
                        // sentenceValue "". The list is then serialized with
                        // SerializeToHtmlAttribute.
                        variables.Add(new { sentenceKey = string.Empty, sentenceValue = value.HasValue ? value.Value : string.Empty });
                    }
                    ((MVCViewElement)(this._lblComplyWithMinimalPurchaseLabel)).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(variables);
                }
            }
        }
        
        /// <summary>
        ///Mvc: ContractNoticeView - Inicialização do elemento frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowComplyWithMinimalPurchase_tdCell1_sumComplyWithMinimalPurchase_tblComplyWithMinimalPurchaseTable_trComplyWithMinimalPurchaseRow_tdCell2.
        /// </summary>
        public virtual void InitializeComplyWithMinimalPurchaseFieldCellElement()
        {
            // Builds the answer cell once. It holds three children in this order: the Yes span,
            // the No span and a help-text span.
            if ((this._tdComplyWithMinimalPurchaseFieldCell == null))
            {
                // ParentElement is taken from the row field, which
                // InitializeComplyWithMinimalPurchaseRowElement sets before it calls this method.
                this._tdComplyWithMinimalPurchaseFieldCell = new MVCViewTableCell(null);
                ((MVCViewElement)(this._tdComplyWithMinimalPurchaseFieldCell)).Controller = this;
                ((MVCViewElement)(this._tdComplyWithMinimalPurchaseFieldCell)).Id = "tdComplyWithMinimalPurchaseFieldCell";
                ((MVCViewElement)(this._tdComplyWithMinimalPurchaseFieldCell)).CssClass = "Field";
                ((MVCViewElement)(this._tdComplyWithMinimalPurchaseFieldCell)).ParentElement = this._trComplyWithMinimalPurchaseRow;
                // The children share this one collection, so the order of the Add calls below is
                // the order in which they appear in it.
                this._tdComplyWithMinimalPurchaseFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Inicialização dos elementos filhos.
                InitializeComplyWithMinimalPurchaseFieldTrueElement();
                // Both answer spans are always added; which one shows is decided later by their
                // IsVisible delegates, not by whether they are in the collection.
                this._tdComplyWithMinimalPurchaseFieldCell.ChildElements.Add(this._spnComplyWithMinimalPurchaseFieldTrue);
                InitializeComplyWithMinimalPurchaseFieldFalseElement();
                this._tdComplyWithMinimalPurchaseFieldCell.ChildElements.Add(this._spnComplyWithMinimalPurchaseFieldFalse);
                // The help-text span's initializer is not in this file; its field is added last,
                // after both answer spans.
                InitializeComplyWithMinimalPurchaseHelpTextSpanElement();
                this._tdComplyWithMinimalPurchaseFieldCell.ChildElements.Add(this._spnComplyWithMinimalPurchaseHelpTextSpan);
            }
        }
        
        /// <summary>
        ///Mvc: ContractNoticeView - Inicialização do elemento frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowComplyWithMinimalPurchase_tdCell1_sumComplyWithMinimalPurchase_tblComplyWithMinimalPurchaseTable_trComplyWithMinimalPurchaseRow_tdCell2_spnComplyWithMinimalPurchaseFieldTrue.
        /// </summary>
        public virtual void InitializeComplyWithMinimalPurchaseFieldTrueElement()
        {
            // Creates the "Yes" span once. Its visibility depends on the notice data each time it
            // is evaluated, not on the data present when it is built.
            if ((this._spnComplyWithMinimalPurchaseFieldTrue == null))
            {
                // As with the label, one wrapper serves as Text, HelpText and Title, so all three
                // read "Yes".
                StringValueWrapper spnComplyWithMinimalPurchaseFieldTrue_Text = new StringValueWrapper("Yes");
                this._spnComplyWithMinimalPurchaseFieldTrue = new MVCViewSpan("Community.Tendering.ContractNoticeView.spnComplyWithMinimalPurchaseFieldTrue");
                ((MVCViewElement)(this._spnComplyWithMinimalPurchaseFieldTrue)).Controller = this;
                ((MVCViewElement)(this._spnComplyWithMinimalPurchaseFieldTrue)).Id = "spnComplyWithMinimalPurchaseFieldTrue";
                ((MVCViewElement)(this._spnComplyWithMinimalPurchaseFieldTrue)).CssClass = "DisplayInlineBlock";
                ((MVCViewElement)(this._spnComplyWithMinimalPurchaseFieldTrue)).IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(delegate ()
                {
                    // The && short-circuits, so the inner value is read only when HasValue is
                    // true. A missing answer hides this span, and true shows it. With false, only
                    // the No span shows, so at most one of the two is ever visible.
                    return (this.Model.CurrentNotice.Value.ComplyWithMinimalPurchaseFromSmallProducers.HasValue && this.Model.CurrentNotice.Value.ComplyWithMinimalPurchaseFromSmallProducers.Value.Value);
                });
                ((MVCViewElement)(this._spnComplyWithMinimalPurchaseFieldTrue)).Width = new Unit("20%");
                ((MVCViewElement)(this._spnComplyWithMinimalPurchaseFieldTrue)).ParentElement = this._tdComplyWithMinimalPurchaseFieldCell;
                ((MVCViewElement)(this._spnComplyWithMinimalPurchaseFieldTrue)).HelpText = spnComplyWithMinimalPurchaseFieldTrue_Text;
                ((MVCViewElement)(this._spnComplyWithMinimalPurchaseFieldTrue)).Title = spnComplyWithMinimalPurchaseFieldTrue_Text;
                // Text is assigned after the visibility delegate and the width of 20%, and before
                // the format check below, which inspects this value.
                this._spnComplyWithMinimalPurchaseFieldTrue.Text = spnComplyWithMinimalPurchaseFieldTrue_Text;
                // Traduzir o texto da sentença.
                if ((this._spnComplyWithMinimalPurchaseFieldTrue.Text is StringFormatValueWrapper))
                {
                    // This block, the same one used for the label, runs only if the span's text is
                    // a format wrapper. Its values are serialized into the data-sentencevalues
                    // attribute.
                    List<Object> variables = new List<Object>();
                    StringFormatValueWrapper stringFormatWrapper = (this._spnComplyWithMinimalPurchaseFieldTrue.Text as StringFormatValueWrapper);
                    foreach (var value in stringFormatWrapper.Values)
                    {
                        // An absent format value is stored as an empty sentenceValue, so the
                        // serialized list has one entry per format value even where some are
                        // missing.
                        variables.Add(new { sentenceKey = string.Empty, sentenceValue = value.HasValue ? value.Value : string.Empty });
                    }
                    ((MVCViewElement)(this._spnComplyWithMinimalPurchaseFieldTrue)).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(variables);
                }
            }
        }
        
        /// <summary>
        ///Mvc: ContractNoticeView - Inicialização do elemento frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowComplyWithMinimalPurchase_tdCell1_sumComplyWithMinimalPurchase_tblComplyWithMinimalPurchaseTable_trComplyWithMinimalPurchaseRow_tdCell2_spnComplyWithMinimalPurchaseFieldFalse.
        /// </summary>
        public virtual void InitializeComplyWithMinimalPurchaseFieldFalseElement()
        {
            // Creates the "No" span once, under the same build rules as the Yes span and with the
            // same CSS class and width.
            if ((this._spnComplyWithMinimalPurchaseFieldFalse == null))
            {
                // A single "No" wrapper supplies Text, HelpText and Title for this span.
                StringValueWrapper spnComplyWithMinimalPurchaseFieldFalse_Text = new StringValueWrapper("No");
                this._spnComplyWithMinimalPurchaseFieldFalse = new MVCViewSpan("Community.Tendering.ContractNoticeView.spnComplyWithMinimalPurchaseFieldFalse");
                ((MVCViewElement)(this._spnComplyWithMinimalPurchaseFieldFalse)).Controller = this;
                ((MVCViewElement)(this._spnComplyWithMinimalPurchaseFieldFalse)).Id = "spnComplyWithMinimalPurchaseFieldFalse";
                ((MVCViewElement)(this._spnComplyWithMinimalPurchaseFieldFalse)).CssClass = "DisplayInlineBlock";
                ((MVCViewElement)(this._spnComplyWithMinimalPurchaseFieldFalse)).IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(delegate ()
                {
                    // Visible only when an answer exists and it is false. A missing answer keeps
                    // both this span and the Yes span hidden, so the cell shows no answer.
                    return (this.Model.CurrentNotice.Value.ComplyWithMinimalPurchaseFromSmallProducers.HasValue && (this.Model.CurrentNotice.Value.ComplyWithMinimalPurchaseFromSmallProducers.Value.Value == false));
                });
                ((MVCViewElement)(this._spnComplyWithMinimalPurchaseFieldFalse)).Width = new Unit("20%");
                ((MVCViewElement)(this._spnComplyWithMinimalPurchaseFieldFalse)).ParentElement = this._tdComplyWithMinimalPurchaseFieldCell;
                ((MVCViewElement)(this._spnComplyWithMinimalPurchaseFieldFalse)).HelpText = spnComplyWithMinimalPurchaseFieldFalse_Text;
                ((MVCViewElement)(this._spnComplyWithMinimalPurchaseFieldFalse)).Title = spnComplyWithMinimalPurchaseFieldFalse_Text;
                // Text is set last, before the format check, as in the other elements.
                this._spnComplyWithMinimalPurchaseFieldFalse.Text = spnComplyWithMinimalPurchaseFieldFalse_Text;
                // Traduzir o texto da sentença.
                if ((this._spnComplyWithMinimalPurchaseFieldFalse.Text is StringFormatValueWrapper))
                {
                    // This block, which fills data-sentencevalues, runs only when the span's text
                    // is a format wrapper.
                    List<Object> variables = new List<Object>();
                    StringFormatValueWrapper stringFormatWrapper = (this._spnComplyWithMinimalPurchaseFieldFalse.Text as StringFormatValueWrapper);
                    foreach (var value in stringFormatWrapper.Values)
                    {
                        // The key is always empty and an absent value becomes an empty string, the
                        // same entry format as for the label and the Yes span.
                        variables.Add(new { sentenceKey = string.Empty, sentenceValue = value.HasValue ? value.Value : string.Empty });
                    }
                    ((MVCViewElement)(this._spnComplyWithMinimalPurchaseFieldFalse)).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(variables);
                }
            }
        }
    }
}
