/*
 * Builds the view-element tree for two kinds of rows in a repeater that lists the field changes of
 * an amendment: the 'Own Resources' budget origin and the 'Company registered in SIIF?' field.
 * Each builder takes the parent element, the change node and the repeater row index, creates one
 * element and calls the next builder down for its children. The flow is row, then two cells, then
 * either an icon or a sentence span. The row index is threaded through every call so that each
 * row's element Ids stay distinct.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Grids;
using Fenlalio.CommonLibrary.MvcLib.ModalDialogs;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Uploaders;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// All elements of
	/// BusinessLine.Tendering.RequestAmendmentView
	/// the business line ViewController
	/// for view  - basic operational template - is generated in this class</summary>
	public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<RequestAmendmentViewModel>
	{
		/// <summary>
		/// Builds the first cell of an Own Resources change row, holding only the change icon, and
		/// hands itself to the icon builder as its parent.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesChangedChangedOwnResourcesCell1OwnResourcesElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The Id extends the row's Id with a cell suffix, so for row 3 it ends in
			// "_3_tdCell1OwnResources".
			MVCViewTableCell result = new MVCViewTableCell()
			{
				Controller = this,
				Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteOwnResourcesChanged_trChangedOwnResources_" + rowIdxRepeaterChanges + "_tdCell1OwnResources",
				ParentElement = parent,
			};
			// The collection must exist before Add is called, since the initializer leaves
			// ChildElements unset.
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// Image change
			var imgChange = this.InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesChangedChangedOwnResourcesCell1OwnResourcesImgChangeElement(result, item, rowIdxRepeaterChanges);
			// The icon is built against this cell as parent before it is added, so both links
			// point the same way.
			result.ChildElements.Add(imgChange); 
			return result; 
		}
		/// <summary>
		/// Creates the pencil icon that marks a changed field. The item is passed in but not read
		/// here.
		/// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesChangedChangedOwnResourcesCell1OwnResourcesImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The Source is the content URL produced by GenerateContentUrl for the relative image
			// path. The Id appends "_imgImgChange" to the cell's Id.
			MVCViewImage result = new MVCViewImage()
			{
				Controller = this,
				Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteOwnResourcesChanged_trChangedOwnResources_" + rowIdxRepeaterChanges + "_tdCell1OwnResources_imgImgChange",
				ParentElement = parent,
				Source = new StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png")),
			};
			return result; 
		}
		/// <summary>
		/// Builds the second cell of an Own Resources change row, which holds the sentence
		/// describing the old and new values.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesChangedChangedOwnResourcesCell2OwnResourcesElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableCell result = new MVCViewTableCell()
			{
				Controller = this,
				Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteOwnResourcesChanged_trChangedOwnResources_" + rowIdxRepeaterChanges + "_tdCell2OwnResources",
				ParentElement = parent,
			};
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// Label TheDocument0
			var spnTheDocument0 = this.InitializeTheDocument0OwnResourcesElement(result, item, rowIdxRepeaterChanges); 
			result.ChildElements.Add(spnTheDocument0);
			return result; 
		}
		/// <summary>
		/// Builds the span showing "changed from {0} to {1}", with {0} taken from the node's old
		/// value and {1} from its new value.
		/// </summary>
		public virtual MVCViewSpan InitializeTheDocument0OwnResourcesElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// Setting up value StringFormatValueWrapper for Text
			var __stringFormatWrapperTextspnTheDocument0OwnResources_ = new StringFormatValueWrapper()
			{
				FormatString = new StringValueWrapper("The budget origin \'Own Resources\' changed from {0} to {1}"),
				Values = new CustomList<IValueWrapper<string>>{ item.Value.OldValue, item.Value.NewValue, },
			};
			// HelpText and Title share one format wrapper instance, while Text gets its own
			// wrapper with the same format and values. Changing one of these does not change the
			// Text wrapper. Unlike the cell Ids, this Id has only the field suffix and the row
			// index, e.g. "spnTheDocument0OwnResources_3".
			var result = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheDocument0OwnResources@")
			{
				Controller = this,
				Id = "spnTheDocument0OwnResources_" + rowIdxRepeaterChanges,
				ParentElement = parent,
				
					HelpText = __stringFormatWrapperTextspnTheDocument0OwnResources_,
					Title = __stringFormatWrapperTextspnTheDocument0OwnResources_,
				
					Text = new StringFormatValueWrapper()
					{
						FormatString = new StringValueWrapper("The budget origin \'Own Resources\' changed from {0} to {1}"),
						Values = new CustomList<IValueWrapper<string>>{ item.Value.OldValue, item.Value.NewValue, },
					},
			};
			// Holds for the Text set just above, so the data attribute is written.
			if (result.Text is StringFormatValueWrapper)
			{
				// Each value becomes a Key/Value pair with an empty Key, and an unset value
				// becomes an empty string. For example, if the old value is unset and the new
				// value prints as "Yes", the pairs are ("", "") and ("", "Yes").
				var sentenceValues = new List<object>
				{
					new { Key = string.Empty, Value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty },
					new { Key = string.Empty, Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty },
				};
				// The pairs are serialized for use as an HTML attribute, putting the raw old and
				// new values on the span next to the formatted sentence.
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
			}
			return result; 
		}
		/// <summary>
		/// Builds the whole row for a SIIF-registration change. The Id ends with the row index, so
		/// for row 0 it ends in "_trChangedRegisteredInSIIF_0".
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesRegisteredInSIIFChangedChangedRegisteredInSIIFElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableRow result = new MVCViewTableRow()
			{
				Controller = this,
				Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRegisteredInSIIFChanged_trChangedRegisteredInSIIF_" + rowIdxRepeaterChanges,
				ParentElement = parent,
			};
			// Cells must be created before the two Add calls below.
			result.Cells = new MVCViewTableCellCollection(); 
			// The icon cell is added first and the sentence cell second, and this order sets their
			// column positions in the row.
			MVCViewTableCell cell1RegisteredInSIIF = this.InitializeChangesP2GenTableChangesRepeaterChangesRegisteredInSIIFChangedChangedRegisteredInSIIFCell1RegisteredInSIIFElement(result, item, rowIdxRepeaterChanges);
			result.Cells.Add(cell1RegisteredInSIIF);
			MVCViewTableCell cell2RegisteredInSIIF = this.InitializeChangesP2GenTableChangesRepeaterChangesRegisteredInSIIFChangedChangedRegisteredInSIIFCell2RegisteredInSIIFElement(result, item, rowIdxRepeaterChanges);
			result.Cells.Add(cell2RegisteredInSIIF); 
			return result; 
		}
		/// <summary>
		/// Builds the SIIF row's first cell, holding only the change icon. It mirrors the Own
		/// Resources version except for the Id suffix.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRegisteredInSIIFChangedChangedRegisteredInSIIFCell1RegisteredInSIIFElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableCell result = new MVCViewTableCell()
			{
				Controller = this,
				Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRegisteredInSIIFChanged_trChangedRegisteredInSIIF_" + rowIdxRepeaterChanges + "_tdCell1RegisteredInSIIF",
				ParentElement = parent,
			};
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// Image change
			var imgChange = this.InitializeChangesP2GenTableChangesRepeaterChangesRegisteredInSIIFChangedChangedRegisteredInSIIFCell1RegisteredInSIIFImgChangeElement(result, item, rowIdxRepeaterChanges);
			result.ChildElements.Add(imgChange); 
			return result; 
		}
		/// <summary>
		/// Uses the same pencil image as the Own Resources icon, so only the Id tells the two
		/// apart.
		/// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesRegisteredInSIIFChangedChangedRegisteredInSIIFCell1RegisteredInSIIFImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewImage result = new MVCViewImage()
			{
				Controller = this,
				Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRegisteredInSIIFChanged_trChangedRegisteredInSIIF_" + rowIdxRepeaterChanges + "_tdCell1RegisteredInSIIF_imgImgChange",
				ParentElement = parent,
				Source = new StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png")),
			};
			return result; 
		}
		/// <summary>
		/// Builds the SIIF row's second cell, which wraps the sentence span.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRegisteredInSIIFChangedChangedRegisteredInSIIFCell2RegisteredInSIIFElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableCell result = new MVCViewTableCell()
			{
				Controller = this,
				Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRegisteredInSIIFChanged_trChangedRegisteredInSIIF_" + rowIdxRepeaterChanges + "_tdCell2RegisteredInSIIF",
				ParentElement = parent,
			};
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// Label TheDocument0
			var spnTheDocument0 = this.InitializeTheDocument0RegisteredInSIIFElement(result, item, rowIdxRepeaterChanges); 
			result.ChildElements.Add(spnTheDocument0);
			return result; 
		}
		/// <summary>
		/// Builds the SIIF sentence span in the same way as the Own Resources span, differing only
		/// in the format text, the span key and the Id prefix.
		/// </summary>
		public virtual MVCViewSpan InitializeTheDocument0RegisteredInSIIFElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// Setting up value StringFormatValueWrapper for Text
			var __stringFormatWrapperTextspnTheDocument0RegisteredInSIIF_ = new StringFormatValueWrapper()
			{
				FormatString = new StringValueWrapper("The field \'Company registered in SIIF?\' changed from {0} to {1}"),
				Values = new CustomList<IValueWrapper<string>>{ item.Value.OldValue, item.Value.NewValue, },
			};
			// As with the other span, Title and HelpText share one wrapper while Text has a
			// separate but identical one. The Id is "spnTheDocument0RegisteredInSIIF_" followed by
			// the row index.
			var result = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheDocument0RegisteredInSIIF@")
			{
				Controller = this,
				Id = "spnTheDocument0RegisteredInSIIF_" + rowIdxRepeaterChanges,
				ParentElement = parent,
				
					HelpText = __stringFormatWrapperTextspnTheDocument0RegisteredInSIIF_,
					Title = __stringFormatWrapperTextspnTheDocument0RegisteredInSIIF_,
				
					Text = new StringFormatValueWrapper()
					{
						FormatString = new StringValueWrapper("The field \'Company registered in SIIF?\' changed from {0} to {1}"),
						Values = new CustomList<IValueWrapper<string>>{ item.Value.OldValue, item.Value.NewValue, },
					},
			};
			// True for the Text assigned above, so the sentence values are always attached here.
			if (result.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>
				{
					new { Key = string.Empty, Value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty },
					new { Key = string.Empty, Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty },
				};
				// Unset old or new values are serialized as empty strings, in the same order as
				// the {0} and {1} placeholders.
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
			}
			return result; 
		}
	}
}
