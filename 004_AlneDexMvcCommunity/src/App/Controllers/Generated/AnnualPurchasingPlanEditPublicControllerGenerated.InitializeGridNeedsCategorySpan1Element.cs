/*
 * Builds the per-row cells of a needs grid, attaching each new span or line break to the column
 * element passed in and returning it to the caller. Every element Id ends with the row index, so
 * row 3's category span becomes "spnGridNeedsCategorySpan1_3" and ids stay unique across rows. The
 * category and description columns each get two spans with opposite visibility conditions, so for
 * a given row the value span or a "-" placeholder span shows, not both. Visibility is wrapped in
 * delegates that read the row item each time they are evaluated, not once at construction. Spans
 * bound to a model field also stamp that field with a node identifier named after the span's Id
 * when the field is enabled.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Dialogs;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.State;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.MvcLib.View;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.MetaModel;
using Fenlalio.CommonLibrary.DocumentsManager.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager.Services;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.ViewElements;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Mvc.Community.App;

using AlneDex.Mvc.Community.App.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Enums;

namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
	public abstract partial class AnnualPurchasingPlanEditPublicControllerGenerated : CommunityControllerBase<AnnualPurchasingPlanEditPublicModel>
	{
		/// <summary>
		/// @Description: Order: 3; Is Read Only: False; Is Visible: False; Is Required: False;
		/// </summary>
		public virtual MVCViewSpan InitializeGridNeedsCategorySpan1Element(MVCViewElement  gridNeedCategoriesColumnColumn, NeedsSupplierSearchQueryResultSetModelValueNode  item, Int32  rowIdxTempNeedsGrid)
		{
			// Shown only when the row's Categories node exists and has a value. Span 2 uses the
			// exact negation of this test, so the two spans switch places as the data changes.
			var gridNeedsCategorySpan1 = new MVCViewSpan(null) { Controller = this, Id = string.Format("spnGridNeedsCategorySpan1_{0}", rowIdxTempNeedsGrid), IsVisible = new DelegateValueWrapper<Boolean?>(() => item.Value.Categories != null && item.Value.Categories.HasValue)
			, ParentElement = gridNeedCategoriesColumnColumn
			, TextMode = Fenlalio.CommonLibrary.MvcLib.Helpers.RenderValueMode.TextOnly
			};
			// The text is computed lazily through GetNeedsCategories with the row item. With the
			// base implementation it returns null, so this span has no text unless a subclass
			// overrides that hook.
			gridNeedsCategorySpan1.Text = new DelegateValueWrapper<string>(() => GetNeedsCategories(item));
			// When the text is a format wrapper, its format values are copied into a client-side
			// attribute so script can rebuild the sentence; for any other wrapper type this block
			// is skipped and no attribute is added.
			if(gridNeedsCategorySpan1.Text is StringFormatValueWrapper)
			{
				List<object> gridNeedsCategorySpan1valuesList = new List<object>();
				var gridNeedsCategorySpan1format = gridNeedsCategorySpan1.Text as StringFormatValueWrapper;
				// Each format value becomes an {Id, Value} pair with an empty Id, and a value with
				// nothing in it is sent as an empty string. For example, the values "A" and an
				// empty one produce [{Id:"",Value:"A"},{Id:"",Value:""}].
				foreach (var gridNeedsCategorySpan1format_value in gridNeedsCategorySpan1format.Values)
				{
					gridNeedsCategorySpan1valuesList.Add(new {
						Id  = string.Empty,
						Value  = gridNeedsCategorySpan1format_value.HasValue ? gridNeedsCategorySpan1format_value.Value : string.Empty
						});
				}
				// Serialized with the attribute-oriented JSON helper because the result is placed
				// inside an HTML attribute.
				gridNeedsCategorySpan1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(gridNeedsCategorySpan1valuesList);
			}
			return gridNeedsCategorySpan1;
		}

		/// <summary>
		/// Extension hook for the category text, receiving the row item as an untyped object. The
		/// base version returns null, which leaves the category span empty.
		/// </summary>
		protected virtual string GetNeedsCategories(object parameter0)
		{
			return null;
		}
		
		/// <summary>
		/// @Description: Order: 3; Is Read Only: False; Is Visible: False; Is Required: False;
		/// </summary>
		public virtual MVCViewSpan InitializeGridNeedsCategorySpan2Element(MVCViewElement  gridNeedCategoriesColumnColumn, NeedsSupplierSearchQueryResultSetModelValueNode  item, Int32  rowIdxTempNeedsGrid)
		{
			// One wrapper instance serves as help text, title and text, so the "-" placeholder
			// appears in all three.
			var helpText2908 = new StringValueWrapper("-");
			// Visible when Categories is null or has no value, which is the complement of span 1's
			// condition.
			var gridNeedsCategorySpan2 = new MVCViewSpan("Community.App.AnnualPurchasingPlanEditPublic.spnGridNeedsCategorySpan2@") { Controller = this, Id = string.Format("spnGridNeedsCategorySpan2_{0}", rowIdxTempNeedsGrid), IsVisible = new DelegateValueWrapper<Boolean?>(() => item.Value.Categories == null || !item.Value.Categories.HasValue)
			, ParentElement = gridNeedCategoriesColumnColumn
			, HelpText = helpText2908
			, Title = helpText2908
			, Text = helpText2908
			};
			// Same format-value serialization as in span 1; with the plain string wrapper set
			// above, the type test decides whether it runs.
			if(gridNeedsCategorySpan2.Text is StringFormatValueWrapper)
			{
				List<object> gridNeedsCategorySpan2valuesList = new List<object>();
				var gridNeedsCategorySpan2format = gridNeedsCategorySpan2.Text as StringFormatValueWrapper;
				foreach (var gridNeedsCategorySpan2format_value in gridNeedsCategorySpan2format.Values)
				{
					gridNeedsCategorySpan2valuesList.Add(new {
						Id  = string.Empty,
						Value  = gridNeedsCategorySpan2format_value.HasValue ? gridNeedsCategorySpan2format_value.Value : string.Empty
						});
				}
				gridNeedsCategorySpan2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(gridNeedsCategorySpan2valuesList);
			}
			return gridNeedsCategorySpan2;
		}
		
		/// <summary>
		/// @Description: Order: 4; Is Read Only: False; Is Visible: False; Is Required: False;
		/// </summary>
		public virtual MVCViewSpan InitializeGridNeedDescriptionSpan1Element(MVCViewElement  gridNeedDescriptionColumnColumn, NeedsSupplierSearchQueryResultSetModelValueNode  item, Int32  rowIdxTempNeedsGrid)
		{
			// Bound to the row's Description node and visible only when that node is non-null and
			// does not compare equal to an empty string. IsVisible is re-evaluated through its
			// delegate, but Text is assigned just once below.
			var gridNeedDescriptionSpan1 = new MVCViewSpan(null) { Controller = this, Id = string.Format("spnGridNeedDescriptionSpan1_{0}", rowIdxTempNeedsGrid), ValueNode = () => item.Value.Description, IsVisible = new DelegateValueWrapper<Boolean?>(() => item.Value.Description != null && !object.Equals(item.Value.Description, ""))
			, ParentElement = gridNeedDescriptionColumnColumn
			};
			// The text is taken at construction: it is the Description node when both the item and
			// the description have a value, otherwise null.
			gridNeedDescriptionSpan1.Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null;
			if(gridNeedDescriptionSpan1.Text is StringFormatValueWrapper)
			{
				List<object> gridNeedDescriptionSpan1valuesList = new List<object>();
				var gridNeedDescriptionSpan1format = gridNeedDescriptionSpan1.Text as StringFormatValueWrapper;
				foreach (var gridNeedDescriptionSpan1format_value in gridNeedDescriptionSpan1format.Values)
				{
					gridNeedDescriptionSpan1valuesList.Add(new {
						Id  = string.Empty,
						Value  = gridNeedDescriptionSpan1format_value.HasValue ? gridNeedDescriptionSpan1format_value.Value : string.Empty
						});
				}
				gridNeedDescriptionSpan1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(gridNeedDescriptionSpan1valuesList);
			}
			// The Description node is linked back to this span only when it exists and is enabled.
			// The identifier's name is the span's Id, so for row 0 it is
			// "spnGridNeedDescriptionSpan1_0".
			if(item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
			{
				var node = new MVCViewElementNodeIdentifier(item.Value.Description);
				node.Name = string.Format("spnGridNeedDescriptionSpan1_{0}", rowIdxTempNeedsGrid);
				item.Value.Description.NodeId = node;
			}
			return gridNeedDescriptionSpan1;
		}
		
		/// <summary>
		/// @Description: Order: 4; Is Read Only: False; Is Visible: False; Is Required: False;
		/// </summary>
		public virtual MVCViewSpan InitializeGridNeedDescriptionSpan2Element(MVCViewElement  gridNeedDescriptionColumnColumn, NeedsSupplierSearchQueryResultSetModelValueNode  item, Int32  rowIdxTempNeedsGrid)
		{
			// The "-" placeholder shared as help text, title and text, shown in place of a missing
			// description.
			var helpText2909 = new StringValueWrapper("-");
			// Visible when Description is null or equals an empty string, the reverse of the
			// condition on the description value span.
			var gridNeedDescriptionSpan2 = new MVCViewSpan("Community.App.AnnualPurchasingPlanEditPublic.spnGridNeedDescriptionSpan2@") { Controller = this, Id = string.Format("spnGridNeedDescriptionSpan2_{0}", rowIdxTempNeedsGrid), IsVisible = new DelegateValueWrapper<Boolean?>(() => item.Value.Description == null || object.Equals(item.Value.Description, ""))
			, ParentElement = gridNeedDescriptionColumnColumn
			, HelpText = helpText2909
			, Title = helpText2909
			, Text = helpText2909
			};
			if(gridNeedDescriptionSpan2.Text is StringFormatValueWrapper)
			{
				List<object> gridNeedDescriptionSpan2valuesList = new List<object>();
				var gridNeedDescriptionSpan2format = gridNeedDescriptionSpan2.Text as StringFormatValueWrapper;
				foreach (var gridNeedDescriptionSpan2format_value in gridNeedDescriptionSpan2format.Values)
				{
					gridNeedDescriptionSpan2valuesList.Add(new {
						Id  = string.Empty,
						Value  = gridNeedDescriptionSpan2format_value.HasValue ? gridNeedDescriptionSpan2format_value.Value : string.Empty
						});
				}
				gridNeedDescriptionSpan2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(gridNeedDescriptionSpan2valuesList);
			}
			return gridNeedDescriptionSpan2;
		}
		
		/// <summary>
		/// @Description: Order: 5; Is Read Only: False; Is Visible: False; Is Required: False;
		/// </summary>
		public virtual MVCViewSpan InitializeGridNeedResponsableContactNameSpanElement(MVCViewElement  gridNeedResponsableContactsColumnColumn, NeedsSupplierSearchQueryResultSetModelValueNode  item, Int32  rowIdxTempNeedsGrid)
		{
			// Follows the same pattern as the description span, bound to ContactName. Its
			// visibility test is repeated on the line break below, so both appear or disappear
			// together.
			var gridNeedResponsableContactNameSpan = new MVCViewSpan(null) { Controller = this, Id = string.Format("spnGridNeedResponsableContactNameSpan_{0}", rowIdxTempNeedsGrid), ValueNode = () => item.Value.ContactName, IsVisible = new DelegateValueWrapper<Boolean?>(() => item.Value.ContactName != null && !object.Equals(item.Value.ContactName, ""))
			, ParentElement = gridNeedResponsableContactsColumnColumn
			};
			// Evaluated once at construction; null when the item or the contact name has no value.
			gridNeedResponsableContactNameSpan.Text = item.HasValue && item.Value.ContactName.HasValue ? item.Value.ContactName : null;
			if(gridNeedResponsableContactNameSpan.Text is StringFormatValueWrapper)
			{
				List<object> gridNeedResponsableContactNameSpanvaluesList = new List<object>();
				var gridNeedResponsableContactNameSpanformat = gridNeedResponsableContactNameSpan.Text as StringFormatValueWrapper;
				foreach (var gridNeedResponsableContactNameSpanformat_value in gridNeedResponsableContactNameSpanformat.Values)
				{
					gridNeedResponsableContactNameSpanvaluesList.Add(new {
						Id  = string.Empty,
						Value  = gridNeedResponsableContactNameSpanformat_value.HasValue ? gridNeedResponsableContactNameSpanformat_value.Value : string.Empty
						});
				}
				gridNeedResponsableContactNameSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(gridNeedResponsableContactNameSpanvaluesList);
			}
			// The enabled ContactName node gets an identifier named after this span's Id, for
			// example "spnGridNeedResponsableContactNameSpan_2" for row 2.
			if(item.HasValue && item.Value.ContactName != null && item.Value.ContactName.IsEnabled)
			{
				var node = new MVCViewElementNodeIdentifier(item.Value.ContactName);
				node.Name = string.Format("spnGridNeedResponsableContactNameSpan_{0}", rowIdxTempNeedsGrid);
				item.Value.ContactName.NodeId = node;
			}
			return gridNeedResponsableContactNameSpan;
		}
		
		/// <summary>
		/// @Description: Order: 5; Is Read Only: False; Is Visible: False; Is Required: False;
		/// </summary>
		public virtual MVCViewBreakline InitializeGridNeedResponsableContactsColumnbrkgridneed1Element(MVCViewElement  gridNeedResponsableContactsColumnColumn, NeedsSupplierSearchQueryResultSetModelValueNode  item, Int32  rowIdxTempNeedsGrid)
		{
			// The line break has no placeholder counterpart and uses the contact-name span's
			// visibility test, so a row without a contact name gets no break. Its Id is prefixed
			// with the column name as well as suffixed with the row index.
			var brkbrkgridneed1 = new MVCViewBreakline(null) { Controller = this, Id = string.Format("tdGridNeedResponsableContactsColumn_brkbrkgridneed1_{0}", rowIdxTempNeedsGrid), IsVisible = new DelegateValueWrapper<Boolean?>(() => item.Value.ContactName != null && !object.Equals(item.Value.ContactName, ""))
			, ParentElement = gridNeedResponsableContactsColumnColumn
			};
			return brkbrkgridneed1;
		}
		
	}
}
