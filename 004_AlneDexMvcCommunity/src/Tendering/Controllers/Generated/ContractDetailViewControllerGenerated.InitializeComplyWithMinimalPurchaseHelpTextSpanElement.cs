/*
 * Builds on demand one section of a contract detail view's element tree: a help-text span for the
 * minimal purchase question, a conditional row asking about unrelated goods and services, a line
 * break, and a fieldset whose table holds a row about a court sentence. Each Initialize method
 * creates its element only while its backing field is null, sets controller, id, CSS class and
 * parent, then calls its children's Initialize methods and adds them in that order. A parent must
 * be built before its children, because each child copies the parent field into ParentElement when
 * it is created. Row and fieldset visibility are delegates that read the model when evaluated,
 * while field text is read from the model once, at build time.
 */
#region using directives
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using System.Web.UI;
using AlneDex.Mvc.Community;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Web;
using Fenlalio.CommonLibrary.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.Mvc.Community.Tendering.Models;


#endregion
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	/// Provides an abstract implementation for the ContractDetailView XAML view controller.
	/// </summary>
	public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
	{
		#region ComplyWithMinimalPurchaseHelpTextSpan
		/// <summary>
		/// Performs view building specific initialization of the _spnComplyWithMinimalPurchaseHelpTextSpan web control.
		/// </summary>
		public virtual void InitializeComplyWithMinimalPurchaseHelpTextSpanElement()
		{
			// The null check makes repeated calls harmless: once the span exists, later calls
			// leave the first instance and its settings untouched.
			if (this._spnComplyWithMinimalPurchaseHelpTextSpan == null)
			{
				// One wrapper instance serves as HelpText, Title and Text, so all three show the
				// same sentence and share a single object.
				StringValueWrapper bbValueWrapper1 = new StringValueWrapper(@"Decree 248 of 2021, obliges entities that manage public resources to acquire food purchased from small farmers and/or local peasant, family or community agriculture producers and their organizations, at least 30% of the budget allocated to the purchase of food.");
				// ParentElement takes whatever _tdComplyWithMinimalPurchaseFieldCell holds at this
				// moment, so the field cell has to be initialized first or the span ends up with a
				// null parent.
				this._spnComplyWithMinimalPurchaseHelpTextSpan = new MVCViewSpan(@"Community.Tendering.ContractDetailView.spnComplyWithMinimalPurchaseHelpTextSpan") {Controller = this, Id = @"spnComplyWithMinimalPurchaseHelpTextSpan", CssClass = @"DisplayInlineBlock", Width = new Unit(@"80%"), ParentElement = this._tdComplyWithMinimalPurchaseFieldCell, HelpText = bbValueWrapper1, Title = bbValueWrapper1, Text = bbValueWrapper1};
				// The attribute is written only when Text is a StringFormatValueWrapper; for any
				// other wrapper type, or null, the span gets no data-sentencevalues attribute.
				if (this._spnComplyWithMinimalPurchaseHelpTextSpan.Text is StringFormatValueWrapper)
				{
					List<object> bbValues1 = new List<object>();
					StringFormatValueWrapper bbValueWrapper2 = (StringFormatValueWrapper) this._spnComplyWithMinimalPurchaseHelpTextSpan.Text;
					foreach (IValueWrapper<string> bbValue1 in bbValueWrapper2.Values)
					{
						// Each format value becomes an object with an empty ContractDetail and an
						// Id equal to the value, or an empty string when HasValue is false; for
						// example, values "A" and an unset one give two entries with Id "A" and Id
						// "".
						bbValues1.Add(new { ContractDetail = string.Empty, Id = bbValue1.HasValue ? bbValue1.Value : string.Empty
							});
					}
					// The list is serialized as an HTML attribute value; if the wrapper has no
					// values, an empty list is serialized and the attribute is still set.
					this._spnComplyWithMinimalPurchaseHelpTextSpan.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(bbValues1);
				}
			}
		}
		#endregion
		#region ComplyWithMinimalPurchaseRowCell3
		/// <summary>
		/// Performs view building specific initialization of the _trComplyWithMinimalPurchaseRowTdCell3 web control.
		/// </summary>
		public virtual void InitializeComplyWithMinimalPurchaseRowCell3Element()
		{
			// Third column of the minimal purchase row, styled as a validation cell; it has no
			// child elements of its own.
			if (this._trComplyWithMinimalPurchaseRowTdCell3 == null)
			{
				this._trComplyWithMinimalPurchaseRowTdCell3 = new MVCViewTableCell() {Controller = this, Id = @"trComplyWithMinimalPurchaseRow_tdCell3", CssClass = @"Validation", ParentElement = this._trComplyWithMinimalPurchaseRow};
			}
		}
		#endregion
		#region HasItemsNotRelatedRow
		/// <summary>
		/// Performs view building specific initialization of the _trHasItemsNotRelatedRow web control.
		/// </summary>
		public virtual void InitializeHasItemsNotRelatedRowElement()
		{
			// Builds the row and then its three cells, so the row exists before each cell reads it
			// as its parent.
			if (this._trHasItemsNotRelatedRow == null)
			{
				// The visibility delegate runs when IsVisible is evaluated, not here; the row
				// shows only when ComplyWithMinimalPurchaseFromSmallProducers has a value whose
				// inner Value is true, so false or no value hides it.
				this._trHasItemsNotRelatedRow = new MVCViewTableRow() {Controller = this, Id = @"trHasItemsNotRelatedRow", IsVisible = new DelegateValueWrapper<bool?>(() => (base.Model.ContractDetail.Value.ComplyWithMinimalPurchaseFromSmallProducers.HasValue && base.Model.ContractDetail.Value.ComplyWithMinimalPurchaseFromSmallProducers != null && base.Model.ContractDetail.Value.ComplyWithMinimalPurchaseFromSmallProducers.Value.Value)), ParentElement = this._fdsComplyWithMinimalPurchaseTblComplyWithMinimalPurchaseTable};
				// The cell collection has to exist before the Add calls below; the order of the
				// Adds fixes the column order: label, field, validation.
				this._trHasItemsNotRelatedRow.Cells = new MVCViewTableCellCollection();
				// Each child initializer runs before its Add, because the child field stays null
				// until that initializer has run.
				this.InitializeHasItemsNotRelatedLabelCellElement();
				this._trHasItemsNotRelatedRow.Cells.Add(this._tdHasItemsNotRelatedLabelCell);
				this.InitializeHasItemsNotRelatedFieldCellElement();
				this._trHasItemsNotRelatedRow.Cells.Add(this._tdHasItemsNotRelatedFieldCell);
				this.InitializeHasItemsNotRelatedRowCell3Element();
				this._trHasItemsNotRelatedRow.Cells.Add(this._trHasItemsNotRelatedRowTdCell3);
			}
		}
		/// <summary>
		/// Performs view building specific initialization of the _tdHasItemsNotRelatedLabelCell web control.
		/// </summary>
		public virtual void InitializeHasItemsNotRelatedLabelCellElement()
		{
			if (this._tdHasItemsNotRelatedLabelCell == null)
			{
				// ChildElements is created in the initializer so the label can be added to it
				// immediately afterwards.
				this._tdHasItemsNotRelatedLabelCell = new MVCViewTableCell() {Controller = this, Id = @"tdHasItemsNotRelatedLabelCell", CssClass = @"Label", ParentElement = this._trHasItemsNotRelatedRow, ChildElements = new MVCViewElementCollection<MVCViewElement>()};
				this.InitializeHasItemsNotRelatedLabelElement();
				this._tdHasItemsNotRelatedLabelCell.ChildElements.Add(this._lblHasItemsNotRelatedLabel);
			}
		}
		/// <summary>
		/// Performs view building specific initialization of the _lblHasItemsNotRelatedLabel web control.
		/// </summary>
		public virtual void InitializeHasItemsNotRelatedLabelElement()
		{
			if (this._lblHasItemsNotRelatedLabel == null)
			{
				// Literal question text, used as help text, title and label text alike.
				StringValueWrapper bbValueWrapper1 = new StringValueWrapper(@"Are goods and services included that are not related to Article 2.20.1.1.3 of Decree 248 of 2021?");
				// AssociatedElementId must match the id given to the span in
				// InitializeHasItemsNotRelatedFieldElement; changing either id without the other
				// breaks the link between label and field.
				this._lblHasItemsNotRelatedLabel = new MVCViewLabel(@"Community.Tendering.ContractDetailView.lblHasItemsNotRelatedLabel") {Controller = this, Id = @"lblHasItemsNotRelatedLabel", ParentElement = this._tdHasItemsNotRelatedLabelCell, HelpText = bbValueWrapper1, Title = bbValueWrapper1, Text = bbValueWrapper1, AssociatedElementId = @"spnHasItemsNotRelatedField"};
				// Same sentence-values step as for the help-text span; it applies only when Text
				// is a StringFormatValueWrapper.
				if (this._lblHasItemsNotRelatedLabel.Text is StringFormatValueWrapper)
				{
					List<object> bbValues1 = new List<object>();
					StringFormatValueWrapper bbValueWrapper2 = (StringFormatValueWrapper) this._lblHasItemsNotRelatedLabel.Text;
					foreach (IValueWrapper<string> bbValue1 in bbValueWrapper2.Values)
					{
						bbValues1.Add(new { ContractDetail = string.Empty, Id = bbValue1.HasValue ? bbValue1.Value : string.Empty
							});
					}
					this._lblHasItemsNotRelatedLabel.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(bbValues1);
				}
			}
		}
		/// <summary>
		/// Performs view building specific initialization of the _tdHasItemsNotRelatedFieldCell web control.
		/// </summary>
		public virtual void InitializeHasItemsNotRelatedFieldCellElement()
		{
			if (this._tdHasItemsNotRelatedFieldCell == null)
			{
				// Field cell built with an empty child collection, which then receives the answer
				// span.
				this._tdHasItemsNotRelatedFieldCell = new MVCViewTableCell() {Controller = this, Id = @"tdHasItemsNotRelatedFieldCell", CssClass = @"Field", ParentElement = this._trHasItemsNotRelatedRow, ChildElements = new MVCViewElementCollection<MVCViewElement>()};
				this.InitializeHasItemsNotRelatedFieldElement();
				this._tdHasItemsNotRelatedFieldCell.ChildElements.Add(this._spnHasItemsNotRelatedField);
			}
		}
		/// <summary>
		/// Performs view building specific initialization of the _spnHasItemsNotRelatedField web control.
		/// </summary>
		public virtual void InitializeHasItemsNotRelatedFieldElement()
		{
			if (this._spnHasItemsNotRelatedField == null)
			{
				// The span carries the class Field both as CssClass and as InvisibleCssClass.
				this._spnHasItemsNotRelatedField = new MVCViewSpan() {Controller = this, Id = @"spnHasItemsNotRelatedField", CssClass = @"Field", InvisibleCssClass = @"Field", ParentElement = this._tdHasItemsNotRelatedFieldCell};
				// Text is chosen once, at build time: a true HasItemsNotRelatedToTheArticle gives
				// the Global.Actions.Yes translation with default "Yes", false gives
				// Global.Actions.No with default "No", and a missing ContractDetail or unset flag
				// gives null text.
				this._spnHasItemsNotRelatedField.Text = (base.Model.ContractDetail.HasValue && base.Model.ContractDetail.Value.HasItemsNotRelatedToTheArticle.HasValue ? (base.Model.ContractDetail.Value.HasItemsNotRelatedToTheArticle.Value.Value ? (new TranslatorValueWrapper{ScreenCode = @"Global.Actions.Yes", ScopeCode = SentenceTypeDataContract.all, DefaultValue = new StringValueWrapper(@"Yes")}) : ((new TranslatorValueWrapper{ScreenCode = @"Global.Actions.No", ScopeCode = SentenceTypeDataContract.all, DefaultValue = new StringValueWrapper(@"No")})) ) : null);
				// Text here is either a TranslatorValueWrapper or null, and null never passes the
				// is check, so for an unset flag no attribute is added.
				if (this._spnHasItemsNotRelatedField.Text is StringFormatValueWrapper)
				{
					List<object> bbValues1 = new List<object>();
					StringFormatValueWrapper bbValueWrapper1 = (StringFormatValueWrapper) this._spnHasItemsNotRelatedField.Text;
					foreach (IValueWrapper<string> bbValue1 in bbValueWrapper1.Values)
					{
						bbValues1.Add(new { ContractDetail = string.Empty, Id = bbValue1.HasValue ? bbValue1.Value : string.Empty
							});
					}
					this._spnHasItemsNotRelatedField.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(bbValues1);
				}
			}
		}
		/// <summary>
		/// Performs view building specific initialization of the _trHasItemsNotRelatedRowTdCell3 web control.
		/// </summary>
		public virtual void InitializeHasItemsNotRelatedRowCell3Element()
		{
			if (this._trHasItemsNotRelatedRowTdCell3 == null)
			{
				// Validation cell for the unrelated-items row, parented to the row built in
				// InitializeHasItemsNotRelatedRowElement.
				this._trHasItemsNotRelatedRowTdCell3 = new MVCViewTableCell() {Controller = this, Id = @"trHasItemsNotRelatedRow_tdCell3", CssClass = @"Validation", ParentElement = this._trHasItemsNotRelatedRow};
			}
		}
		#endregion
		#region ContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1BrkComplyWithMinimalPurchaseBreak
		/// <summary>
		/// Performs view building specific initialization of the _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1BrkComplyWithMinimalPurchaseBreak web control.
		/// </summary>
		public virtual void InitializeContainerContentRowCell1FormContractConditionsRowCell1ComplyWithMinimalPurchaseBreakElement()
		{
			if (this._tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1BrkComplyWithMinimalPurchaseBreak == null)
			{
				// The break sits directly under the contract conditions cell and takes that cell's
				// field as its parent, so the cell must already exist.
				this._tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1BrkComplyWithMinimalPurchaseBreak = new MVCViewBreakline() {Controller = this, Id = @"tblContainer_trContentRow_tdCell1_tblForm_trContractConditionsRow_tdCell1_brkComplyWithMinimalPurchaseBreak", ParentElement = this._tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1};
			}
		}
		#endregion
		#region ProcessAssociatedWithSentenceT302
		/// <summary>
		/// Performs view building specific initialization of the _fdsProcessAssociatedWithSentenceT302 web control.
		/// </summary>
		public virtual void InitializeProcessAssociatedWithSentenceT302Element()
		{
			if (this._fdsProcessAssociatedWithSentenceT302 == null)
			{
				// Literal legend text, assigned to the fieldset after construction.
				StringValueWrapper bbValueWrapper1 = new StringValueWrapper(@"Sentencia T-302 de 2017");
				// The fieldset is visible whenever ProcessAssociatedWithSentenceT302 has any
				// value, true or false; only an unset value hides it, and the delegate is
				// re-evaluated on each read of IsVisible.
				this._fdsProcessAssociatedWithSentenceT302 = new MVCViewFieldSet(@"Community.Tendering.ContractDetailView.fdsProcessAssociatedWithSentenceT302") {Controller = this, Id = @"fdsProcessAssociatedWithSentenceT302", IsVisible = new DelegateValueWrapper<bool?>(() => (base.Model.ContractDetail.Value.ProcessAssociatedWithSentenceT302.HasValue)), ParentElement = this._tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1, SentenceCode = @"Community.Tendering.ContractDetailView.fdsProcessAssociatedWithSentenceT302"};
				this._fdsProcessAssociatedWithSentenceT302.Legend = bbValueWrapper1;
				// The child collection is created before the table initializer, which needs the
				// fieldset as parent and the collection as target.
				this._fdsProcessAssociatedWithSentenceT302.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeProcessAssociatedWithSentenceT302ProcessAssociatedWithSentenceT302TableElement();
				this._fdsProcessAssociatedWithSentenceT302.ChildElements.Add(this._fdsProcessAssociatedWithSentenceT302TblProcessAssociatedWithSentenceT302Table);
			}
		}
		/// <summary>
		/// Performs view building specific initialization of the _fdsProcessAssociatedWithSentenceT302TblProcessAssociatedWithSentenceT302Table web control.
		/// </summary>
		public virtual void InitializeProcessAssociatedWithSentenceT302ProcessAssociatedWithSentenceT302TableElement()
		{
			if (this._fdsProcessAssociatedWithSentenceT302TblProcessAssociatedWithSentenceT302Table == null)
			{
				// The table gets the class Form and ends up with a single row as its child.
				this._fdsProcessAssociatedWithSentenceT302TblProcessAssociatedWithSentenceT302Table = new MVCViewTable() {Controller = this, Id = @"fdsProcessAssociatedWithSentenceT302_tblProcessAssociatedWithSentenceT302Table", CssClass = @"Form", ParentElement = this._fdsProcessAssociatedWithSentenceT302, ChildElements = new MVCViewElementCollection<MVCViewElement>()};
				this.InitializeProcessAssociatedWithSentenceT302RowElement();
				this._fdsProcessAssociatedWithSentenceT302TblProcessAssociatedWithSentenceT302Table.ChildElements.Add(this._trProcessAssociatedWithSentenceT302Row);
			}
		}
		/// <summary>
		/// Performs view building specific initialization of the _trProcessAssociatedWithSentenceT302Row web control.
		/// </summary>
		public virtual void InitializeProcessAssociatedWithSentenceT302RowElement()
		{
			if (this._trProcessAssociatedWithSentenceT302Row == null)
			{
				// The row sets no IsVisible of its own; whether it shows is left to the fieldset
				// above it.
				this._trProcessAssociatedWithSentenceT302Row = new MVCViewTableRow() {Controller = this, Id = @"trProcessAssociatedWithSentenceT302Row", ParentElement = this._fdsProcessAssociatedWithSentenceT302TblProcessAssociatedWithSentenceT302Table};
				this._trProcessAssociatedWithSentenceT302Row.Cells = new MVCViewTableCellCollection();
				// Same three-cell pattern as the other rows: label, field, then validation cell,
				// added in this order.
				this.InitializeProcessAssociatedWithSentenceT302LabelCellElement();
				this._trProcessAssociatedWithSentenceT302Row.Cells.Add(this._tdProcessAssociatedWithSentenceT302LabelCell);
				this.InitializeProcessAssociatedWithSentenceT302FieldCellElement();
				this._trProcessAssociatedWithSentenceT302Row.Cells.Add(this._tdProcessAssociatedWithSentenceT302FieldCell);
				this.InitializeProcessAssociatedWithSentenceT302RowCell3Element();
				this._trProcessAssociatedWithSentenceT302Row.Cells.Add(this._trProcessAssociatedWithSentenceT302RowTdCell3);
			}
		}
		/// <summary>
		/// Performs view building specific initialization of the _tdProcessAssociatedWithSentenceT302LabelCell web control.
		/// </summary>
		public virtual void InitializeProcessAssociatedWithSentenceT302LabelCellElement()
		{
			if (this._tdProcessAssociatedWithSentenceT302LabelCell == null)
			{
				// The label cell has to be created before
				// InitializeProcessAssociatedWithSentenceT302LabelElement runs, since the label
				// copies this field as its parent.
				this._tdProcessAssociatedWithSentenceT302LabelCell = new MVCViewTableCell() {Controller = this, Id = @"tdProcessAssociatedWithSentenceT302LabelCell", CssClass = @"Label", ParentElement = this._trProcessAssociatedWithSentenceT302Row, ChildElements = new MVCViewElementCollection<MVCViewElement>()};
				this.InitializeProcessAssociatedWithSentenceT302LabelElement();
				this._tdProcessAssociatedWithSentenceT302LabelCell.ChildElements.Add(this._lblProcessAssociatedWithSentenceT302Label);
			}
		}
		/// <summary>
		/// Performs view building specific initialization of the _lblProcessAssociatedWithSentenceT302Label web control.
		/// </summary>
		public virtual void InitializeProcessAssociatedWithSentenceT302LabelElement()
		{
			if (this._lblProcessAssociatedWithSentenceT302Label == null)
			{
				// Literal label text, shared by help text, title and text.
				StringValueWrapper bbValueWrapper1 = new StringValueWrapper(@"Process associated with the orders issued by the Constitutional Court in Sentence T-302 of 2017");
				// Unlike the unrelated-items label, this label sets no AssociatedElementId.
				this._lblProcessAssociatedWithSentenceT302Label = new MVCViewLabel(@"Community.Tendering.ContractDetailView.lblProcessAssociatedWithSentenceT302Label") {Controller = this, Id = @"lblProcessAssociatedWithSentenceT302Label", ParentElement = this._tdProcessAssociatedWithSentenceT302LabelCell, HelpText = bbValueWrapper1, Title = bbValueWrapper1, Text = bbValueWrapper1};
				// Sentence-values step again: only a StringFormatValueWrapper text produces the
				// data-sentencevalues attribute, with one entry per format value.
				if (this._lblProcessAssociatedWithSentenceT302Label.Text is StringFormatValueWrapper)
				{
					List<object> bbValues1 = new List<object>();
					StringFormatValueWrapper bbValueWrapper2 = (StringFormatValueWrapper) this._lblProcessAssociatedWithSentenceT302Label.Text;
					foreach (IValueWrapper<string> bbValue1 in bbValueWrapper2.Values)
					{
						bbValues1.Add(new { ContractDetail = string.Empty, Id = bbValue1.HasValue ? bbValue1.Value : string.Empty
							});
					}
					this._lblProcessAssociatedWithSentenceT302Label.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(bbValues1);
				}
			}
		}
		#endregion
		#region Cleanup
		#endregion
	}
}
