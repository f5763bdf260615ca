/*
 * Builds, on first use, the view elements for one row of the opportunity detail page: a table cell
 * holding a fieldset, which holds a one-row form table with label, field and validation cells.
 * Each Initialize method creates its element only while its backing field is null, links it to its
 * parent field and this controller, then calls each child's initializer and adds that child to its
 * own collection. Calling the top method therefore builds the whole subtree once, and later calls
 * return without change. Parents assign their field before calling child initializers, so each
 * child's ParentElement refers to the finished parent object.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.ServiceProvider;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.StarterSTS.Lib;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDetailControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<OpportunityDetailModel>
	{

		/// <summary>
		/// Entry point for this subtree; each nested initializer runs through here, so after this
		/// call every backing field in this file is set.
		/// </summary>
		public virtual void InitializeContainerRowContentCell1TableContentRowProcessAssociatedWithSentenceT302Cell1Element()
		{
			// The null check makes the method idempotent: a second call neither rebuilds the cell
			// nor adds the fieldset twice.
			if (_tblContainerTrRowContentTdCell1TblTableContentTrRowProcessAssociatedWithSentenceT302TdCell1 == null)
			{
				// ParentElement is read from the row field at this moment, so the row must already
				// be built or this cell gets a null parent.
				_tblContainerTrRowContentTdCell1TblTableContentTrRowProcessAssociatedWithSentenceT302TdCell1 = new MVCViewTableCell(null)
				{
					Controller = (MVCControllerBase)this,
					Id = "tblContainer_trRowContent_tdCell1_tblTableContent_trRowProcessAssociatedWithSentenceT302_tdCell1",
					ParentElement = _tblContainerTrRowContentTdCell1TblTableContentTrRowProcessAssociatedWithSentenceT302,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
				// Runs after the cell field is assigned so the fieldset can take this cell as its
				// ParentElement.
				InitializeProcessAssociatedWithSentenceT302Element();
				// Adds the field, not a return value; the initializer just called guarantees it is
				// non-null here.
				_tblContainerTrRowContentTdCell1TblTableContentTrRowProcessAssociatedWithSentenceT302TdCell1.ChildElements.Add(_fdsProcessAssociatedWithSentenceT302);
			}
		}

		/// <summary>
		/// Creates the fieldset with a fixed legend and the form table as its only child.
		/// </summary>
		public virtual void InitializeProcessAssociatedWithSentenceT302Element()
		{
			if (_fdsProcessAssociatedWithSentenceT302 == null)
			{
				// The legend is a constant wrapper, so its text does not depend on the model.
				StringValueWrapper legend_expr = new StringValueWrapper("Sentencia T-302 de 2017");
				// The same sentence code literal goes to both the constructor and SentenceCode.
				_fdsProcessAssociatedWithSentenceT302 = new MVCViewFieldSet("Community.Tendering.OpportunityDetail.fdsProcessAssociatedWithSentenceT302")
				{
					Controller = (MVCControllerBase)this,
					Id = "fdsProcessAssociatedWithSentenceT302",
					ParentElement = _tblContainerTrRowContentTdCell1TblTableContentTrRowProcessAssociatedWithSentenceT302TdCell1,
                    SentenceCode = "Community.Tendering.OpportunityDetail.fdsProcessAssociatedWithSentenceT302",
                    Legend = legend_expr,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
				// Builds the table, which in turn builds the row and its three cells, before the
				// table is added below.
				InitializeProcessAssociatedWithSentenceT302ProcessAssociatedWithSentenceT302TableElement();
				_fdsProcessAssociatedWithSentenceT302.ChildElements.Add(_fdsProcessAssociatedWithSentenceT302TblProcessAssociatedWithSentenceT302Table);
			}
		}

		/// <summary>
		/// The table carries the Form CSS class and holds exactly one row.
		/// </summary>
		public virtual void InitializeProcessAssociatedWithSentenceT302ProcessAssociatedWithSentenceT302TableElement()
		{
			if (_fdsProcessAssociatedWithSentenceT302TblProcessAssociatedWithSentenceT302Table == null)
			{
				_fdsProcessAssociatedWithSentenceT302TblProcessAssociatedWithSentenceT302Table = new MVCViewTable(null)
				{
					Controller = (MVCControllerBase)this,
					Id = "fdsProcessAssociatedWithSentenceT302_tblProcessAssociatedWithSentenceT302Table",
					CssClass = "Form",
					ParentElement = _fdsProcessAssociatedWithSentenceT302,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
				// Row construction happens only after the table field is set, so the row's
				// ParentElement is this table.
				InitializeProcessAssociatedWithSentenceT302RowElement();
				_fdsProcessAssociatedWithSentenceT302TblProcessAssociatedWithSentenceT302Table.ChildElements.Add(_trProcessAssociatedWithSentenceT302Row);
			}
		}

		/// <summary>
		/// The row gets a cell collection rather than ChildElements; cells are added to Cells only.
		/// </summary>
		public virtual void InitializeProcessAssociatedWithSentenceT302RowElement()
		{
			if (_trProcessAssociatedWithSentenceT302Row == null)
			{
				_trProcessAssociatedWithSentenceT302Row = new MVCViewTableRow(null)
				{
					Controller = (MVCControllerBase)this,
					Id = "trProcessAssociatedWithSentenceT302Row",
					ParentElement = _fdsProcessAssociatedWithSentenceT302TblProcessAssociatedWithSentenceT302Table,
                    Cells = new MVCViewTableCellCollection()
                };
				// Cells are added in the order label, field, validation, which is the order they
				// hold in the collection.
				InitializeProcessAssociatedWithSentenceT302LabelCellElement();
				_trProcessAssociatedWithSentenceT302Row.Cells.Add(_tdProcessAssociatedWithSentenceT302LabelCell);
				InitializeProcessAssociatedWithSentenceT302FieldCellElement();
				_trProcessAssociatedWithSentenceT302Row.Cells.Add(_tdProcessAssociatedWithSentenceT302FieldCell);
				// The validation cell is built with no children, so this adds an empty cell.
				InitializeProcessAssociatedWithSentenceT302RowCell3Element();
				_trProcessAssociatedWithSentenceT302Row.Cells.Add(_trProcessAssociatedWithSentenceT302RowTdCell3);
			}
		}

		/// <summary>
		/// Label cell with the Label CSS class wrapping the single label element.
		/// </summary>
		public virtual void InitializeProcessAssociatedWithSentenceT302LabelCellElement()
		{
			if (_tdProcessAssociatedWithSentenceT302LabelCell == null)
			{
				_tdProcessAssociatedWithSentenceT302LabelCell = new MVCViewTableCell(null)
				{
					Controller = (MVCControllerBase)this,
					Id = "tdProcessAssociatedWithSentenceT302LabelCell",
					CssClass = "Label",
					ParentElement = _trProcessAssociatedWithSentenceT302Row,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
				InitializeProcessAssociatedWithSentenceT302LabelElement();
				_tdProcessAssociatedWithSentenceT302LabelCell.ChildElements.Add(_lblProcessAssociatedWithSentenceT302Label);
			}
		}

		/// <summary>
		/// The same wrapper instance is assigned to HelpText, Title and Text, so all three show one
		/// string.
		/// </summary>
		public virtual void InitializeProcessAssociatedWithSentenceT302LabelElement()
		{
			if (_lblProcessAssociatedWithSentenceT302Label == null)
			{
				StringValueWrapper processassociatedwithsentencet302label_expr = new StringValueWrapper("Process associated with the orders issued by the Constitutional Court in Sentence T-302 of 2017");
				_lblProcessAssociatedWithSentenceT302Label = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblProcessAssociatedWithSentenceT302Label")
				{
					Controller = (MVCControllerBase)this,
					Id = "lblProcessAssociatedWithSentenceT302Label",
					ParentElement = _tdProcessAssociatedWithSentenceT302LabelCell,
                    HelpText = processassociatedwithsentencet302label_expr,
                    Title = processassociatedwithsentencet302label_expr,
                    Text = processassociatedwithsentencet302label_expr
                };
				// This branch runs only when Text is a StringFormatValueWrapper; with the plain
				// wrapper assigned above the attribute depends on that type relation.
				if (_lblProcessAssociatedWithSentenceT302Label.Text is StringFormatValueWrapper)
				{
					// Despite its name this is a list of anonymous objects, not a dictionary.
					var __sentenceValuesDictionary = new List<object>();
					StringFormatValueWrapper __wrapper = _lblProcessAssociatedWithSentenceT302Label.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> __item in __wrapper.Values)
					{
						// Each entry has an empty Key; an item without a value becomes an empty
						// string, so two items where the second has no value give
						// [{Key:"",Value:"a"},{Key:"",Value:""}].
						__sentenceValuesDictionary.Add(new { Key = string.Empty, Value = (__item.HasValue ? __item.Value : string.Empty) });
					}
					// The serialized list is stored in the data-sentencevalues attribute of the
					// element.
					_lblProcessAssociatedWithSentenceT302Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValuesDictionary);
				}
			}
		}

		/// <summary>
		/// Field cell holding the Yes span, the No span and the help text span, added in that
		/// order.
		/// </summary>
		public virtual void InitializeProcessAssociatedWithSentenceT302FieldCellElement()
		{
			if (_tdProcessAssociatedWithSentenceT302FieldCell == null)
			{
				_tdProcessAssociatedWithSentenceT302FieldCell = new MVCViewTableCell(null)
				{
					Controller = (MVCControllerBase)this,
					Id = "tdProcessAssociatedWithSentenceT302FieldCell",
					CssClass = "Field",
					ParentElement = _trProcessAssociatedWithSentenceT302Row,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
				// Yes and No spans are both built; which one shows is decided later by their
				// IsVisible delegates.
				InitializeProcessAssociatedWithSentenceT302FieldTrueElement();
				_tdProcessAssociatedWithSentenceT302FieldCell.ChildElements.Add(_spnProcessAssociatedWithSentenceT302FieldTrue);
				InitializeProcessAssociatedWithSentenceT302FieldFalseElement();
				_tdProcessAssociatedWithSentenceT302FieldCell.ChildElements.Add(_spnProcessAssociatedWithSentenceT302FieldFalse);
				InitializeProcessAssociatedWithSentenceT302HelpTextSpanElement();
				_tdProcessAssociatedWithSentenceT302FieldCell.ChildElements.Add(_spnProcessAssociatedWithSentenceT302HelpTextSpan);
			}
		}

		/// <summary>
		/// The lambda below is not invoked here; it reads the model each time IsVisible is
		/// evaluated.
		/// </summary>
		public virtual void InitializeProcessAssociatedWithSentenceT302FieldTrueElement()
		{
			if (_spnProcessAssociatedWithSentenceT302FieldTrue == null)
			{
				StringValueWrapper processassociatedwithsentencet302fieldtrue_expr = new StringValueWrapper("Yes");
				// Visible only when the flag has a value and that value is true; the && stops
				// before reading Value when HasValue is false. With width 20% plus the help span's
				// 80%, the visible spans fill 100% of the cell.
				_spnProcessAssociatedWithSentenceT302FieldTrue = new MVCViewSpan("Community.Tendering.OpportunityDetail.spnProcessAssociatedWithSentenceT302FieldTrue")
				{
					Controller = (MVCControllerBase)this,
					Id = "spnProcessAssociatedWithSentenceT302FieldTrue",
					CssClass = "DisplayInlineBlock",
					Width = new System.Web.UI.WebControls.Unit("20%"),
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.ProcessAssociatedWithSentenceT302.HasValue && Model.CurrentNotice.Value.ProcessAssociatedWithSentenceT302.Value.Value),
					ParentElement = _tdProcessAssociatedWithSentenceT302FieldCell,
                    HelpText = processassociatedwithsentencet302fieldtrue_expr,
                    Title = processassociatedwithsentencet302fieldtrue_expr,
                    Text = processassociatedwithsentencet302fieldtrue_expr
                };
				// Same optional sentence-values serialization as the label, applied to the Yes
				// span.
				if (_spnProcessAssociatedWithSentenceT302FieldTrue.Text is StringFormatValueWrapper)
				{
					var __sentenceValuesDictionary = new List<object>();
					StringFormatValueWrapper __wrapper = _spnProcessAssociatedWithSentenceT302FieldTrue.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> __item in __wrapper.Values)
					{
						__sentenceValuesDictionary.Add(new { Key = string.Empty, Value = (__item.HasValue ? __item.Value : string.Empty) });
					}
					_spnProcessAssociatedWithSentenceT302FieldTrue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValuesDictionary);
				}
			}
		}

		/// <summary>
		/// Mirror of the Yes span with the condition negated on the inner value.
		/// </summary>
		public virtual void InitializeProcessAssociatedWithSentenceT302FieldFalseElement()
		{
			if (_spnProcessAssociatedWithSentenceT302FieldFalse == null)
			{
				StringValueWrapper processassociatedwithsentencet302fieldfalse_expr = new StringValueWrapper("No");
				// Visible only when the flag has a value and it is false. Because the two
				// conditions exclude each other, at most one of Yes and No shows; when the flag
				// has no value neither shows and only the help text remains.
				_spnProcessAssociatedWithSentenceT302FieldFalse = new MVCViewSpan("Community.Tendering.OpportunityDetail.spnProcessAssociatedWithSentenceT302FieldFalse")
				{
					Controller = (MVCControllerBase)this,
					Id = "spnProcessAssociatedWithSentenceT302FieldFalse",
					CssClass = "DisplayInlineBlock",
					Width = new System.Web.UI.WebControls.Unit("20%"),
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.ProcessAssociatedWithSentenceT302.HasValue && !Model.CurrentNotice.Value.ProcessAssociatedWithSentenceT302.Value.Value),
					ParentElement = _tdProcessAssociatedWithSentenceT302FieldCell,
                    HelpText = processassociatedwithsentencet302fieldfalse_expr,
                    Title = processassociatedwithsentencet302fieldfalse_expr,
                    Text = processassociatedwithsentencet302fieldfalse_expr
                };
				// Same optional sentence-values serialization, applied to the No span.
				if (_spnProcessAssociatedWithSentenceT302FieldFalse.Text is StringFormatValueWrapper)
				{
					var __sentenceValuesDictionary = new List<object>();
					StringFormatValueWrapper __wrapper = _spnProcessAssociatedWithSentenceT302FieldFalse.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> __item in __wrapper.Values)
					{
						__sentenceValuesDictionary.Add(new { Key = string.Empty, Value = (__item.HasValue ? __item.Value : string.Empty) });
					}
					_spnProcessAssociatedWithSentenceT302FieldFalse.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValuesDictionary);
				}
			}
		}

		/// <summary>
		/// Help text span shown next to the Yes or No span; it has no IsVisible set here.
		/// </summary>
		public virtual void InitializeProcessAssociatedWithSentenceT302HelpTextSpanElement()
		{
			if (_spnProcessAssociatedWithSentenceT302HelpTextSpan == null)
			{
				// Uses the same literal as the label text, so the label and this span show
				// identical text.
				StringValueWrapper processassociatedwithsentencet302helptextspan_expr = new StringValueWrapper("Process associated with the orders issued by the Constitutional Court in Sentence T-302 of 2017");
				_spnProcessAssociatedWithSentenceT302HelpTextSpan = new MVCViewSpan("Community.Tendering.OpportunityDetail.spnProcessAssociatedWithSentenceT302HelpTextSpan")
				{
					Controller = (MVCControllerBase)this,
					Id = "spnProcessAssociatedWithSentenceT302HelpTextSpan",
					CssClass = "DisplayInlineBlock",
					Width = new System.Web.UI.WebControls.Unit("80%"),
					ParentElement = _tdProcessAssociatedWithSentenceT302FieldCell,
                    HelpText = processassociatedwithsentencet302helptextspan_expr,
                    Title = processassociatedwithsentencet302helptextspan_expr,
                    Text = processassociatedwithsentencet302helptextspan_expr
                };
				// Same optional sentence-values serialization, applied to the help text span.
				if (_spnProcessAssociatedWithSentenceT302HelpTextSpan.Text is StringFormatValueWrapper)
				{
					var __sentenceValuesDictionary = new List<object>();
					StringFormatValueWrapper __wrapper = _spnProcessAssociatedWithSentenceT302HelpTextSpan.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> __item in __wrapper.Values)
					{
						__sentenceValuesDictionary.Add(new { Key = string.Empty, Value = (__item.HasValue ? __item.Value : string.Empty) });
					}
					_spnProcessAssociatedWithSentenceT302HelpTextSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValuesDictionary);
				}
			}
		}

		/// <summary>
		/// Validation cell with the Validation CSS class; unlike the other cells it gets no
		/// ChildElements collection and no children.
		/// </summary>
		public virtual void InitializeProcessAssociatedWithSentenceT302RowCell3Element()
		{
			if (_trProcessAssociatedWithSentenceT302RowTdCell3 == null)
			{
				_trProcessAssociatedWithSentenceT302RowTdCell3 = new MVCViewTableCell(null)
				{
					Controller = (MVCControllerBase)this,
					Id = "trProcessAssociatedWithSentenceT302Row_tdCell3",
					CssClass = "Validation",
					ParentElement = _trProcessAssociatedWithSentenceT302Row
				};
			}
		}
	}
}
