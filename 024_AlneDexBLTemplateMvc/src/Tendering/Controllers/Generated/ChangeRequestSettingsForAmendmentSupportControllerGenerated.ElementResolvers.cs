
/*
 * Builds the view elements for the result, term and final-term rows of a grid whose rows are
 * BPINItemModelValueNode items. Row builders create a table row with a label cell followed by a
 * field cell, cell builders wrap a single child element, and span builders bind to one model
 * value. When that value is enabled, the span builder also stamps it with a node identifier named
 * after the span's id. Every element receives this controller and its parent, and every id embeds
 * rowIdxBPINGrid so that each grid row gets distinct ids.
 */
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;

using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.BaseClasses;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		 #region Element Resolvers

		/// <summary>
		/// Builds the field cell of the result row; for row index 3 the id is
		/// "trResulteRow_3_tdCell2" and the cell's only child is the span from
		/// InitializeResultSpanElement.
		/// </summary>
		public virtual MVCViewTableCell InitializeResulteRowCell2Element(MVCViewElement parent, BPINItemModelValueNode item, int rowIdxBPINGrid)
		{
			MVCViewTableCell result;
			result = new MVCViewTableCell()
			{
				Controller = (MVCControllerBase)this,
				Id = $"trResulteRow_{rowIdxBPINGrid}_tdCell2",
				CssClass = $"Field",
				ParentElement = parent,
			};
			// The child collection has to be created before Add, and the cell passes itself as
			// parent so the span links back to it.
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewSpan tmp;
			tmp = InitializeResultSpanElement(result, item, rowIdxBPINGrid);
			result.ChildElements.Add(tmp);

			return result;
		}

		public virtual MVCViewSpan InitializeResultSpanElement(MVCViewElement parent, BPINItemModelValueNode item, int rowIdxBPINGrid)
		{
			MVCViewSpan result;
			// ValueNode is a lambda, so item.Value.Result is read only when it is invoked, not
			// while the span is built.
			result = new MVCViewSpan()
			{
				Controller = (MVCControllerBase)this,
				Id = $"spnResultSpan_{rowIdxBPINGrid}",
				ValueNode = () => item.Value.Result,
				ParentElement = parent,
			};
			// Text stays null when the item or its Result holds no value, which keeps Result from
			// being shown when absent.
			result.Text = ((item.HasValue && item.Value.Result.HasValue) ? item.Value.Result : null);

			// A format wrapper's inner values become entries with an empty Name, and missing
			// values become empty strings; two values with the second missing serialize as
			// [{Name:"",Value:v1},{Name:"",Value:""}] into data-sentencevalues.
			if(result.Text is StringFormatValueWrapper)
			{
				var parameters = new List<object>();
				var values = result.Text as StringFormatValueWrapper;
				foreach (var innerValue in values.Values)
				{
					parameters.Add(new {Name = string.Empty, Value = innerValue.HasValue ? innerValue.Value : string.Empty});
				}
				result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(parameters);
			}
			

			// This tests Result for null rather than HasValue, so a present but valueless Result
			// still gets an identifier if enabled; its Name equals the span id, which ties the
			// model node to this span.
			if(item.HasValue && item.Value.Result != null && item.Value.Result.IsEnabled)
			{
				var resultNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Result);
				resultNodeId.Name = $"spnResultSpan_{rowIdxBPINGrid}";
				item.Value.Result.NodeId = resultNodeId;
			}

			return result;
		}

		/// <summary>
		/// Cells are added label first, then field, so the label cell always comes first in the
		/// row's Cells collection.
		/// </summary>
		public virtual MVCViewTableRow InitializeTermRowElement(MVCViewElement parent, BPINItemModelValueNode item, int rowIdxBPINGrid)
		{
			MVCViewTableRow result;
			result = new MVCViewTableRow()
			{
				Controller = (MVCControllerBase)this,
				Id = $"trTermRow_{rowIdxBPINGrid}",
				ParentElement = parent,
			};
			result.Cells = new MVCViewTableCellCollection();
			MVCViewTableCell tmpcell1;
			tmpcell1 = InitializeTermRowCell1Element(result, item, rowIdxBPINGrid);
			result.Cells.Add(tmpcell1);
			MVCViewTableCell tmpcell2;
			tmpcell2 = InitializeTermRowCell2Element(result, item, rowIdxBPINGrid);
			result.Cells.Add(tmpcell2);

			return result;
		}

		/// <summary>
		/// Label cell of the term row, styled "Label" and holding only the term label.
		/// </summary>
		public virtual MVCViewTableCell InitializeTermRowCell1Element(MVCViewElement parent, BPINItemModelValueNode item, int rowIdxBPINGrid)
		{
			MVCViewTableCell result;
			result = new MVCViewTableCell()
			{
				Controller = (MVCControllerBase)this,
				Id = $"trTermRow_{rowIdxBPINGrid}_tdCell1",
				CssClass = $"Label",
				ParentElement = parent,
			};
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewLabel tmp;
			tmp = InitializeTermLabelElement(result, item, rowIdxBPINGrid);
			result.ChildElements.Add(tmp);

			return result;
		}

		public virtual MVCViewLabel InitializeTermLabelElement(MVCViewElement parent, BPINItemModelValueNode item, int rowIdxBPINGrid)
		{
			// One wrapper instance serves as help text, title and text, so all three show the same
			// string.
			StringValueWrapper t_GenericElement_lblTermLabel__Title0 = new StringValueWrapper("Term");
			MVCViewLabel result;
			result = new MVCViewLabel(@"BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblTermLabel@")
			{
				Controller = (MVCControllerBase)this,
				Id = $"lblTermLabel_{rowIdxBPINGrid}",
				ParentElement = parent,
				HelpText = t_GenericElement_lblTermLabel__Title0,
				Title = t_GenericElement_lblTermLabel__Title0,
				Text = t_GenericElement_lblTermLabel__Title0,
			};

			// The same sentence-value serialization used by the span builders, applied to the
			// label's text.
			if(result.Text is StringFormatValueWrapper)
			{
				var parameters = new List<object>();
				var values = result.Text as StringFormatValueWrapper;
				foreach (var innerValue in values.Values)
				{
					parameters.Add(new {Name = string.Empty, Value = innerValue.HasValue ? innerValue.Value : string.Empty});
				}
				result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(parameters);
			}
			

			return result;
		}

		public virtual MVCViewTableCell InitializeTermRowCell2Element(MVCViewElement parent, BPINItemModelValueNode item, int rowIdxBPINGrid)
		{
			MVCViewTableCell result;
			result = new MVCViewTableCell()
			{
				Controller = (MVCControllerBase)this,
				Id = $"trTermRow_{rowIdxBPINGrid}_tdCell2",
				CssClass = $"Field",
				ParentElement = parent,
			};
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewSpan tmp;
			tmp = InitializeTermSpanElement(result, item, rowIdxBPINGrid);
			result.ChildElements.Add(tmp);

			return result;
		}

		public virtual MVCViewSpan InitializeTermSpanElement(MVCViewElement parent, BPINItemModelValueNode item, int rowIdxBPINGrid)
		{
			MVCViewSpan result;
			// Term counterpart of the result span, reading item.Value.Term through the lambda.
			result = new MVCViewSpan()
			{
				Controller = (MVCControllerBase)this,
				Id = $"spnTermSpan_{rowIdxBPINGrid}",
				ValueNode = () => item.Value.Term,
				ParentElement = parent,
			};
			// Null text when the item or Term holds no value.
			result.Text = ((item.HasValue && item.Value.Term.HasValue) ? item.Value.Term : null);

			if(result.Text is StringFormatValueWrapper)
			{
				var parameters = new List<object>();
				var values = result.Text as StringFormatValueWrapper;
				foreach (var innerValue in values.Values)
				{
					parameters.Add(new {Name = string.Empty, Value = innerValue.HasValue ? innerValue.Value : string.Empty});
				}
				result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(parameters);
			}
			

			// An enabled Term gets an identifier named like the span, for example "spnTermSpan_0"
			// for the first row.
			if(item.HasValue && item.Value.Term != null && item.Value.Term.IsEnabled)
			{
				var termNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Term);
				termNodeId.Name = $"spnTermSpan_{rowIdxBPINGrid}";
				item.Value.Term.NodeId = termNodeId;
			}

			return result;
		}

		/// <summary>
		/// Final-term row, built the same way as the term row: a label cell and then a field cell
		/// sharing this row as parent.
		/// </summary>
		public virtual MVCViewTableRow InitializeFinalTermRowElement(MVCViewElement parent, BPINItemModelValueNode item, int rowIdxBPINGrid)
		{
			MVCViewTableRow result;
			result = new MVCViewTableRow()
			{
				Controller = (MVCControllerBase)this,
				Id = $"trFinalTermRow_{rowIdxBPINGrid}",
				ParentElement = parent,
			};
			result.Cells = new MVCViewTableCellCollection();
			MVCViewTableCell tmpcell1;
			tmpcell1 = InitializeFinalTermRowCell1Element(result, item, rowIdxBPINGrid);
			result.Cells.Add(tmpcell1);
			MVCViewTableCell tmpcell2;
			tmpcell2 = InitializeFinalTermRowCell2Element(result, item, rowIdxBPINGrid);
			result.Cells.Add(tmpcell2);

			return result;
		}

		/// <summary>
		/// Label cell of the final-term row; its id follows the same "_tdCell1" pattern, e.g.
		/// "trFinalTermRow_2_tdCell1".
		/// </summary>
		public virtual MVCViewTableCell InitializeFinalTermRowCell1Element(MVCViewElement parent, BPINItemModelValueNode item, int rowIdxBPINGrid)
		{
			MVCViewTableCell result;
			result = new MVCViewTableCell()
			{
				Controller = (MVCControllerBase)this,
				Id = $"trFinalTermRow_{rowIdxBPINGrid}_tdCell1",
				CssClass = $"Label",
				ParentElement = parent,
			};
			// The label is built with this cell as parent before being added, as in the other
			// cells.
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewLabel tmp;
			tmp = InitializeFinalTermLabelElement(result, item, rowIdxBPINGrid);
			result.ChildElements.Add(tmp);

			return result;
		}
		#endregion
	}
}
