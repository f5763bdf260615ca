/*
 * Lazily builds part of the contract notice view's element tree: a disabled currency box bound to
 * the notice's base price, and a documents-type section nested as row, cell, summary widget,
 * table, rows and cells. Each Initialize method does its work only while its backing field is
 * still null, so repeated calls are no-ops. Each container sets its ParentElement from an
 * already-assigned field, creates its child collection, then calls each child initializer and adds
 * the resulting field right after. The order of those calls is the order of children in the
 * collection. All bindings read from Model.CurrentNotice.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
	using System.Collections.Generic;
    
	// Services used
	using U = Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier;
	using P = Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.Helpers;
	using Common = Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Utils;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.ReferenceData.Services.Contracts;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using AlneDex.CommonBusiness.Services.Contracts;
	using AlneDex.Services.Community.Contracts;
	using Fenlalio.Receiver.Services.Contracts;
	using Fenlalio.Translator.Services.Contracts;
	using Fenlalio.CommonLibrary.Contracts;
	using Fenlalio.ReferenceData.Mvc.Contracts;
	using Fenlalio.ReferenceData.Mvc.Helpers;
	
	// Models used
	using AlneDex.Mvc.Community.Tendering.Models;

    /// <summary>
	/// This controller is generated and manages the ContractNoticeView view.
	/// </summary>
	public abstract partial class ContractNoticeViewControllerGenerated: CommunityControllerBase<ContractNoticeViewModel>
	{
        /// <summary>
        /// Builds the base price box once; its parent cell field must already be built by the
        /// caller, otherwise ParentElement is set to null.
        /// </summary>
        public virtual void InitializeBasePriceElement()
        {
            if (_cbxBasePrice == null)
            {
                // One empty wrapper serves as both help text and title, so the box shows neither.
                StringValueWrapper sentence = new StringValueWrapper("");

				// Value is read once here, while ValueNode is a lambda re-read on each call. A
				// later change to BasePrice reaches ValueNode but not Value.
				_cbxBasePrice = new MvcViewCurrencyBox("Community.Tendering.ContractNoticeView.cbxBasePrice") {Controller=this, Id="cbxBasePrice", Name="cbxBasePrice", ValueNode=() => Model.CurrentNotice.Value.BasePrice, IsEnabled=false, ParentElement= _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow14TdCell2, HelpText=sentence, Title=sentence, Value=Model.CurrentNotice.Value.BasePrice};

                // Bounds are copied only when BasePrice exists and the bound holds a value. If
                // MinValue is null, the box keeps whatever minimum it had by default.
                if (Model.CurrentNotice.Value.BasePrice != null && Model.CurrentNotice.Value.BasePrice.MinValue != null && Model.CurrentNotice.Value.BasePrice.MinValue.HasValue)
                {
                    _cbxBasePrice.MinValue = Model.CurrentNotice.Value.BasePrice.MinValue;
                }
                // Same rule for the upper bound, checked separately, so a price with only a
                // maximum sets just MaxValue.
                if (Model.CurrentNotice.Value.BasePrice != null && Model.CurrentNotice.Value.BasePrice.MaxValue != null && Model.CurrentNotice.Value.BasePrice.MaxValue.HasValue)
                {
                    _cbxBasePrice.MaxValue = Model.CurrentNotice.Value.BasePrice.MaxValue;
                }
                // The currency comes from the procedure, not from the price object, so every
                // amount in the notice shares one code.
                _cbxBasePrice.CurrencyCode = Model.CurrentNotice.Value.ProcedureCurrencyCode;

                // Only an enabled base price gets a node identifier, named after the box's Id.
                // This links the model node back to element "cbxBasePrice" and replaces any NodeId
                // it already had.
                if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.BasePrice != null && Model.CurrentNotice.Value.BasePrice.IsEnabled)
                {
                    U identifier = new U(Model.CurrentNotice.Value.BasePrice);
                    identifier.Name = "cbxBasePrice";
                    Model.CurrentNotice.Value.BasePrice.NodeId = identifier;
                }
            }
        }

        /// <summary>
        /// Builds the outer row that hosts the documents-type section.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRowDocumentsTypeClassElement()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowDocumentsTypeClass == null)
            {
				// Visibility is a delegate, so it is evaluated each time it is read. The row shows
				// when HasDocumentsTypeClass holds true or false and hides when it is null.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowDocumentsTypeClass = new MVCViewTableRow(null) {Controller=this, Id="frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowDocumentsTypeClass", IsVisible=new DelegateValueWrapper<bool?> (() => Model.CurrentNotice.Value.HasDocumentsTypeClass.HasValue), ParentElement=_frmMainFormTblContainerTrRow2TdCell1TblForm};

                // The collection must exist before the child initializer runs, because the child's
                // ParentElement reads this row's field, which is assigned one line above.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowDocumentsTypeClass.Cells = new MVCViewTableCellCollection();
                InitializeMainFormContainerRow2Cell1FormRowDocumentsTypeClassCell1Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowDocumentsTypeClass.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowDocumentsTypeClassTdCell1);
            }
        }

        /// <summary>
        /// Builds the single cell of that row; it holds only the summary widget.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRowDocumentsTypeClassCell1Element()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowDocumentsTypeClassTdCell1 == null)
            {
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowDocumentsTypeClassTdCell1 = new MVCViewTableCell(null) {Controller=this, Id="frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowDocumentsTypeClass_tdCell1", ParentElement=_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowDocumentsTypeClass};

                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowDocumentsTypeClassTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormContainerRow2Cell1FormRowDocumentsTypeClassCell1DocumentsTypeClassElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowDocumentsTypeClassTdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowDocumentsTypeClassTdCell1SumDocumentsTypeClass);
            }
        }

        public virtual void InitializeMainFormContainerRow2Cell1FormRowDocumentsTypeClassCell1DocumentsTypeClassElement()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowDocumentsTypeClassTdCell1SumDocumentsTypeClass == null)
            {
                // Help text and title share this wrapper; WidgetTitle below gets its own wrapper
                // with the same text.
                StringValueWrapper sentence = new StringValueWrapper("Documents Type");

				// The widget shows its title, uses no elevator and starts with its content open.
				// OpenContentPosition takes the enum's default member.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowDocumentsTypeClassTdCell1SumDocumentsTypeClass = new P("Community.Tendering.ContractNoticeView.frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowDocumentsTypeClass_tdCell1_sumDocumentsTypeClass") {Controller=this, Id="frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowDocumentsTypeClass_tdCell1_sumDocumentsTypeClass", ParentElement=_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowDocumentsTypeClassTdCell1, WidgetTitle=new StringValueWrapper("Documents Type"), HelpText=sentence, Title=sentence, UseElevator=BooleanValueWrapper.FALSE, ShowTitle=BooleanValueWrapper.TRUE, OpenContentPosition=default(SummaryWidgetOpenContentPosition), ContentStartsClosed = new BooleanValueWrapper(false)};

                // Children go in after the widget itself is assigned, so the table built next gets
                // a non-null parent.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowDocumentsTypeClassTdCell1SumDocumentsTypeClass.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormContainerRow2Cell1FormRowDocumentsTypeClassCell1DocumentsTypeClassDocumentsTypeClassElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowDocumentsTypeClassTdCell1SumDocumentsTypeClass.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowDocumentsTypeClassTdCell1SumDocumentsTypeClassTblDocumentsTypeClass);
            }
        }

        /// <summary>
        /// Builds the "Form" table inside the widget. It gets two rows, the has-documents-type row
        /// first and the documents-type row second, in the order they are added.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRowDocumentsTypeClassCell1DocumentsTypeClassDocumentsTypeClassElement()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowDocumentsTypeClassTdCell1SumDocumentsTypeClassTblDocumentsTypeClass == null)
            {
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowDocumentsTypeClassTdCell1SumDocumentsTypeClassTblDocumentsTypeClass = new MVCViewTable(null) {Controller=this, Id="frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowDocumentsTypeClass_tdCell1_sumDocumentsTypeClass_tblDocumentsTypeClass", CssClass="Form", ParentElement=_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowDocumentsTypeClassTdCell1SumDocumentsTypeClass};

                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowDocumentsTypeClassTdCell1SumDocumentsTypeClassTblDocumentsTypeClass.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeHasDocumentsTypeClassRowElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowDocumentsTypeClassTdCell1SumDocumentsTypeClassTblDocumentsTypeClass.ChildElements.Add(_trHasDocumentsTypeClassRow);
                InitializeDocumentsTypeClassRowElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowDocumentsTypeClassTdCell1SumDocumentsTypeClassTblDocumentsTypeClass.ChildElements.Add(_trDocumentsTypeClassRow);
            }
        }

        /// <summary>
        /// Builds the has-documents-type row with three cells in order: label, field, then a third
        /// cell.
        /// </summary>
        public virtual void InitializeHasDocumentsTypeClassRowElement()
        {
            if (_trHasDocumentsTypeClassRow == null)
            {
				_trHasDocumentsTypeClassRow = new MVCViewTableRow(null) {Controller=this, Id="trHasDocumentsTypeClassRow", ParentElement=_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowDocumentsTypeClassTdCell1SumDocumentsTypeClassTblDocumentsTypeClass};

                _trHasDocumentsTypeClassRow.Cells = new MVCViewTableCellCollection();
                InitializeHasDocumentsTypeClassLabelCellElement();
                _trHasDocumentsTypeClassRow.Cells.Add(_tdHasDocumentsTypeClassLabelCell);
                InitializeHasDocumentsTypeClassFieldCellElement();
                _trHasDocumentsTypeClassRow.Cells.Add(_tdHasDocumentsTypeClassFieldCell);
                InitializeHasDocumentsTypeClassRowCell3Element();
                _trHasDocumentsTypeClassRow.Cells.Add(_trHasDocumentsTypeClassRowTdCell3);
            }
        }

        /// <summary>
        /// Builds the label cell, styled "Label", which holds a single label element.
        /// </summary>
        public virtual void InitializeHasDocumentsTypeClassLabelCellElement()
        {
            if (_tdHasDocumentsTypeClassLabelCell == null)
            {
				_tdHasDocumentsTypeClassLabelCell = new MVCViewTableCell(null) {Controller=this, Id="tdHasDocumentsTypeClassLabelCell", CssClass="Label", ParentElement=_trHasDocumentsTypeClassRow};

                _tdHasDocumentsTypeClassLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeHasDocumentsTypeClassLabelElement();
                _tdHasDocumentsTypeClassLabelCell.ChildElements.Add(_lblHasDocumentsTypeClassLabel);
            }
        }

        public virtual void InitializeHasDocumentsTypeClassLabelElement()
        {
            if (_lblHasDocumentsTypeClassLabel == null)
            {
                // This text serves as help text, title and label text alike.
                StringValueWrapper sentence = new StringValueWrapper("Documents Type");

				_lblHasDocumentsTypeClassLabel = new MVCViewLabel("Community.Tendering.ContractNoticeView.lblHasDocumentsTypeClassLabel") {Controller=this, Id="lblHasDocumentsTypeClassLabel", ParentElement=_tdHasDocumentsTypeClassLabelCell, HelpText=sentence, Title=sentence, Text=sentence};

                // The branch runs only when Text is a StringFormatValueWrapper. It then copies
                // each format value into a list for client-side use.
                if (_lblHasDocumentsTypeClassLabel.Text is StringFormatValueWrapper wrapperlblHasDocumentsTypeClassLabel) {
                    var sentenceValuesHelper = new List<object>();
                    // Each value becomes an entry with an empty key. A wrapper without a value
                    // contributes an empty string, so values "A" and an unset one give two
                    // entries, the second with an empty value.
                    foreach (IValueWrapper<string> value in wrapperlblHasDocumentsTypeClassLabel.Values) {
                        sentenceValuesHelper.Add(
                            new {
                                key = string.Empty,
                                value = value.HasValue ? value.Value : String.Empty
                            }
                        );
                    }
                    // The list is serialized as JSON into the data-sentencevalues attribute on the
                    // rendered label.
                    _lblHasDocumentsTypeClassLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesHelper);
                }
            }
        }

        /// <summary>
        /// Builds the field cell, styled "Field", with three spans in order: the true span, the
        /// false span, then the help text span.
        /// </summary>
        public virtual void InitializeHasDocumentsTypeClassFieldCellElement()
        {
            if (_tdHasDocumentsTypeClassFieldCell == null)
            {
				_tdHasDocumentsTypeClassFieldCell = new MVCViewTableCell(null) {Controller=this, Id="tdHasDocumentsTypeClassFieldCell", CssClass="Field", ParentElement=_trHasDocumentsTypeClassRow};

                _tdHasDocumentsTypeClassFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeHasDocumentsTypeClassFieldTrueElement();
                _tdHasDocumentsTypeClassFieldCell.ChildElements.Add(_spnHasDocumentsTypeClassFieldTrue);
                InitializeHasDocumentsTypeClassFieldFalseElement();
                _tdHasDocumentsTypeClassFieldCell.ChildElements.Add(_spnHasDocumentsTypeClassFieldFalse);
                InitializeDocumentTypeClassHelpTextSpanElement();
                _tdHasDocumentsTypeClassFieldCell.ChildElements.Add(_spnDocumentTypeClassHelpTextSpan);
            }
        }
    }
}
