/*
 * Lazily builds one branch of a view element tree for a form: a header label and header cell of
 * the custom fields list, and the extended row with its nested table, multi-language row, cell,
 * container, span and select. Each Initialize method creates its element only while the backing
 * field is still null, sets Controller, Id and ParentElement, then calls the initializers of its
 * children and adds their fields to its own cell or child collection. ParentElement is read from
 * the parent's field at construction time, so a parent must be stored before its children are
 * built. Row visibility is supplied as delegates over Model, so it is worked out whenever the
 * wrapper is evaluated, not when the tree is built.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.UI;
    using System.Web.Security;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.ActionTypes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using Fenlalio.CommonLibrary.MvcLib.Requests;
    using Fenlalio.CommonLibrary.MvcLib.Responses;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using AlneDex.Mvc.Community.Companies.Models;
    public abstract partial class AddFieldsToFieldGroupSupportControllerGenerated : AlneDexMVCSupportControllerBase<CompanyRegistryConfigEditModel>
    {
        #region Class Element Methods
        /// <summary>
        /// Builds the column heading label. Its ParentElement is the current value of the header
        /// cell 7 field, so that cell must be initialized first or the label ends up with a null
        /// parent.
        /// </summary>
        public virtual void InitializeCustomFieldIsSupplierFieldLabelElement()
		{
			if (ReferenceEquals(_lblCustomFieldIsSupplierFieldLabel, null))
			{
				// One wrapper object is assigned to HelpText, Title and Text, so the tooltip,
				// title and visible text all show the same fixed string.
				var _localInstance63998de4f5104852851a5c0a0b862294 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Available to Suppliers?");
				_lblCustomFieldIsSupplierFieldLabel = new MVCViewLabel("Community.Companies.AddFieldsToFieldGroup.lblCustomFieldIsSupplierFieldLabel")
				{
					Controller = this,
					Id = "lblCustomFieldIsSupplierFieldLabel",
					ParentElement = _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell7,
					HelpText = _localInstance63998de4f5104852851a5c0a0b862294,
					Title = _localInstance63998de4f5104852851a5c0a0b862294,
					Text = _localInstance63998de4f5104852851a5c0a0b862294
				};
				{
				// Reads Text back through an MVCViewSpan cast, so this check covers whatever Text
				// holds after the initializer has run.
				var _localInstance5541dda683024c1fbae5296ce231f10f = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(_lblCustomFieldIsSupplierFieldLabel)).Text;
				// Only a format wrapper carries substitution values. Any other text skips this
				// block and gets no data-sentencevalues attribute.
				if (_localInstance5541dda683024c1fbae5296ce231f10f is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var sentenceValuesList = new System.Collections.Generic.List<object>();
					var stringFormatValueWrapper = _localInstance5541dda683024c1fbae5296ce231f10f as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var valueToLocalize in stringFormatValueWrapper.Values)
					{
						// Each value becomes an entry with an empty name. A value without HasValue
						// is stored as an empty string, so two values where only the first is set
						// give two entries, the second with an empty value.
						sentenceValuesList.Add(new { name = string.Empty, value = valueToLocalize.HasValue ? valueToLocalize.Value : string.Empty });
					}
					// The list is serialized to JSON and stored as an HTML attribute, where
					// client-side code can read the sentence values.
					_lblCustomFieldIsSupplierFieldLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
				}
				}
			}
		}
		/// <summary>
		/// Creates an empty header cell with no children. Its parent is taken from the header row
		/// field, which must already be set.
		/// </summary>
		public virtual void InitializeFormRowSelectCustomCell1CustomFieldsListTableHeaderRowCell0Element()
		{
			if (ReferenceEquals(_trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell0, null))
			{
				_trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell0 = new MVCViewTableHeaderCell()
				{
					Controller = this,
					Id = "trFormRowSelectCustom_tdCell1_tblCustomFieldsListTable_thrHeaderRow_thCell0",
					ParentElement = _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRow
				};
			}
		}
		/// <summary>
		/// Builds the row shown only for the extended field type, together with its single cell.
		/// </summary>
		public virtual void InitializeFormRowSelectExtendedElement()
		{
			if (ReferenceEquals(_trFormRowSelectExtended, null))
			{
				var parentForm = this;
				// The visibility delegate reads Model on every evaluation. If
				// SelectedFieldType2Add has no value, HasValue short-circuits to false and the row
				// is hidden. Only an equal value of EXTENDED makes it visible.
				var _localInstance010b43249de54ad891f0273da9d7f526 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "trFormRowSelectExtended",
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => 
					(Model.SelectedFieldType2Add.HasValue && object.Equals(Model.SelectedFieldType2Add.Value, @"EXTENDED"))),
					ParentElement = _frmFormSectionTblMainTable
				};
				// The row is stored in its field before its cell is built, because the cell
				// initializer reads this field as its ParentElement. Reversing the order would
				// give the cell a null parent.
				parentForm._trFormRowSelectExtended = _localInstance010b43249de54ad891f0273da9d7f526;
				_trFormRowSelectExtended.Cells = new MVCViewTableCellCollection();
				// The initializer fills the cell field, and the next line adds that field. Calling
				// Add first would insert null or an old instance.
				this.InitializeFormRowSelectExtendedCell1Element();
				_trFormRowSelectExtended.Cells.Add(_trFormRowSelectExtendedTdCell1);
			}
		}
		public virtual void InitializeFormRowSelectExtendedCell1Element()
		{
			if (ReferenceEquals(_trFormRowSelectExtendedTdCell1, null))
			{
				// The cell's parent is the extended row field. Calling this method directly before
				// the row exists leaves ParentElement null, and a later row initialization will
				// not repair it because the null check skips rebuilding.
				_trFormRowSelectExtendedTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trFormRowSelectExtended_tdCell1",
					ParentElement = _trFormRowSelectExtended
				};
				_trFormRowSelectExtendedTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeFormRowSelectExtendedCell1ExtendedTableElement();
				_trFormRowSelectExtendedTdCell1.ChildElements.Add(_trFormRowSelectExtendedTdCell1TblExtendedTable);
			}
		}
		public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableElement()
		{
			if (ReferenceEquals(_trFormRowSelectExtendedTdCell1TblExtendedTable, null))
			{
				// The nested table uses the Form CSS class and holds all the extended-field rows.
				_trFormRowSelectExtendedTdCell1TblExtendedTable = new MVCViewTable()
				{
					Controller = this,
					Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable",
					CssClass = "Form",
					ParentElement = _trFormRowSelectExtendedTdCell1
				};
				// Rows are added in a fixed order: multi-language row, separator, then rows 1 to
				// 8. That order is the order of ChildElements. Each initializer call comes before
				// its Add because the Add reads the field the call has just filled.
				_trFormRowSelectExtendedTdCell1TblExtendedTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeFormRowSelectExtendedCell1ExtendedTableMutliLanguageRowElement();
				_trFormRowSelectExtendedTdCell1TblExtendedTable.ChildElements.Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrMutliLanguageRow);
				this.InitializeFormRowSelectExtendedCell1ExtendedTableSeparatorRowElement();
				_trFormRowSelectExtendedTdCell1TblExtendedTable.ChildElements.Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrSeparatorRow);
				this.InitializeFormRowSelectExtendedCell1ExtendedTableRow1Element();
				_trFormRowSelectExtendedTdCell1TblExtendedTable.ChildElements.Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow1);
				this.InitializeFormRowSelectExtendedCell1ExtendedTableRow2Element();
				_trFormRowSelectExtendedTdCell1TblExtendedTable.ChildElements.Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2);
				this.InitializeFormRowSelectExtendedCell1ExtendedTableRow3Element();
				_trFormRowSelectExtendedTdCell1TblExtendedTable.ChildElements.Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3);
				this.InitializeFormRowSelectExtendedCell1ExtendedTableRow4Element();
				_trFormRowSelectExtendedTdCell1TblExtendedTable.ChildElements.Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4);
				this.InitializeFormRowSelectExtendedCell1ExtendedTableRow5Element();
				_trFormRowSelectExtendedTdCell1TblExtendedTable.ChildElements.Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5);
				this.InitializeFormRowSelectExtendedCell1ExtendedTableRow6Element();
				_trFormRowSelectExtendedTdCell1TblExtendedTable.ChildElements.Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6);
				this.InitializeFormRowSelectExtendedCell1ExtendedTableRow7Element();
				_trFormRowSelectExtendedTdCell1TblExtendedTable.ChildElements.Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7);
				this.InitializeFormRowSelectExtendedCell1ExtendedTableRow8Element();
				_trFormRowSelectExtendedTdCell1TblExtendedTable.ChildElements.Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8);
			}
		}
		/// <summary>
		/// Builds the row that holds the editing-language selector.
		/// </summary>
		public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableMutliLanguageRowElement()
		{
			if (ReferenceEquals(_trFormRowSelectExtendedTdCell1TblExtendedTableTrMutliLanguageRow, null))
			{
				var parentForm = this;
				// This row is visible only while Model.FieldInEdition.IsEnabled is true, evaluated
				// lazily like the extended row's condition.
				var _localInstancec20218942d7443e98897e573f591e435 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trMutliLanguageRow",
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => 
					Model.FieldInEdition.IsEnabled),
					ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTable
				};
				// As with the extended row, the field is assigned before the cell is initialized,
				// so the cell picks up this row as its parent.
				parentForm._trFormRowSelectExtendedTdCell1TblExtendedTableTrMutliLanguageRow = _localInstancec20218942d7443e98897e573f591e435;
				_trFormRowSelectExtendedTdCell1TblExtendedTableTrMutliLanguageRow.Cells = new MVCViewTableCellCollection();
				this.InitializeFormRowSelectExtendedCell1ExtendedTableMutliLanguageRowMutliLanguageCellElement();
				_trFormRowSelectExtendedTdCell1TblExtendedTableTrMutliLanguageRow.Cells.Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrMutliLanguageRowTdMutliLanguageCell);
			}
		}
		public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableMutliLanguageRowMutliLanguageCellElement()
		{
			if (ReferenceEquals(_trFormRowSelectExtendedTdCell1TblExtendedTableTrMutliLanguageRowTdMutliLanguageCell, null))
			{
				// The cell spans three columns so the language container stretches across the
				// whole nested table row.
				_trFormRowSelectExtendedTdCell1TblExtendedTableTrMutliLanguageRowTdMutliLanguageCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trMutliLanguageRow_tdMutliLanguageCell",
					ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTableTrMutliLanguageRow,
					ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3)
				};
				_trFormRowSelectExtendedTdCell1TblExtendedTableTrMutliLanguageRowTdMutliLanguageCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMultiLanguageElementsContainerElement();
				_trFormRowSelectExtendedTdCell1TblExtendedTableTrMutliLanguageRowTdMutliLanguageCell.ChildElements.Add(_divMultiLanguageElementsContainer);
				// ColumnSpan is assigned a second time with the same value, so the cell still
				// spans three columns.
				_trFormRowSelectExtendedTdCell1TblExtendedTableTrMutliLanguageRowTdMutliLanguageCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
			}
		}
		/// <summary>
		/// Builds the container for the language selector.
		/// </summary>
		public virtual void InitializeMultiLanguageElementsContainerElement()
		{
			if (ReferenceEquals(_divMultiLanguageElementsContainer, null))
			{
				// The MultiLanguageSelector CSS class is set on the div that groups the prompt
				// text and the language select list.
				_divMultiLanguageElementsContainer = new MVCViewDiv()
				{
					Controller = this,
					Id = "divMultiLanguageElementsContainer",
					CssClass = "MultiLanguageSelector",
					ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTableTrMutliLanguageRowTdMutliLanguageCell
				};
				// The span is added before the select, so the prompt is rendered ahead of the
				// list.
				_divMultiLanguageElementsContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMultiLanguageChangeSpanElement();
				_divMultiLanguageElementsContainer.ChildElements.Add(_spnMultiLanguageChangeSpan);
				this.InitializeMultiLanguageSelectElement();
				_divMultiLanguageElementsContainer.ChildElements.Add(_selMultiLanguageSelect);
			}
		}
		/// <summary>
		/// Builds the prompt span, following the same text and sentence-value pattern as the column
		/// label.
		/// </summary>
		public virtual void InitializeMultiLanguageChangeSpanElement()
		{
			if (ReferenceEquals(_spnMultiLanguageChangeSpan, null))
			{
				// One wrapper is again shared by HelpText, Title and Text. The trailing space in
				// the text separates the prompt from the select that follows it in the container.
				var _localInstance553bc62ebdf240288e7dd1bcb197b28c = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Select editing language: ");
				_spnMultiLanguageChangeSpan = new MVCViewSpan("Community.Companies.AddFieldsToFieldGroup.spnMultiLanguageChangeSpan")
				{
					Controller = this,
					Id = "spnMultiLanguageChangeSpan",
					ParentElement = _divMultiLanguageElementsContainer,
					HelpText = _localInstance553bc62ebdf240288e7dd1bcb197b28c,
					Title = _localInstance553bc62ebdf240288e7dd1bcb197b28c,
					Text = _localInstance553bc62ebdf240288e7dd1bcb197b28c
				};
				{
				var _localInstancee7cb1017b3b841708b9633461138401d = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(_spnMultiLanguageChangeSpan)).Text;
				// Only a format wrapper produces the data-sentencevalues attribute, and a plain
				// string wrapper leaves the span without it.
				if (_localInstancee7cb1017b3b841708b9633461138401d is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var sentenceValuesList = new System.Collections.Generic.List<object>();
					var stringFormatValueWrapper = _localInstancee7cb1017b3b841708b9633461138401d as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var valueToLocalize in stringFormatValueWrapper.Values)
					{
						// Missing values become empty strings, so each entry keeps its position in
						// the list.
						sentenceValuesList.Add(new { name = string.Empty, value = valueToLocalize.HasValue ? valueToLocalize.Value : string.Empty });
					}
					_spnMultiLanguageChangeSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
				}
				}
			}
		}

        #endregion

    }
}
