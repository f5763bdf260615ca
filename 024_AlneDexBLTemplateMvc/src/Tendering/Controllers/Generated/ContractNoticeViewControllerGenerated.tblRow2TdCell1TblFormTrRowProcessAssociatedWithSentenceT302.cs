/*
 * Builds, on demand, the view elements for one section of a screen: a container table row holding
 * a fieldset whose inner form table has one row of label, field and validation cells, plus the
 * Yes/No text span and validation cell of a neighbouring row. Each Initialize method creates its
 * element only while the backing field is still null, sets Controller, Id and ParentElement, and
 * then calls its children's initializers and adds the results to its own collection. Each child
 * reads its parent's field as ParentElement, so the chain must be entered from the outermost
 * initializer down. Displayed text comes from the model's CurrentNotice or from sentence codes
 * with fixed default strings.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewModels.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MetaModels.CommonMetaModel;
using Fenlalio.CommonLibrary.MetaModels.Components;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.ReferenceData.Mvc.Services;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.Constants;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Constants;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Community.Models.Common;
using AlneDex.Mvc.Community.Models.Generated;
using AlneDex.Mvc.Community.Tendering.Helpers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;

using AlneDex.ReferenceData.Mvc.Client.Services;
using AlneDex.DataSheetManager;
using AlneDex.Services.Community.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.ReferenceData.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	///     Controller for the Notices Detail Screen
	/// </summary>
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{

		#region Private Properties
		/// <summary>
		/// Backing fields for the elements built below. Each stays null until its initializer runs,
		/// and that null is the only marker the initializers use to tell whether an element has
		/// been built.
		/// </summary>
		protected MVCViewTableRow _tblContainerTrRow2TdCell1TblFormTrRowProcessAssociatedWithSentenceT302;
		protected MVCViewTableCell _tblContainerTrRow2TdCell1TblFormTrRowProcessAssociatedWithSentenceT302TdCell1;
		/// <summary>
		/// Fieldset that wraps the inner form table; it is the only child added to the container
		/// row's first cell.
		/// </summary>
		protected MVCViewFieldSet _fdsProcessAssociatedWithSentenceT302;
		protected MVCViewTable _fdsProcessAssociatedWithSentenceT302TblProcessAssociatedWithSentenceT302Table;
		protected MVCViewTableRow _trProcessAssociatedWithSentenceT302Row;
		protected MVCViewTableCell _tdProcessAssociatedWithSentenceT302LabelCell;
		protected MVCViewLabel _lblProcessAssociatedWithSentenceT302Label;
		protected MVCViewTableCell _tdProcessAssociatedWithSentenceT302FieldCell;
		/// <summary>
		/// Spans for the true and false renderings of the value, added to the field cell in that
		/// order, true first.
		/// </summary>
		protected MVCViewSpan _spnProcessAssociatedWithSentenceT302FieldTrue;
		protected MVCViewSpan _spnProcessAssociatedWithSentenceT302FieldFalse;
		protected MVCViewSpan _spnProcessAssociatedWithSentenceT302HelpTextSpan;
		/// <summary>
		/// Third cell of the inner row, added after the label and field cells.
		/// </summary>
		protected MVCViewTableCell _trProcessAssociatedWithSentenceT302RowTdCell3;

        #endregion Private Properties

		#region HasItemsNotRelatedField_Generated

		
		/// <summary>
		///     Initializes the HasItemsNotRelatedField element
		/// </summary>
		public virtual void InitializeHasItemsNotRelatedFieldElement()
		{
			// The null check makes repeated calls harmless: a second call keeps the first span and
			// does not recompute its Text from the model.
			if (this._spnHasItemsNotRelatedField == null)
			{
				// The same class is given for both CssClass and InvisibleCssClass, so the class
				// name does not change between the two states. ParentElement is read here, so the
				// field cell must already exist when this runs.
				this._spnHasItemsNotRelatedField = new MVCViewSpan((string)null)
				{
					Controller = this, 
					Id = "spnHasItemsNotRelatedField", 
					CssClass = "Field", 
					InvisibleCssClass = "Field", 
					ParentElement = this._tdHasItemsNotRelatedFieldCell
				};

				// Text is chosen once, at construction. When CurrentNotice has a value and
				// HasItemsNotRelatedToTheArticle has a value, its inner boolean picks the wrapper:
				// true gives screen code Global.Actions.Yes with default Yes, false gives
				// Global.Actions.No with default No. If either value is missing, Text is null and
				// the span has no text.
				this._spnHasItemsNotRelatedField.Text = this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.HasItemsNotRelatedToTheArticle.HasValue ? (this.Model.CurrentNotice.Value.HasItemsNotRelatedToTheArticle.Value.Value ? new TranslatorValueWrapper()
				{
					ScreenCode = "Global.Actions.Yes", 
					ScopeCode = SentenceTypeDataContract.Action, 
					DefaultValue = new StringValueWrapper("Yes")
				} : new TranslatorValueWrapper()
				{
					ScreenCode = "Global.Actions.No", 
					ScopeCode = SentenceTypeDataContract.Action, 
					DefaultValue = new StringValueWrapper("No")
				}) : null;

				// Only text that is a StringFormatValueWrapper gets a data-sentencevalues
				// attribute. A null Text fails the is test, so the missing-value case skips this
				// block.
				if (this._spnHasItemsNotRelatedField.Text is StringFormatValueWrapper)
				{
					// Each format value becomes a pair with an empty Key, in the order the wrapper
					// yields them. A value without HasValue is sent as an empty string, so the
					// list length always equals the number of format values. For example, two
					// values where the second is missing serialize as pairs whose values are the
					// first string and an empty string.
					List<object> objValuesList = new List<object>();
					StringFormatValueWrapper txt = this._spnHasItemsNotRelatedField.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<string> val in txt.Values)
					{
						objValuesList.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
					}
					// The list is serialized with the HTML-attribute helper and stored under the
					// element's Attributes, where a client script can read the substitution
					// values.
					this._spnHasItemsNotRelatedField.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objValuesList);
				}
			}
		}

		#endregion

		#region HasItemsNotRelatedRowCell3_Generated
        
		/// <summary>
		///     Initializes the HasItemsNotRelatedRowCell3 element
		/// </summary>
		public virtual void InitializeHasItemsNotRelatedRowCell3Element()
		{
			// The validation cell for the neighbouring row is created at most once. Its parent is
			// _trHasItemsNotRelatedRow, which should be built before this runs.
			if (this._trHasItemsNotRelatedRowTdCell3 == null)
			{
				// The Validation class marks this as the third, validation cell of the row.
				this._trHasItemsNotRelatedRowTdCell3 = new MVCViewTableCell((string)null)
				{
					Controller = this, 
					Id = "trHasItemsNotRelatedRow_tdCell3", 
					CssClass = "Validation", 
					ParentElement = this._trHasItemsNotRelatedRow
				};
			}
		}

		#endregion

		#region ContainerRow2Cell1FormRowProcessAssociatedWithSentenceT302_Generated
        			
		/// <summary>
		///     Initializes the ContainerRow2Cell1FormRowProcessAssociatedWithSentenceT302 element
		/// </summary>
		public virtual void InitializeContainerRow2Cell1FormRowProcessAssociatedWithSentenceT302Element()
		{
			// Entry point of the section's chain. Everything beneath this row is built through it
			// when it runs first.
			if (this._tblContainerTrRow2TdCell1TblFormTrRowProcessAssociatedWithSentenceT302 == null)
			{
				// The row must be assigned to its field before the cell initializer runs, because
				// that cell takes this field as its ParentElement.
				this._tblContainerTrRow2TdCell1TblFormTrRowProcessAssociatedWithSentenceT302 = new MVCViewTableRow((string)null)
				{
					Controller = this, 
					Id = "tblContainer_trRow2_tdCell1_tblForm_trRowProcessAssociatedWithSentenceT302", 
					IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.ProcessAssociatedWithSentenceT302.HasValue), 
					ParentElement = this._tblContainerTrRow2TdCell1TblForm
				};

				// 
				// _tblContainerTrRow2TdCell1TblFormTrRowProcessAssociatedWithSentenceT302
				// 
				this._tblContainerTrRow2TdCell1TblFormTrRowProcessAssociatedWithSentenceT302.Cells = new MVCViewTableCellCollection();
				// Builds the single cell of this row, which then builds the fieldset beneath it.
				this.InitializeContainerRow2Cell1FormRowProcessAssociatedWithSentenceT302Cell1Element();
				this._tblContainerTrRow2TdCell1TblFormTrRowProcessAssociatedWithSentenceT302.Cells.Add(this._tblContainerTrRow2TdCell1TblFormTrRowProcessAssociatedWithSentenceT302TdCell1);
			}
		}
        		
		/// <summary>
		///     Initializes the ContainerRow2Cell1FormRowProcessAssociatedWithSentenceT302Cell1 element
		/// </summary>
		public virtual void InitializeContainerRow2Cell1FormRowProcessAssociatedWithSentenceT302Cell1Element()
		{
			// If this initializer ran before the row existed, the cell would keep a null
			// ParentElement, and the later row initializer would not rebuild it because the field
			// is no longer null.
			if (this._tblContainerTrRow2TdCell1TblFormTrRowProcessAssociatedWithSentenceT302TdCell1 == null)
			{
				this._tblContainerTrRow2TdCell1TblFormTrRowProcessAssociatedWithSentenceT302TdCell1 = new MVCViewTableCell((string)null)
				{
					Controller = this, 
					Id = "tblContainer_trRow2_tdCell1_tblForm_trRowProcessAssociatedWithSentenceT302_tdCell1", 
					ParentElement = this._tblContainerTrRow2TdCell1TblFormTrRowProcessAssociatedWithSentenceT302
				};

				// 
				// _tblContainerTrRow2TdCell1TblFormTrRowProcessAssociatedWithSentenceT302TdCell1
				// 
				this._tblContainerTrRow2TdCell1TblFormTrRowProcessAssociatedWithSentenceT302TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The cell field is already assigned here, so the fieldset receives a non-null
				// parent.
				this.InitializeProcessAssociatedWithSentenceT302Element();
				this._tblContainerTrRow2TdCell1TblFormTrRowProcessAssociatedWithSentenceT302TdCell1.ChildElements.Add(this._fdsProcessAssociatedWithSentenceT302);
			}
		}

		#endregion

		#region ProcessAssociatedWithSentenceT302_Generated
        
		/// <summary>
		///     Initializes the ProcessAssociatedWithSentenceT302 element
		/// </summary>
		public virtual void InitializeProcessAssociatedWithSentenceT302Element()
		{
			// The fieldset is created once and holds the only inner table of this section.
			if (this._fdsProcessAssociatedWithSentenceT302 == null)
			{
				// The same sentence code is passed to the constructor and also set as
				// SentenceCode.
				this._fdsProcessAssociatedWithSentenceT302 = new MVCViewFieldSet("BusinessLine.Tendering.ContractNoticeView.fdsProcessAssociatedWithSentenceT302")
				{
					Controller = this, 
					Id = "fdsProcessAssociatedWithSentenceT302", 
					ParentElement = this._tblContainerTrRow2TdCell1TblFormTrRowProcessAssociatedWithSentenceT302TdCell1, 
					SentenceCode = "BusinessLine.Tendering.ContractNoticeView.fdsProcessAssociatedWithSentenceT302"
				};

				// 
				// _fdsProcessAssociatedWithSentenceT302
				// 
				this._fdsProcessAssociatedWithSentenceT302.Legend = new StringValueWrapper("Sentencia T-302 de 2017");
				// The fieldset's child collection is created before its table is built and added,
				// and it receives exactly one table.
				this._fdsProcessAssociatedWithSentenceT302.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeProcessAssociatedWithSentenceT302ProcessAssociatedWithSentenceT302TableElement();
				this._fdsProcessAssociatedWithSentenceT302.ChildElements.Add(this._fdsProcessAssociatedWithSentenceT302TblProcessAssociatedWithSentenceT302Table);
			}
		}
        
		/// <summary>
		///     Initializes the ProcessAssociatedWithSentenceT302ProcessAssociatedWithSentenceT302Table element
		/// </summary>
		public virtual void InitializeProcessAssociatedWithSentenceT302ProcessAssociatedWithSentenceT302TableElement()
		{
			// Inner form table of the fieldset, with the Form class and a single row.
			if (this._fdsProcessAssociatedWithSentenceT302TblProcessAssociatedWithSentenceT302Table == null)
			{
				this._fdsProcessAssociatedWithSentenceT302TblProcessAssociatedWithSentenceT302Table = new MVCViewTable((string)null)
				{
					Controller = this, 
					Id = "fdsProcessAssociatedWithSentenceT302_tblProcessAssociatedWithSentenceT302Table", 
					CssClass = "Form", 
					ParentElement = this._fdsProcessAssociatedWithSentenceT302
				};

				// 
				// _fdsProcessAssociatedWithSentenceT302TblProcessAssociatedWithSentenceT302Table
				// 
				this._fdsProcessAssociatedWithSentenceT302TblProcessAssociatedWithSentenceT302Table.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Builds the one data row, which in turn builds its three cells.
				this.InitializeProcessAssociatedWithSentenceT302RowElement();
				this._fdsProcessAssociatedWithSentenceT302TblProcessAssociatedWithSentenceT302Table.ChildElements.Add(this._trProcessAssociatedWithSentenceT302Row);
			}
		}
        
		/// <summary>
		///     Initializes the ProcessAssociatedWithSentenceT302Row element
		/// </summary>
		public virtual void InitializeProcessAssociatedWithSentenceT302RowElement()
		{
			// The inner data row, created once, whose parent is the fieldset's table.
			if (this._trProcessAssociatedWithSentenceT302Row == null)
			{
				this._trProcessAssociatedWithSentenceT302Row = new MVCViewTableRow((string)null)
				{
					Controller = this, 
					Id = "trProcessAssociatedWithSentenceT302Row", 
					ParentElement = this._fdsProcessAssociatedWithSentenceT302TblProcessAssociatedWithSentenceT302Table
				};

				// 
				// _trProcessAssociatedWithSentenceT302Row
				// 
				this._trProcessAssociatedWithSentenceT302Row.Cells = new MVCViewTableCellCollection();
				// Cells are added in the order label, field, validation cell, and that order sets
				// the column order. Each initializer runs just before its Add, so the added field
				// is never still null.
				this.InitializeProcessAssociatedWithSentenceT302LabelCellElement();
				this._trProcessAssociatedWithSentenceT302Row.Cells.Add(this._tdProcessAssociatedWithSentenceT302LabelCell);
				this.InitializeProcessAssociatedWithSentenceT302FieldCellElement();
				this._trProcessAssociatedWithSentenceT302Row.Cells.Add(this._tdProcessAssociatedWithSentenceT302FieldCell);
				this.InitializeProcessAssociatedWithSentenceT302RowCell3Element();
				this._trProcessAssociatedWithSentenceT302Row.Cells.Add(this._trProcessAssociatedWithSentenceT302RowTdCell3);
			}
		}
        
		/// <summary>
		///     Initializes the ProcessAssociatedWithSentenceT302LabelCell element
		/// </summary>
		public virtual void InitializeProcessAssociatedWithSentenceT302LabelCellElement()
		{
			// The label cell has the Label class and contains only the label element.
			if (this._tdProcessAssociatedWithSentenceT302LabelCell == null)
			{
				this._tdProcessAssociatedWithSentenceT302LabelCell = new MVCViewTableCell((string)null)
				{
					Controller = this, 
					Id = "tdProcessAssociatedWithSentenceT302LabelCell", 
					CssClass = "Label", 
					ParentElement = this._trProcessAssociatedWithSentenceT302Row
				};

				// 
				// _tdProcessAssociatedWithSentenceT302LabelCell
				// 
				this._tdProcessAssociatedWithSentenceT302LabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label's ParentElement is this cell, which is assigned just above.
				this.InitializeProcessAssociatedWithSentenceT302LabelElement();
				this._tdProcessAssociatedWithSentenceT302LabelCell.ChildElements.Add(this._lblProcessAssociatedWithSentenceT302Label);
			}
		}
        
		/// <summary>
		///     Initializes the ProcessAssociatedWithSentenceT302Label element
		/// </summary>
		public virtual void InitializeProcessAssociatedWithSentenceT302LabelElement()
		{
			if (this._lblProcessAssociatedWithSentenceT302Label == null)
			{
                // A single wrapper instance is used as HelpText, Title and Text, so all three show
                // the same sentence.
                StringValueWrapper processAssociatedWithSentenceT302HelpTextExpression = new StringValueWrapper("Process associated with the orders issued by the Constitutional Court in Sentence T-302 of 2017");

				// The constructor receives the label's sentence code, while the wrapper's fixed
				// English sentence serves as the text given to the label.
				this._lblProcessAssociatedWithSentenceT302Label = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblProcessAssociatedWithSentenceT302Label")
				{
					Controller = this, 
					Id = "lblProcessAssociatedWithSentenceT302Label", 
					ParentElement = this._tdProcessAssociatedWithSentenceT302LabelCell, 
					HelpText = processAssociatedWithSentenceT302HelpTextExpression, 
					Title = processAssociatedWithSentenceT302HelpTextExpression, 
					Text = processAssociatedWithSentenceT302HelpTextExpression
				};

				// This is the same format-value step as in the span above. It applies only if the
				// label text is a StringFormatValueWrapper.
				if (this._lblProcessAssociatedWithSentenceT302Label.Text is StringFormatValueWrapper)
				{
					List<object> objValuesList = new List<object>();
					StringFormatValueWrapper txt = this._lblProcessAssociatedWithSentenceT302Label.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<string> val in txt.Values)
					{
						// A missing value becomes an empty string, so the list length equals the
						// number of format values.
						objValuesList.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
					}
					// The serialized pairs are stored as the label's data-sentencevalues
					// attribute.
					this._lblProcessAssociatedWithSentenceT302Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objValuesList);
				}
			}
		}
        
		/// <summary>
		///     Initializes the ProcessAssociatedWithSentenceT302FieldCell element
		/// </summary>
		public virtual void InitializeProcessAssociatedWithSentenceT302FieldCellElement()
		{
			// The field cell has the Field class and holds the value spans and the help text span.
			if (this._tdProcessAssociatedWithSentenceT302FieldCell == null)
			{
				this._tdProcessAssociatedWithSentenceT302FieldCell = new MVCViewTableCell((string)null)
				{
					Controller = this, 
					Id = "tdProcessAssociatedWithSentenceT302FieldCell", 
					CssClass = "Field", 
					ParentElement = this._trProcessAssociatedWithSentenceT302Row
				};

				// 
				// _tdProcessAssociatedWithSentenceT302FieldCell
				// 
				this._tdProcessAssociatedWithSentenceT302FieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The true span, the false span and the help text span are added in that order,
				// and each is built just before its Add so that this cell is already set as its
				// parent.
				this.InitializeProcessAssociatedWithSentenceT302FieldTrueElement();
				this._tdProcessAssociatedWithSentenceT302FieldCell.ChildElements.Add(this._spnProcessAssociatedWithSentenceT302FieldTrue);
				this.InitializeProcessAssociatedWithSentenceT302FieldFalseElement();
				this._tdProcessAssociatedWithSentenceT302FieldCell.ChildElements.Add(this._spnProcessAssociatedWithSentenceT302FieldFalse);
				// The help text span is added last, after both value spans.
				this.InitializeProcessAssociatedWithSentenceT302HelpTextSpanElement();
				this._tdProcessAssociatedWithSentenceT302FieldCell.ChildElements.Add(this._spnProcessAssociatedWithSentenceT302HelpTextSpan);
			}
		}

		#endregion
	}
}
