/*
 * Builds the view elements that show one change in a row of the changes repeater on the request
 * amendment view. Each method takes the parent element, the change item and the row index, creates
 * one element tied to this controller and to its parent, and returns it. Row methods call cell
 * methods, and cell methods call image or span methods, so a row has an icon cell followed by a
 * text cell. Span methods render an old-to-new value sentence and also store the two values in a
 * JSON data attribute. The row index is built into each Id so that elements of repeated rows get
 * distinct Ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Business;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Translations;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Data;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.MvcLib.Models;


using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	///  Class for controller RequestAmendmentViewController generated code
	/// </summary>
	public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.RequestAmendmentViewModel>
	{
		#region Repeater Element Creation Methods

		/// <summary>
		/// Initializes the 'spnTheDocument0OwnResources' element 
		/// </summary>
		/// <param name="parent">The parent MVCViewElement</param>
		/// <returns>An instance of MVCViewSpan class</returns>
		public virtual MVCViewSpan InitializeTheDocument0OwnResourcesElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// HelpText and Title both get this same wrapper instance, while Text below gets its
			// own wrapper with the same format string and values. {0} is filled from the item's
			// old value and {1} from its new value.
			StringFormatValueWrapper strFormat = new StringFormatValueWrapper()
			{
				FormatString = new StringValueWrapper("The budget origin 'Own Resources' changed from {0} to {1}"),
				Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>>(new[] {
					item.Value.OldValue, 
					item.Value.NewValue, 
				}),
			};
			// The Id has only the short span name plus the row index, unlike the table elements,
			// whose Ids spell out the full container path. For example, row 2 gives
			// "spnTheDocument0OwnResources_2".
			var result = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheDocument0OwnResources@")
			{
				Controller = this,
				Id = string.Format("spnTheDocument0OwnResources_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
				HelpText = strFormat,
				Title = strFormat,
				Text = new StringFormatValueWrapper()
				{
					FormatString = new StringValueWrapper("The budget origin 'Own Resources' changed from {0} to {1}"),
					Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>>(new[] {
						item.Value.OldValue, 
						item.Value.NewValue, 
					}),
				}
				
			};
			
			// Text holds the StringFormatValueWrapper assigned just above, so this block adds the
			// raw sentence values next to the formatted text.
			if (result.Text is StringFormatValueWrapper) {
				// There is one entry per placeholder, in the same order as {0} and {1}, each with
				// an empty Type and the value converted to a string. A value whose HasValue is
				// false becomes an empty string, never null. For example, if the old value is
				// present and prints as A and the new value is absent, the entries are {Type "",
				// Value "A"} and {Type "", Value ""}.
				List<dynamic> sentenceValues = new List<dynamic>()
	 			{
				new { Type = string.Empty, Value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty },
				new { Type = string.Empty, Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty }
	 			};
				// The list is serialized by SerializeToHtmlAttribute and stored under
				// data-sentencevalues, so the rendered span carries both values as a separate
				// attribute alongside its sentence text.
				result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			return result;
		}

		/// <summary>
		/// Initializes the 'trChangedRegisteredInSIIF' element 
		/// </summary>
		/// <param name="parent">The parent MVCViewElement</param>
		/// <returns>An instance of MVCViewTableRow class</returns>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesRegisteredInSIIFChangedChangedRegisteredInSIIFElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The row index sits right after trChangedRegisteredInSIIF in the Id, and each cell
			// and image appends its own name after it. For row 3, the row is
			// "..._trChangedRegisteredInSIIF_3" and its icon is
			// "..._trChangedRegisteredInSIIF_3_tdCell1RegisteredInSIIF_imgImgChange".
			var result = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRegisteredInSIIFChanged_trChangedRegisteredInSIIF_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
			};

			// A new cell collection is assigned before any Add, so the row holds just the cells
			// added below. They are added in column order: first the icon cell, then the text
			// cell. Each cell is built with this row as parent and with the same item and row
			// index.
			result.Cells = new MVCViewTableCellCollection();
			MVCViewTableCell tdcell1registeredinsiifChild = this.InitializeChangesP2GenTableChangesRepeaterChangesRegisteredInSIIFChangedChangedRegisteredInSIIFCell1RegisteredInSIIFElement(result, item, rowIdxRepeaterChanges);
			result.Cells.Add(tdcell1registeredinsiifChild);
			MVCViewTableCell tdcell2registeredinsiifChild = this.InitializeChangesP2GenTableChangesRepeaterChangesRegisteredInSIIFChangedChangedRegisteredInSIIFCell2RegisteredInSIIFElement(result, item, rowIdxRepeaterChanges);
			result.Cells.Add(tdcell2registeredinsiifChild);

			return result;
		}

		/// <summary>
		/// Initializes the 'tdCell1RegisteredInSIIF' element 
		/// </summary>
		/// <param name="parent">The parent MVCViewElement</param>
		/// <returns>An instance of MVCViewTableCell class</returns>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRegisteredInSIIFChangedChangedRegisteredInSIIFCell1RegisteredInSIIFElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The Id extends the row's Id, row index included, with _tdCell1RegisteredInSIIF.
			var result = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRegisteredInSIIFChanged_trChangedRegisteredInSIIF_{0}_tdCell1RegisteredInSIIF", rowIdxRepeaterChanges),
				ParentElement = parent,
			};

			// The image's ParentElement is this cell, and the image is also added to this cell's
			// children, so both directions of the tree agree.
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewImage imgimgchangeChild = this.InitializeChangesP2GenTableChangesRepeaterChangesRegisteredInSIIFChangedChangedRegisteredInSIIFCell1RegisteredInSIIFImgChangeElement(result, item, rowIdxRepeaterChanges);
			result.ChildElements.Add(imgimgchangeChild);

			return result;
		}

		/// <summary>
		/// Initializes the 'imgImgChange' element 
		/// </summary>
		/// <param name="parent">The parent MVCViewElement</param>
		/// <returns>An instance of MVCViewImage class</returns>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesRegisteredInSIIFChangedChangedRegisteredInSIIFCell1RegisteredInSIIFImgChangeElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The Source URL comes from the base controller's GenerateContentUrl, applied to a
			// content path written with backslashes. The pencil-with-exclamation icon fills the
			// first column of the changed-field row.
			var result = new MVCViewImage(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRegisteredInSIIFChanged_trChangedRegisteredInSIIF_{0}_tdCell1RegisteredInSIIF_imgImgChange", rowIdxRepeaterChanges),
				ParentElement = parent,
				Source = new StringValueWrapper(base.GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")),
			};

			return result;

		}

		/// <summary>
		/// Initializes the 'tdCell2RegisteredInSIIF' element 
		/// </summary>
		/// <param name="parent">The parent MVCViewElement</param>
		/// <returns>An instance of MVCViewTableCell class</returns>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRegisteredInSIIFChangedChangedRegisteredInSIIFCell2RegisteredInSIIFElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// This is the second column of the changed-field row, and its Id ends in
			// _tdCell2RegisteredInSIIF after the row index.
			var result = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRegisteredInSIIFChanged_trChangedRegisteredInSIIF_{0}_tdCell2RegisteredInSIIF", rowIdxRepeaterChanges),
				ParentElement = parent,
			};

			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The cell's only child is the span from
			// InitializeTheDocument0RegisteredInSIIFElement, which renders the old and new value
			// of the SIIF registration field.
			MVCViewSpan spaninitializecompanyregisteredinsiifnotnullmessageChild = this.InitializeTheDocument0RegisteredInSIIFElement(result, item, rowIdxRepeaterChanges);
			result.ChildElements.Add(spaninitializecompanyregisteredinsiifnotnullmessageChild);

			return result;
		}

		/// <summary>
		/// Initializes the 'spnTheDocument0RegisteredInSIIF' element 
		/// </summary>
		/// <param name="parent">The parent MVCViewElement</param>
		/// <returns>An instance of MVCViewSpan class</returns>
		public virtual MVCViewSpan InitializeTheDocument0RegisteredInSIIFElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// This follows the same pattern as the Own Resources span. One wrapper is shared by
			// HelpText and Title, and a second one is used for Text; both are filled from the
			// item's old value first, then its new value.
			StringFormatValueWrapper strFormat = new StringFormatValueWrapper()
			{
				FormatString = new StringValueWrapper("The field 'Company registered in SIIF?' changed from {0} to {1}"),
				Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>>(new[] {
					item.Value.OldValue, 
					item.Value.NewValue, 
				}),
			};
			var result = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheDocument0RegisteredInSIIF@")
			{
				Controller = this,
				Id = string.Format("spnTheDocument0RegisteredInSIIF_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
				HelpText = strFormat,
				Title = strFormat,
				Text = new StringFormatValueWrapper()
				{
					FormatString = new StringValueWrapper("The field 'Company registered in SIIF?' changed from {0} to {1}"),
					Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>>(new[] {
						item.Value.OldValue, 
						item.Value.NewValue, 
					}),
				}
				
			};
			
			// As in the Own Resources span, an absent value is sent as an empty string. This keeps
			// exactly two entries in the attribute, matching the two placeholders.
			if (result.Text is StringFormatValueWrapper) {
				List<dynamic> sentenceValues = new List<dynamic>()
	 			{
				new { Type = string.Empty, Value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty },
				new { Type = string.Empty, Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty }
	 			};
				// The attribute is set on the span itself, not on its parent cell.
				result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			return result;
		}

		/// <summary>
		/// Initializes the 'trAddedSIIFItem' element 
		/// </summary>
		/// <param name="parent">The parent MVCViewElement</param>
		/// <returns>An instance of MVCViewTableRow class</returns>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesAddedSIIFItemAddedSIIFItemElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The Id path uses rpteAddedSIIFItem and trAddedSIIFItem. As a result, this row, its
			// cells and its image never share an Id with the changed-field row, even at the same
			// row index.
			var result = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedSIIFItem_trAddedSIIFItem_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
			};

			// Cells are added in column order: first the plus icon, then the text describing the
			// added item.
			result.Cells = new MVCViewTableCellCollection();
			MVCViewTableCell tdcell1Child = this.InitializeChangesP2GenTableChangesRepeaterChangesAddedSIIFItemAddedSIIFItemCell1Element(result, item, rowIdxRepeaterChanges);
			result.Cells.Add(tdcell1Child);
			MVCViewTableCell tdcell2Child = this.InitializeChangesP2GenTableChangesRepeaterChangesAddedSIIFItemAddedSIIFItemCell2Element(result, item, rowIdxRepeaterChanges);
			result.Cells.Add(tdcell2Child);

			return result;
		}

		/// <summary>
		/// Initializes the 'tdCell1' element 
		/// </summary>
		/// <param name="parent">The parent MVCViewElement</param>
		/// <returns>An instance of MVCViewTableCell class</returns>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAddedSIIFItemAddedSIIFItemCell1Element(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The Id extends the row's Id with _tdCell1, so for row 0 it ends in
			// "_trAddedSIIFItem_0_tdCell1".
			var result = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedSIIFItem_trAddedSIIFItem_{0}_tdCell1", rowIdxRepeaterChanges),
				ParentElement = parent,
			};

			// A fresh child collection holds the single image, which is built with this cell as
			// parent.
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewImage imgimgaddChild = this.InitializeChangesP2GenTableChangesRepeaterChangesAddedSIIFItemAddedSIIFItemCell1ImgAddElement(result, item, rowIdxRepeaterChanges);
			result.ChildElements.Add(imgimgaddChild);

			return result;
		}

		/// <summary>
		/// Initializes the 'imgImgAdd' element 
		/// </summary>
		/// <param name="parent">The parent MVCViewElement</param>
		/// <returns>An instance of MVCViewImage class</returns>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesAddedSIIFItemAddedSIIFItemCell1ImgAddElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The plus icon is resolved through GenerateContentUrl from the same icon folder as
			// the pencil icon in the changed-field row.
			var result = new MVCViewImage(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedSIIFItem_trAddedSIIFItem_{0}_tdCell1_imgImgAdd", rowIdxRepeaterChanges),
				ParentElement = parent,
				Source = new StringValueWrapper(base.GenerateContentUrl(@"Images\BusinessItemIcons\plus.png")),
			};

			return result;

		}

		/// <summary>
		/// Initializes the 'tdCell2' element 
		/// </summary>
		/// <param name="parent">The parent MVCViewElement</param>
		/// <returns>An instance of MVCViewTableCell class</returns>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAddedSIIFItemAddedSIIFItemCell2Element(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The Id ends in _tdCell2 after the row index, which places the text column next to
			// the icon column of the same row.
			var result = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedSIIFItem_trAddedSIIFItem_{0}_tdCell2", rowIdxRepeaterChanges),
				ParentElement = parent,
			};

			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The text cell's content comes from
			// InitializeAddedANewSIIFItemOfType0WithCoGenElement, called with this cell as parent
			// and with the same item and row index.
			MVCViewSpan initializeaddedanewsiifitemoftype0withcoChild = this.InitializeAddedANewSIIFItemOfType0WithCoGenElement(result, item, rowIdxRepeaterChanges);
			result.ChildElements.Add(initializeaddedanewsiifitemoftype0withcoChild);

			return result;
		}

		#endregion Repeater Element Creation Methods
	}
}
