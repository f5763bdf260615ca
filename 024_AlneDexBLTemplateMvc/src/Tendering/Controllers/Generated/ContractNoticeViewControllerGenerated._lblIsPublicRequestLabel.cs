/*
 * Builds, on first call, part of a contract notice view's element tree: the label, field and
 * validation cells of the "is public" row, and the row, cell, fieldset and table that hold the
 * documents-type section. Each Initialize method creates its element only while its field is null
 * and sets Controller, Id and ParentElement. It then calls the initializer of each child and adds
 * that child to its own collection, so calling a parent initializer builds its whole subtree.
 * ParentElement is copied from the parent's field at construction time, so a parent's field should
 * be set before its children are initialized, or they get a null parent. Visibility is given as
 * delegates that read Model.CurrentNotice each time they are evaluated, not when the tree is
 * built.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Search;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ContractNoticeViewControllerGenerated: BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{
	/// <summary>
	/// Each of these fields stays null until its Initialize method runs, and that null check is
	/// what limits each initializer to building its element once per controller.
	/// </summary>
	protected MVCViewLabel _lblIsPublicRequestLabel;
	protected MVCViewSpan _spnIsPublicRequestFieldTrue;
	protected MVCViewSpan _spnIsPublicRequestFieldFalse;
	protected MVCViewTableRow _tblContainerTrRow2TdCell1TblFormTrRowDocumentsTypeClass;
	protected MVCViewTableCell _tblContainerTrRow2TdCell1TblFormTrRowDocumentsTypeClassTdCell1;
	protected MVCViewFieldSet _fdsDocumentsTypeClass;
	protected MVCViewTable _fdsDocumentsTypeClassTblDocumentsTypeClassTable;
	protected MVCViewTableRow _trHasDocumentsTypeClassRow;
	protected MVCViewTableRow _trDocumentsTypeClassRow;
	/// <summary>
	/// Builds the label cell of the "is public" row and, through
	/// InitializeIsPublicRequestLabelElement, the label inside it.
	/// </summary>
	public virtual void InitializeIsPublicRequestRowCell1Element()
	{
		if(_trIsPublicRequestRowTdCell1 == null)
		{
			_trIsPublicRequestRowTdCell1 = new MVCViewTableCell()
			{
				Controller = this,
				Id = @"trIsPublicRequestRow_tdCell1",
				CssClass = @"Label",
				ParentElement = _trIsPublicRequestRow
			};
			// The collection must exist before the Add below, since the cell is created without
			// children.
			_trIsPublicRequestRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeIsPublicRequestLabelElement();
			_trIsPublicRequestRowTdCell1.ChildElements.Add(_lblIsPublicRequestLabel);
		}
	}
	public virtual void InitializeIsPublicRequestLabelElement()
	{
		if(_lblIsPublicRequestLabel == null)
		{
			// One wrapper instance is shared by HelpText, Title and Text, so all three show the
			// same words.
			var sentenceCode = new StringValueWrapper(@"Is Public");
			_lblIsPublicRequestLabel = new MVCViewLabel(@"BusinessLine.Tendering.ContractNoticeView.lblIsPublicRequestLabel")
			{
				Controller = this,
				Id = @"lblIsPublicRequestLabel",
				ParentElement = _trIsPublicRequestRowTdCell1,
				HelpText = sentenceCode,
				Title = sentenceCode,
				Text = sentenceCode
			};
			// When the text is a format wrapper, each format value becomes an entry with an empty
			// ValueSentenceCode and the value, or an empty string when it has none, and the list
			// is serialized into the data-sentencevalues attribute.
			if(_lblIsPublicRequestLabel.Text is StringFormatValueWrapper)
			{
				var inputGroup = new List<object>();
				var stringFormatValueWrapper = _lblIsPublicRequestLabel.Text as StringFormatValueWrapper;
				foreach(var param in stringFormatValueWrapper.Values)
				{
					inputGroup.Add(new 
					{
						ValueSentenceCode = string.Empty,
						ValueSentenceCodeTitle = param.HasValue ? param.Value : string.Empty
					});
				}
				_lblIsPublicRequestLabel.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(inputGroup);
			}
		}
	}
	/// <summary>
	/// The field cell holds two spans, and at most one of them is visible at a time.
	/// </summary>
	public virtual void InitializeIsPublicRequestFieldCellElement()
	{
		if(_tdIsPublicRequestFieldCell == null)
		{
			_tdIsPublicRequestFieldCell = new MVCViewTableCell()
			{
				Controller = this,
				Id = @"tdIsPublicRequestFieldCell",
				CssClass = @"Field",
				ParentElement = _trIsPublicRequestRow
			};
			_tdIsPublicRequestFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The order of the Adds puts the "Yes" span before the "No" span in the cell's
			// children.
			InitializeIsPublicRequestFieldTrueElement();
			_tdIsPublicRequestFieldCell.ChildElements.Add(_spnIsPublicRequestFieldTrue);
			InitializeIsPublicRequestFieldFalseElement();
			_tdIsPublicRequestFieldCell.ChildElements.Add(_spnIsPublicRequestFieldFalse);
		}
	}
	public virtual void InitializeIsPublicRequestFieldTrueElement()
	{
		if(_spnIsPublicRequestFieldTrue == null)
		{
			var sentenceCode = new StringValueWrapper(@"Yes");
			_spnIsPublicRequestFieldTrue = new MVCViewSpan(@"BusinessLine.Tendering.ContractNoticeView.spnIsPublicRequestFieldTrue")
			{
				Controller = this,
				Id = @"spnIsPublicRequestFieldTrue",
				IsVisible = new DelegateValueWrapper<bool?>(() => {
				// IsPublic is two nullable layers: the outer wrapper may be empty, and its Value
				// is itself a bool?. For example, true shows "Yes" and false hides it, while an
				// empty wrapper or a null inner value hides both spans and leaves the cell blank.
				if(Model.CurrentNotice.Value.IsPublic.HasValue)
				{
				var value = Model.CurrentNotice.Value.IsPublic.Value;
				if(value.HasValue)
				{
				return value.Value == true;
				}
				}
				return false;
				}),
				ParentElement = _tdIsPublicRequestFieldCell,
				HelpText = sentenceCode,
				Title = sentenceCode,
				Text = sentenceCode
			};
			if(_spnIsPublicRequestFieldTrue.Text is StringFormatValueWrapper)
			{
				var inputGroup = new List<object>();
				var stringFormatValueWrapper = _spnIsPublicRequestFieldTrue.Text as StringFormatValueWrapper;
				foreach(var param in stringFormatValueWrapper.Values)
				{
					inputGroup.Add(new 
					{
						ValueSentenceCode = string.Empty,
						ValueSentenceCodeTitle = param.HasValue ? param.Value : string.Empty
					});
				}
				_spnIsPublicRequestFieldTrue.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(inputGroup);
			}
		}
	}
	public virtual void InitializeIsPublicRequestFieldFalseElement()
	{
		if(_spnIsPublicRequestFieldFalse == null)
		{
			var sentenceCode = new StringValueWrapper(@"No");
			_spnIsPublicRequestFieldFalse = new MVCViewSpan(@"BusinessLine.Tendering.ContractNoticeView.spnIsPublicRequestFieldFalse")
			{
				Controller = this,
				Id = @"spnIsPublicRequestFieldFalse",
				IsVisible = new DelegateValueWrapper<bool?>(() => {
				if(Model.CurrentNotice.Value.IsPublic.HasValue)
				{
				var value = Model.CurrentNotice.Value.IsPublic.Value;
				if(value.HasValue)
				{
				// Null was already sent to the final return false, so this is true only for a
				// stored false, which makes "No" the exact opposite of "Yes" whenever a value
				// exists.
				return value.Value != true;
				}
				}
				return false;
				}),
				ParentElement = _tdIsPublicRequestFieldCell,
				HelpText = sentenceCode,
				Title = sentenceCode,
				Text = sentenceCode
			};
			if(_spnIsPublicRequestFieldFalse.Text is StringFormatValueWrapper)
			{
				var inputGroup = new List<object>();
				var stringFormatValueWrapper = _spnIsPublicRequestFieldFalse.Text as StringFormatValueWrapper;
				foreach(var param in stringFormatValueWrapper.Values)
				{
					inputGroup.Add(new 
					{
						ValueSentenceCode = string.Empty,
						ValueSentenceCodeTitle = param.HasValue ? param.Value : string.Empty
					});
				}
				_spnIsPublicRequestFieldFalse.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(inputGroup);
			}
		}
	}
	/// <summary>
	/// The validation cell is created with no child elements; its CssClass is its only content
	/// setting.
	/// </summary>
	public virtual void InitializeIsPublicRequestRowCell3Element()
	{
		if(_trIsPublicRequestRowTdCell3 == null)
		{
			_trIsPublicRequestRowTdCell3 = new MVCViewTableCell()
			{
				Controller = this,
				Id = @"trIsPublicRequestRow_tdCell3",
				CssClass = @"Validation",
				ParentElement = _trIsPublicRequestRow
			};
		}
	}
	/// <summary>
	/// Builds the row that wraps the documents-type section, together with its single cell and
	/// everything below it.
	/// </summary>
	public virtual void InitializeContainerRow2Cell1FormRowDocumentsTypeClassElement()
	{
		if(_tblContainerTrRow2TdCell1TblFormTrRowDocumentsTypeClass == null)
		{
			_tblContainerTrRow2TdCell1TblFormTrRowDocumentsTypeClass = new MVCViewTableRow()
			{
				Controller = this,
				Id = @"tblContainer_trRow2_tdCell1_tblForm_trRowDocumentsTypeClass",
				IsVisible = new DelegateValueWrapper<bool?>(() => {
					// The row is shown whenever HasDocumentsTypeClass holds any value, true or
					// false, and is hidden only when it is empty.
					return Model.CurrentNotice.Value.HasDocumentsTypeClass.HasValue;
				}),
				ParentElement = _tblContainerTrRow2TdCell1TblForm
			};
			// Cells must exist before the cell initializer's result is added below.
			_tblContainerTrRow2TdCell1TblFormTrRowDocumentsTypeClass.Cells = new MVCViewTableCellCollection();
			InitializeContainerRow2Cell1FormRowDocumentsTypeClassCell1Element();
			_tblContainerTrRow2TdCell1TblFormTrRowDocumentsTypeClass.Cells.Add(_tblContainerTrRow2TdCell1TblFormTrRowDocumentsTypeClassTdCell1);
		}
	}
	public virtual void InitializeContainerRow2Cell1FormRowDocumentsTypeClassCell1Element()
	{
		if(_tblContainerTrRow2TdCell1TblFormTrRowDocumentsTypeClassTdCell1 == null)
		{
			_tblContainerTrRow2TdCell1TblFormTrRowDocumentsTypeClassTdCell1 = new MVCViewTableCell()
			{
				Controller = this,
				Id = @"tblContainer_trRow2_tdCell1_tblForm_trRowDocumentsTypeClass_tdCell1",
				ParentElement = _tblContainerTrRow2TdCell1TblFormTrRowDocumentsTypeClass
			};
			_tblContainerTrRow2TdCell1TblFormTrRowDocumentsTypeClassTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeDocumentsTypeClassElement();
			_tblContainerTrRow2TdCell1TblFormTrRowDocumentsTypeClassTdCell1.ChildElements.Add(_fdsDocumentsTypeClass);
		}
	}
	/// <summary>
	/// The fieldset gets its resource key both as the constructor argument and as SentenceCode,
	/// while its visible legend text comes from Legend.
	/// </summary>
	public virtual void InitializeDocumentsTypeClassElement()
	{
		if(_fdsDocumentsTypeClass == null)
		{
			var sentenceCode = new StringValueWrapper(@"Documents Type");
			_fdsDocumentsTypeClass = new MVCViewFieldSet(@"BusinessLine.Tendering.ContractNoticeView.fdsDocumentsTypeClass")
			{
				Controller = this,
				Id = @"fdsDocumentsTypeClass",
				ParentElement = _tblContainerTrRow2TdCell1TblFormTrRowDocumentsTypeClassTdCell1,
				SentenceCode = @"BusinessLine.Tendering.ContractNoticeView.fdsDocumentsTypeClass"
			};
			// Legend is a new wrapper with the same text as sentenceCode, so changing one does not
			// change the other.
			_fdsDocumentsTypeClass.Legend = new StringValueWrapper(@"Documents Type");
			_fdsDocumentsTypeClass.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeDocumentsTypeClassDocumentsTypeClassTableElement();
			_fdsDocumentsTypeClass.ChildElements.Add(_fdsDocumentsTypeClassTblDocumentsTypeClassTable);
		}
	}
	/// <summary>
	/// Builds the form table inside the fieldset and fills it with the has-documents-type row and
	/// the documents-type row.
	/// </summary>
	public virtual void InitializeDocumentsTypeClassDocumentsTypeClassTableElement()
	{
		if(_fdsDocumentsTypeClassTblDocumentsTypeClassTable == null)
		{
			_fdsDocumentsTypeClassTblDocumentsTypeClassTable = new MVCViewTable()
			{
				Controller = this,
				Id = @"fdsDocumentsTypeClass_tblDocumentsTypeClassTable",
				CssClass = @"Form",
				ParentElement = _fdsDocumentsTypeClass
			};
			_fdsDocumentsTypeClassTblDocumentsTypeClassTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// Each row's initializer runs just before its Add, so the field is set when it is
			// added, and the Add order puts the has-documents-type row first.
			InitializeHasDocumentsTypeClassRowElement();
			_fdsDocumentsTypeClassTblDocumentsTypeClassTable.ChildElements.Add(_trHasDocumentsTypeClassRow);
			InitializeDocumentsTypeClassRowElement();
			_fdsDocumentsTypeClassTblDocumentsTypeClassTable.ChildElements.Add(_trDocumentsTypeClassRow);
		}
	}
	}
}
