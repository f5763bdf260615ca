/*
 * Builds the read-only details table for one item of a grid as a tree of view elements: table,
 * then rows, then a label cell and a field cell, then a label or a span. Each Initialize method
 * creates its element with Controller set to this controller and ParentElement set to the element
 * passed in, and its caller appends the result to its own collection, so the tree is assembled
 * top-down through nested calls. The grid row index goes into every Id, which keeps ids distinct
 * when a table is built for each grid row. The entity span reads its text from the item and can
 * stamp the item's Entity node with an identifier that matches the span's Id.
 */
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Services;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.Entity;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Query;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MetaModels.MetaModel;
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Base;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community;
using AlneDex.BusinessItemLibrary.MVC;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	///<summary>
	///Edit page that represents editing already existing/saved Procedures.
	///</summary>
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{

		/// <summary>
		/// Initializes BPINItemDetailsBPINItemDetailsTable.
		/// </summary>
		public virtual MVCViewTable InitializeBPINItemDetailsBPINItemDetailsTableElement(MVCViewElement parent, BPINItemModelValueNode item, int
				rowIdxBPINGrid)
		{
			// The Id joins a fieldset prefix, the row index and the table name. For example,
			// rowIdxBPINGrid 3 gives "fdsBPINItemDetails_3_tblBPINItemDetailsTable". ChildElements
			// starts empty so the rows below can be appended to it.
			var result = new MVCViewTable()
			{
				Controller = this,
				Id = string.Format("fdsBPINItemDetails_{0}_tblBPINItemDetailsTable", rowIdxBPINGrid),
				CssClass = "Form",
				ParentElement = parent,
				ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};
			// Every row receives this table as its parent, plus the same item and index. Rows are
			// appended in call order, so ChildElements holds them as entity, project, resources,
			// result, term and final term.
			var trEntityRow = InitializeEntityRowElement(result, item, rowIdxBPINGrid);
			result.ChildElements.Add(trEntityRow);
			var trProjectRow = InitializeProjectRowElement(result, item, rowIdxBPINGrid);
			result.ChildElements.Add(trProjectRow);
			var trResourcesRow = InitializeResourcesRowElement(result, item, rowIdxBPINGrid);
			result.ChildElements.Add(trResourcesRow);
			var trResulteRow = InitializeResulteRowElement(result, item, rowIdxBPINGrid);
			result.ChildElements.Add(trResulteRow);
			var trTermRow = InitializeTermRowElement(result, item, rowIdxBPINGrid);
			result.ChildElements.Add(trTermRow);
			var trFinalTermRow = InitializeFinalTermRowElement(result, item, rowIdxBPINGrid);
			result.ChildElements.Add(trFinalTermRow);
			return result;
		}
		/// <summary>
		/// Initializes EntityRow.
		/// </summary>
		public virtual MVCViewTableRow InitializeEntityRowElement(MVCViewElement parent, BPINItemModelValueNode item, int rowIdxBPINGrid)
		{
			// A row keeps its children in Cells rather than ChildElements. Its Id is just the row
			// name plus the index, for example "trEntityRow_3".
			var result = new MVCViewTableRow()
			{
				Controller = this,
				Id = string.Format("trEntityRow_{0}", rowIdxBPINGrid),
				ParentElement = parent,
				Cells = new MVCViewTableCellCollection()
			};
			// Cell1 holds the caption and Cell2 holds the value; each is added as soon as it is
			// built.
			var tdCell1 = InitializeEntityRowCell1Element(result, item, rowIdxBPINGrid);
			result.Cells.Add(tdCell1);
			var tdCell2 = InitializeEntityRowCell2Element(result, item, rowIdxBPINGrid);
			result.Cells.Add(tdCell2);
			return result;
		}
		/// <summary>
		/// Initializes EntityRowCell1.
		/// </summary>
		public virtual MVCViewTableCell InitializeEntityRowCell1Element(MVCViewElement parent, BPINItemModelValueNode item, int rowIdxBPINGrid
				)
		{
			// The cell Id extends the row Id with a suffix, for example "trEntityRow_3_tdCell1".
			// The "Label" class marks this as the caption cell.
			var result = new MVCViewTableCell()
			{
				Controller = this,
				Id = string.Format("trEntityRow_{0}_tdCell1", rowIdxBPINGrid),
				CssClass = "Label",
				ParentElement = parent,
				ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};
			var lblEntityLabel = InitializeEntityLabelElement(result, item, rowIdxBPINGrid);
			result.ChildElements.Add(lblEntityLabel);
			return result;
		}
		/// <summary>
		/// Initializes EntityLabel.
		/// </summary>
		public virtual MVCViewLabel InitializeEntityLabelElement(MVCViewElement parent, BPINItemModelValueNode item, int rowIdxBPINGrid)
		{
			// One wrapper instance is shared by HelpText, Title and Text, so all three carry the
			// same "Entity" caption. The label is also constructed with a resource key ending in
			// "@".
			var _resourceEntityLabel = new StringValueWrapper("Entity");
			var result = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblEntityLabel@")
			{
				Controller = this,
				Id = string.Format("lblEntityLabel_{0}", rowIdxBPINGrid),
				ParentElement = parent,
				HelpText = _resourceEntityLabel,
				Title = _resourceEntityLabel,
				Text = _resourceEntityLabel
			};
			// This block runs only when Text is a StringFormatValueWrapper. It builds one
			// Key/Value pair per format value, with an empty Key and an empty string in place of a
			// missing value, and stores the JSON in data-sentencevalues. For example, values "A"
			// and a missing one give pairs with Values "A" and "".
			if (result.Text is StringFormatValueWrapper) {
				var jsonWrapper = new List<object>();
				var stringFormat = result.Text as StringFormatValueWrapper;
				foreach (var value in stringFormat.Values) {
					jsonWrapper.Add(new
					{
						Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty							
					});
				}
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(jsonWrapper);
			}
			return result;
		}
		/// <summary>
		/// Initializes EntityRowCell2.
		/// </summary>
		public virtual MVCViewTableCell InitializeEntityRowCell2Element(MVCViewElement parent, BPINItemModelValueNode item, int rowIdxBPINGrid
				)
		{
			// The "Field" class marks this as the value cell, which wraps the span showing the
			// item's Entity.
			var result = new MVCViewTableCell()
			{
				Controller = this,
				Id = string.Format("trEntityRow_{0}_tdCell2", rowIdxBPINGrid),
				CssClass = "Field",
				ParentElement = parent,
				ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};
			var spnEntitySpan = InitializeEntitySpanElement(result, item, rowIdxBPINGrid);
			result.ChildElements.Add(spnEntitySpan);
			return result;
		}
		/// <summary>
		/// Initializes EntitySpan.
		/// </summary>
		public virtual MVCViewSpan InitializeEntitySpanElement(MVCViewElement parent, BPINItemModelValueNode item, int rowIdxBPINGrid)
		{
			// ValueNode is a lambda, so the Entity node is read from item each time it is invoked
			// rather than once here. It assumes item.Value casts to BPINItemModelGenerated.
			var result = new MVCViewSpan()
			{
				Controller = this,
				Id = string.Format("spnEntitySpan_{0}", rowIdxBPINGrid),
				ValueNode = () => ((BPINItemModelGenerated)(item.Value)).Entity,
				ParentElement = parent,
			};
			 // Text is null when the item has no value or its Entity has no value. Checking
			 // item.HasValue first short-circuits before item.Value is cast and dereferenced.
			 result.Text = (item.HasValue && ((BPINItemModelGenerated)(item.Value)).Entity.HasValue ? ((BPINItemModelGenerated)(item.Value)).Entity : null);
			// This is the same sentence-values serialization as for the labels, applied here to
			// the Entity node if that node is a format wrapper.
			if (result.Text is StringFormatValueWrapper) {
				var jsonWrapper = new List<object>();
				var stringFormat = result.Text as StringFormatValueWrapper;
				foreach (var value in stringFormat.Values) {
					jsonWrapper.Add(new
					{
						Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty							
					});
				}
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(jsonWrapper);
			}
			// Only a non-null, enabled Entity is tagged. The identifier's Name equals the span Id,
			// for example "spnEntitySpan_3", which links the model node back to this span. This
			// writes to the model node itself, so building the view changes the item.
			if (item.HasValue && (((BPINItemModelGenerated)(item.Value)).Entity != null) && ((BPINItemModelGenerated)(item.Value)).Entity.IsEnabled) {
				var idNode = new MVCViewElementNodeIdentifier(((BPINItemModelGenerated)(item.Value)).Entity);
				idNode.Name = string.Format("spnEntitySpan_{0}", rowIdxBPINGrid);
				((BPINItemModelGenerated)(item.Value)).Entity.NodeId = idNode;
			}
			return result;
		}
		/// <summary>
		/// Initializes ProjectRow.
		/// </summary>
		public virtual MVCViewTableRow InitializeProjectRowElement(MVCViewElement parent, BPINItemModelValueNode item, int rowIdxBPINGrid)
		{
			// The project row mirrors the entity row, with the Id "trProjectRow_{index}" and a
			// caption cell followed by a value cell.
			var result = new MVCViewTableRow()
			{
				Controller = this,
				Id = string.Format("trProjectRow_{0}", rowIdxBPINGrid),
				ParentElement = parent,
				Cells = new MVCViewTableCellCollection()
			};
			var tdCell1 = InitializeProjectRowCell1Element(result, item, rowIdxBPINGrid);
			result.Cells.Add(tdCell1);
			var tdCell2 = InitializeProjectRowCell2Element(result, item, rowIdxBPINGrid);
			result.Cells.Add(tdCell2);
			return result;
		}
		/// <summary>
		/// Initializes ProjectRowCell1.
		/// </summary>
		public virtual MVCViewTableCell InitializeProjectRowCell1Element(MVCViewElement parent, BPINItemModelValueNode item, int rowIdxBPINGrid
				)
		{
			// This is the caption cell for the project row, for example "trProjectRow_3_tdCell1",
			// and it holds one label.
			var result = new MVCViewTableCell()
			{
				Controller = this,
				Id = string.Format("trProjectRow_{0}_tdCell1", rowIdxBPINGrid),
				CssClass = "Label",
				ParentElement = parent,
				ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};
			var lblProjectLabel = InitializeProjectLabelElement(result, item, rowIdxBPINGrid);
			result.ChildElements.Add(lblProjectLabel);
			return result;
		}
		/// <summary>
		/// Initializes ProjectLabel.
		/// </summary>
		public virtual MVCViewLabel InitializeProjectLabelElement(MVCViewElement parent, BPINItemModelValueNode item, int rowIdxBPINGrid)
		{
			// The caption "Project" is again shared by HelpText, Title and Text, and it is paired
			// with the resource key for lblProjectLabel.
			var _resourceProjectLabel = new StringValueWrapper("Project");
			var result = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblProjectLabel@")
			{
				Controller = this,
				Id = string.Format("lblProjectLabel_{0}", rowIdxBPINGrid),
				ParentElement = parent,
				HelpText = _resourceProjectLabel,
				Title = _resourceProjectLabel,
				Text = _resourceProjectLabel
			};
			// The JSON attribute is produced only for a StringFormatValueWrapper. Missing values
			// become empty strings and every Key is empty.
			if (result.Text is StringFormatValueWrapper) {
				var jsonWrapper = new List<object>();
				var stringFormat = result.Text as StringFormatValueWrapper;
				foreach (var value in stringFormat.Values) {
					jsonWrapper.Add(new
					{
						Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty							
					});
				}
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(jsonWrapper);
			}
			return result;
		}
		/// <summary>
		/// Initializes ProjectRowCell2.
		/// </summary>
		public virtual MVCViewTableCell InitializeProjectRowCell2Element(MVCViewElement parent, BPINItemModelValueNode item, int rowIdxBPINGrid
				)
		{
			// This is the value cell for the project row. It wraps the project span, which is
			// built with the same parent, item and index pattern.
			var result = new MVCViewTableCell()
			{
				Controller = this,
				Id = string.Format("trProjectRow_{0}_tdCell2", rowIdxBPINGrid),
				CssClass = "Field",
				ParentElement = parent,
				ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};
			var spnProjectSpan = InitializeProjectSpanElement(result, item, rowIdxBPINGrid);
			result.ChildElements.Add(spnProjectSpan);
			return result;
		}
	}
}
