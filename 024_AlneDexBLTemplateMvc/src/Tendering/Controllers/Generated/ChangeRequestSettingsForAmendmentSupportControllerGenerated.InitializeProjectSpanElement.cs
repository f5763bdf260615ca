/*
 * Builds the view elements that show one BPIN grid item's project name, resources and result as
 * table rows. Each row method creates a row and fills it through its two cell methods: a "Label"
 * cell holding a label and a "Field" cell holding a span. Each element keeps a reference to this
 * controller and to its parent, and every id includes rowIdxBPINGrid so elements stay distinct
 * across grid rows. Span methods bind to a value node of the item and, when that node is enabled,
 * give the node an identifier named after the span.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using System.Collections.Generic;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Client.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.I18n;
using Fenlalio.CommonLibrary.MvcLib.ViewData;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Factory;
using Fenlalio.CommonLibrary.Exceptions;
using System.Web.Compilation;
using CLMvcLib = Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.MvcBase.Events;
using AlneDex.ProcurementProcedureProfile.Engine.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		/// <summary>
		/// Builds the project-name span for grid row rowIdxBPINGrid, for example id
		/// "spnProjectSpan_3" for row 3. ValueNode is a lambda over the captured item, so
		/// item.Value.ProjectName is read only when the lambda is invoked. Text is taken from
		/// ProjectName only when the item has a value and ProjectName has a value; otherwise it is
		/// null. The &amp;&amp; short-circuits, so item.Value is not read for an empty item.
		/// </summary>
		public virtual MVCViewSpan InitializeProjectSpanElement(MVCViewElement parent, BPINItemModelValueNode item, int rowIdxBPINGrid)
		{
			var result = new MVCViewSpan
			{
				Controller = this,
				Id = string.Format("spnProjectSpan_{0}", rowIdxBPINGrid),
				ValueNode = () => item.Value.ProjectName,
				ParentElement = parent,
				Text = item.HasValue && item.Value.ProjectName.HasValue ? item.Value.ProjectName : null
			};

			// When the text is a format wrapper, its values go into the data-sentencevalues
			// attribute as a JSON list of Key/Value objects with an empty Key. A missing value
			// becomes an empty string, so a wrapper with values "a" and an empty one yields two
			// entries with Values "a" and "".
			if (result.Text is StringFormatValueWrapper)
			{
				var translatableValues = new List<object>();
				var stringFormatWrapper = result.Text as StringFormatValueWrapper;

				foreach (var value in stringFormatWrapper.Values)
				{
					translatableValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
				}

				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(translatableValues);
			}

			// Only an enabled, non-null ProjectName node gets an identifier. Its name is the same
			// string as the span id, so the node and the span share "spnProjectSpan_3" for row 3.
			if (item.HasValue && item.Value.ProjectName != null && item.Value.ProjectName.IsEnabled)
			{
				var nodeId = new MVCViewElementNodeIdentifier(item.Value.ProjectName);
				nodeId.Name = string.Format("spnProjectSpan_{0}", rowIdxBPINGrid);
				item.Value.ProjectName.NodeId = nodeId;
			}

			return result;
		}
		/// <summary>
		/// Creates the resources row with id "trResourcesRow_{row}". Each cell receives the row as
		/// its parent, and the label cell is added before the field cell.
		/// </summary>
		public virtual MVCViewTableRow InitializeResourcesRowElement(MVCViewElement parent, BPINItemModelValueNode item, int rowIdxBPINGrid)
		{
			var result = new MVCViewTableRow
			{
				Controller = this,
				Id = string.Format("trResourcesRow_{0}", rowIdxBPINGrid),
				ParentElement = parent,
				Cells = new MVCViewTableCellCollection()
			};

			// Both cells are built and added before the row is returned, so the caller receives a
			// complete row.
			var cell1 = InitializeResourcesRowCell1Element(result, item, rowIdxBPINGrid);
			result.Cells.Add(cell1);

			var cell2 = InitializeResourcesRowCell2Element(result, item, rowIdxBPINGrid);
			result.Cells.Add(cell2);

			return result;
		}

		/// <summary>
		/// Label cell of the resources row. Its id appends "_tdCell1" to the row id, and it holds
		/// the single resources label.
		/// </summary>
		public virtual MVCViewTableCell InitializeResourcesRowCell1Element(MVCViewElement parent, BPINItemModelValueNode item, int rowIdxBPINGrid)
		{
			var result = new MVCViewTableCell
			{
				Controller = this,
				Id = string.Format("trResourcesRow_{0}_tdCell1", rowIdxBPINGrid),
				CssClass = "Label",
				ParentElement = parent,
				ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};

			var cellElement = InitializeResourcesLabelElement(result, item, rowIdxBPINGrid);
			result.ChildElements.Add(cellElement);

			return result;
		}

		/// <summary>
		/// Builds the resources label for grid row rowIdxBPINGrid. The label is constructed with a
		/// resource key, and its HelpText, Title and Text all get the same "Resources" wrapper.
		/// </summary>
		public virtual MVCViewLabel InitializeResourcesLabelElement(MVCViewElement parent, BPINItemModelValueNode item, int rowIdxBPINGrid)
		{
			var helpAndTitle = (StringValueWrapper)"Resources";
			var result = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblResourcesLabel@")
			{
				Controller = this,
				Id = string.Format("lblResourcesLabel_{0}", rowIdxBPINGrid),
				ParentElement = parent,
				HelpText = helpAndTitle,
				Title = helpAndTitle,
				Text = helpAndTitle
			};

			// Uses the same data-sentencevalues serialization as the spans, and only when Text is
			// a format wrapper.
			if (result.Text is StringFormatValueWrapper)
			{
				var translatableValues = new List<object>();
				var stringFormatWrapper = result.Text as StringFormatValueWrapper;

				foreach (var value in stringFormatWrapper.Values)
				{
					translatableValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
				}

				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(translatableValues);
			}
			return result;
		}

		/// <summary>
		/// Field cell of the resources row, id suffix "_tdCell2". It holds the resources span and
		/// uses the "Field" CSS class, unlike the "Label" class on the first cell.
		/// </summary>
		public virtual MVCViewTableCell InitializeResourcesRowCell2Element(MVCViewElement parent, BPINItemModelValueNode item, int rowIdxBPINGrid)
		{
			var result = new MVCViewTableCell
			{
				Controller = this,
				Id = string.Format("trResourcesRow_{0}_tdCell2", rowIdxBPINGrid),
				CssClass = "Field",
				ParentElement = parent,
				ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};

			var cellElement = InitializeResourcesSpanElement(result, item, rowIdxBPINGrid);
			result.ChildElements.Add(cellElement);

			return result;
		}

		/// <summary>
		/// Resources counterpart of the project span. It binds to item.Value.Resources, and Text is
		/// null unless both the item and Resources have values.
		/// </summary>
		public virtual MVCViewSpan InitializeResourcesSpanElement(MVCViewElement parent, BPINItemModelValueNode item, int rowIdxBPINGrid)
		{
			var result = new MVCViewSpan
			{
				Controller = this,
				Id = string.Format("spnResourcesSpan_{0}", rowIdxBPINGrid),
				ValueNode = () => item.Value.Resources,
				ParentElement = parent,
				Text = item.HasValue && item.Value.Resources.HasValue ? item.Value.Resources : null
			};

			if (result.Text is StringFormatValueWrapper)
			{
				var translatableValues = new List<object>();
				var stringFormatWrapper = result.Text as StringFormatValueWrapper;

				foreach (var value in stringFormatWrapper.Values)
				{
					translatableValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
				}

				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(translatableValues);
			}

			// Only an enabled Resources node is stamped, with a name equal to the span id, for
			// example "spnResourcesSpan_0" for row 0.
			if (item.HasValue && item.Value.Resources != null && item.Value.Resources.IsEnabled)
			{
				var nodeId = new MVCViewElementNodeIdentifier(item.Value.Resources);
				nodeId.Name = string.Format("spnResourcesSpan_{0}", rowIdxBPINGrid);
				item.Value.Resources.NodeId = nodeId;
			}

			return result;
		}
		/// <summary>
		/// Creates the row with id "trResulteRow_{row}". It adds the label cell and then the field
		/// cell, each built with the row as its parent.
		/// </summary>
		public virtual MVCViewTableRow InitializeResulteRowElement(MVCViewElement parent, BPINItemModelValueNode item, int rowIdxBPINGrid)
		{
			var result = new MVCViewTableRow
			{
				Controller = this,
				Id = string.Format("trResulteRow_{0}", rowIdxBPINGrid),
				ParentElement = parent,
				Cells = new MVCViewTableCellCollection()
			};

			var cell1 = InitializeResulteRowCell1Element(result, item, rowIdxBPINGrid);
			result.Cells.Add(cell1);

			var cell2 = InitializeResulteRowCell2Element(result, item, rowIdxBPINGrid);
			result.Cells.Add(cell2);

			return result;
		}

		/// <summary>
		/// Label cell of this row, with id "trResulteRow_{row}_tdCell1". Its single child is built
		/// by InitializeResultLabelElement.
		/// </summary>
		public virtual MVCViewTableCell InitializeResulteRowCell1Element(MVCViewElement parent, BPINItemModelValueNode item, int rowIdxBPINGrid)
		{
			var result = new MVCViewTableCell
			{
				Controller = this,
				Id = string.Format("trResulteRow_{0}_tdCell1", rowIdxBPINGrid),
				CssClass = "Label",
				ParentElement = parent,
				ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};

			var cellElement = InitializeResultLabelElement(result, item, rowIdxBPINGrid);
			result.ChildElements.Add(cellElement);

			return result;
		}

		/// <summary>
		/// Builds the result label with id "lblResultLabel_{row}". The label is constructed with
		/// its resource key, and HelpText, Title and Text share the "Result" wrapper.
		/// </summary>
		public virtual MVCViewLabel InitializeResultLabelElement(MVCViewElement parent, BPINItemModelValueNode item, int rowIdxBPINGrid)
		{
			var helpAndTitle = (StringValueWrapper)"Result";
			var result = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblResultLabel@")
			{
				Controller = this,
				Id = string.Format("lblResultLabel_{0}", rowIdxBPINGrid),
				ParentElement = parent,
				HelpText = helpAndTitle,
				Title = helpAndTitle,
				Text = helpAndTitle
			};

			// Serializes format values into data-sentencevalues in the same way as the other
			// labels and spans, with empty keys and empty strings for missing values.
			if (result.Text is StringFormatValueWrapper)
			{
				var translatableValues = new List<object>();
				var stringFormatWrapper = result.Text as StringFormatValueWrapper;

				foreach (var value in stringFormatWrapper.Values)
				{
					translatableValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
				}

				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(translatableValues);
			}
			return result;
		}
	}
}
