/*
 * Builds the view-element tree for one modification-detail entry, indexed by its row number. It
 * covers table rows for added, changed and removed date fields and for added other fields, where
 * each row has an icon cell and a text cell. Control runs from a row builder to its two cell
 * builders and on to an image or span builder, and each step passes the element it just made down
 * as the parent, along with the same item and row index. The row index is the only input that
 * varies the element Ids, so elements built for different rows of the same kind stay
 * distinguishable. All builders are virtual, so a derived controller can replace any single level
 * without touching the rest.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	using Fenlalio.CommonLibrary.MvcLib.ActionResults;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using AlneDex.Mvc.Community.Tendering.Models;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.Helpers;
	public abstract partial class ContractDetailModificationViewControllerGenerated: CommunityControllerBase<ContractDetailModificationViewModel>
	{
		/// <summary>
		/// Builds the first cell of an added-date row and fills it with the add icon from the image
		/// builder below.
		/// </summary>
		public virtual MVCViewTableCell InitializeModificationDetailAddedFieldDateAddedFieldDateRowCell1Element(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxModificationDetail)
		{
			// Ids embed the repeater path and the row index; for rowIdxModificationDetail 3 this
			// gives "rptModificationDetail_rpteAddedFieldDate_trAddedFieldDateRow_3_tdCell1".
			MVCViewTableCell mVCViewTableCell = new MVCViewTableCell((string)null)
			{
				Controller = (MVCControllerBase)this, 
				Id = string.Format("rptModificationDetail_rpteAddedFieldDate_trAddedFieldDateRow_{0}_tdCell1", rowIdxModificationDetail), 
				ParentElement = parent
			};
			// The child collection is created before the Add below, so the image goes into a new
			// collection that belongs to this cell.
			mVCViewTableCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The cell itself is passed as the parent, so the image's ParentElement points back to
			// the cell that holds it.
			MVCViewImage element = this.InitializeModificationDetailAddedFieldDateAddedFieldDateRowCell1ImgAddElement(mVCViewTableCell, item, rowIdxModificationDetail);
			mVCViewTableCell.ChildElements.Add(element);
			return mVCViewTableCell;
		}
		/// <summary>
		/// Builds the add icon, whose Id is the enclosing cell's Id plus "_imgImgAdd", so the two
		/// Ids stay in step for the same row.
		/// </summary>
		public virtual MVCViewImage InitializeModificationDetailAddedFieldDateAddedFieldDateRowCell1ImgAddElement(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxModificationDetail)
		{
			// Source is resolved through GenerateContentUrl from a relative content path, not
			// written as a literal URL.
			MVCViewImage mVCViewImage = new MVCViewImage((string)null)
			{
				Controller = (MVCControllerBase)this, 
				Id = string.Format("rptModificationDetail_rpteAddedFieldDate_trAddedFieldDateRow_{0}_tdCell1_imgImgAdd", rowIdxModificationDetail), 
				ParentElement = parent, 
				Source = new StringValueWrapper(base.GenerateContentUrl("Images\\BusinessItemIcons\\plus.png"))
			};
			return mVCViewImage;
		}
		/// <summary>
		/// Builds the second cell of an added-date row, which holds the text span instead of an
		/// icon.
		/// </summary>
		public virtual MVCViewTableCell InitializeModificationDetailAddedFieldDateAddedFieldDateRowCell2Element(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxModificationDetail)
		{
			MVCViewTableCell mVCViewTableCell = new MVCViewTableCell((string)null)
			{
				Controller = (MVCControllerBase)this, 
				Id = string.Format("rptModificationDetail_rpteAddedFieldDate_trAddedFieldDateRow_{0}_tdCell2", rowIdxModificationDetail), 
				ParentElement = parent
			};
			mVCViewTableCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The span has an Id of its own based only on the row index (see below), not the
			// cell-path Id that this cell uses.
			MVCViewSpan element = this.InitializeAddedFieldDateGenElement(mVCViewTableCell, item, rowIdxModificationDetail);
			mVCViewTableCell.ChildElements.Add(element);
			return mVCViewTableCell;
		}
		/// <summary>
		/// Builds the text span for an added date, and when its Text is a format wrapper also
		/// writes the wrapper's values into an HTML data attribute.
		/// </summary>
		public virtual MVCViewSpan InitializeAddedFieldDateGenElement(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxModificationDetail)
		{
			MVCViewSpan mVCViewSpan = new MVCViewSpan((string)null)
			{
				Controller = (MVCControllerBase)this, 
				Id = string.Format("spnAddedFieldDateGen_{0}", rowIdxModificationDetail), 
				ParentElement = parent
			};
			// The attribute is written only when Text is a StringFormatValueWrapper; for any other
			// Text, including null, the span is returned without a data-sentencevalues attribute.
			if (mVCViewSpan.Text is StringFormatValueWrapper)
			{
				List<object> list = new List<object>();
				StringFormatValueWrapper stringFormatValueWrapper = mVCViewSpan.Text as StringFormatValueWrapper;
				// Values are walked in enumeration order, so the JSON array keeps the wrapper's
				// value order.
				foreach (IValueWrapper<string> current in stringFormatValueWrapper.Values)
				{
					// Each entry gets an empty Key, and a value without HasValue becomes an empty
					// string, so values "a" and an unset one serialize as
					// [{Key:"",Value:"a"},{Key:"",Value:""}].
					object item2 = new { Key = string.Empty, Value = current.HasValue ? current.Value : string.Empty };
					list.Add(item2);
				}
				// SerializeToHtmlAttribute is used because the JSON is placed inside an HTML
				// attribute rather than in a script block.
				mVCViewSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(list);
			}
			return mVCViewSpan;
		}
		/// <summary>
		/// Builds a changed-date row and adds its cells in a fixed order, the icon cell first and
		/// the text cell second, which sets the column order.
		/// </summary>
		public virtual MVCViewTableRow InitializeModificationDetailChangedFieldDateChangedFieldDateRowElement(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxModificationDetail)
		{
			MVCViewTableRow mVCViewTableRow = new MVCViewTableRow((string)null)
			{
				Controller = (MVCControllerBase)this, 
				Id = string.Format("rptModificationDetail_rpteChangedFieldDate_trChangedFieldDateRow_{0}", rowIdxModificationDetail), 
				ParentElement = parent
			};
			// The cell collection must be assigned before the two Add calls below.
			mVCViewTableRow.Cells = new MVCViewTableCellCollection();
			MVCViewTableCell item2 = this.InitializeModificationDetailChangedFieldDateChangedFieldDateRowCell1Element(mVCViewTableRow, item, rowIdxModificationDetail);
			mVCViewTableRow.Cells.Add(item2);
			MVCViewTableCell item3 = this.InitializeModificationDetailChangedFieldDateChangedFieldDateRowCell2Element(mVCViewTableRow, item, rowIdxModificationDetail);
			mVCViewTableRow.Cells.Add(item3);
			return mVCViewTableRow;
		}
		/// <summary>
		/// Builds the first cell of a changed-date row, which holds the change icon.
		/// </summary>
		public virtual MVCViewTableCell InitializeModificationDetailChangedFieldDateChangedFieldDateRowCell1Element(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxModificationDetail)
		{
			MVCViewTableCell mVCViewTableCell = new MVCViewTableCell((string)null)
			{
				Controller = (MVCControllerBase)this, 
				Id = string.Format("rptModificationDetail_rpteChangedFieldDate_trChangedFieldDateRow_{0}_tdCell1", rowIdxModificationDetail), 
				ParentElement = parent
			};
			mVCViewTableCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewImage element = this.InitializeModificationDetailChangedFieldDateChangedFieldDateRowCell1ImgChangeElement(mVCViewTableCell, item, rowIdxModificationDetail);
			mVCViewTableCell.ChildElements.Add(element);
			return mVCViewTableCell;
		}
		/// <summary>
		/// Builds the change icon with the same Id scheme as the add icon, but with the
		/// "_imgImgChange" suffix and the pencil image.
		/// </summary>
		public virtual MVCViewImage InitializeModificationDetailChangedFieldDateChangedFieldDateRowCell1ImgChangeElement(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxModificationDetail)
		{
			MVCViewImage mVCViewImage = new MVCViewImage((string)null)
			{
				Controller = (MVCControllerBase)this, 
				Id = string.Format("rptModificationDetail_rpteChangedFieldDate_trChangedFieldDateRow_{0}_tdCell1_imgImgChange", rowIdxModificationDetail), 
				ParentElement = parent, 
				Source = new StringValueWrapper(base.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))
			};
			return mVCViewImage;
		}
		/// <summary>
		/// Builds the second cell of a changed-date row, which holds the changed-date span.
		/// </summary>
		public virtual MVCViewTableCell InitializeModificationDetailChangedFieldDateChangedFieldDateRowCell2Element(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxModificationDetail)
		{
			MVCViewTableCell mVCViewTableCell = new MVCViewTableCell((string)null)
			{
				Controller = (MVCControllerBase)this, 
				Id = string.Format("rptModificationDetail_rpteChangedFieldDate_trChangedFieldDateRow_{0}_tdCell2", rowIdxModificationDetail), 
				ParentElement = parent
			};
			mVCViewTableCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewSpan element = this.InitializeChangedFieldDateGenElement(mVCViewTableCell, item, rowIdxModificationDetail);
			mVCViewTableCell.ChildElements.Add(element);
			return mVCViewTableCell;
		}
		/// <summary>
		/// Works the same way as the added-date span builder: if Text is a format wrapper, its
		/// values become empty-keyed pairs in data-sentencevalues.
		/// </summary>
		public virtual MVCViewSpan InitializeChangedFieldDateGenElement(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxModificationDetail)
		{
			MVCViewSpan mVCViewSpan = new MVCViewSpan((string)null)
			{
				Controller = (MVCControllerBase)this, 
				Id = string.Format("spnChangedFieldDateGen_{0}", rowIdxModificationDetail), 
				ParentElement = parent
			};
			if (mVCViewSpan.Text is StringFormatValueWrapper)
			{
				List<object> list = new List<object>();
				StringFormatValueWrapper stringFormatValueWrapper = mVCViewSpan.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> current in stringFormatValueWrapper.Values)
				{
					// An unset value is written as an empty string, so the array always has one
					// entry for each wrapper value.
					object item2 = new { Key = string.Empty, Value = current.HasValue ? current.Value : string.Empty };
					list.Add(item2);
				}
				mVCViewSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(list);
			}
			return mVCViewSpan;
		}
		/// <summary>
		/// Builds a removed-date row, with the icon cell first and the text cell second, like the
		/// changed-date row.
		/// </summary>
		public virtual MVCViewTableRow InitializeModificationDetailRemovedFieldDateRemovedFieldDateRowElement(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxModificationDetail)
		{
			MVCViewTableRow mVCViewTableRow = new MVCViewTableRow((string)null)
			{
				Controller = (MVCControllerBase)this, 
				Id = string.Format("rptModificationDetail_rpteRemovedFieldDate_trRemovedFieldDateRow_{0}", rowIdxModificationDetail), 
				ParentElement = parent
			};
			mVCViewTableRow.Cells = new MVCViewTableCellCollection();
			MVCViewTableCell item2 = this.InitializeModificationDetailRemovedFieldDateRemovedFieldDateRowCell1Element(mVCViewTableRow, item, rowIdxModificationDetail);
			mVCViewTableRow.Cells.Add(item2);
			MVCViewTableCell item3 = this.InitializeModificationDetailRemovedFieldDateRemovedFieldDateRowCell2Element(mVCViewTableRow, item, rowIdxModificationDetail);
			mVCViewTableRow.Cells.Add(item3);
			return mVCViewTableRow;
		}
		/// <summary>
		/// Builds the first cell of a removed-date row, which holds the remove icon.
		/// </summary>
		public virtual MVCViewTableCell InitializeModificationDetailRemovedFieldDateRemovedFieldDateRowCell1Element(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxModificationDetail)
		{
			MVCViewTableCell mVCViewTableCell = new MVCViewTableCell((string)null)
			{
				Controller = (MVCControllerBase)this, 
				Id = string.Format("rptModificationDetail_rpteRemovedFieldDate_trRemovedFieldDateRow_{0}_tdCell1", rowIdxModificationDetail), 
				ParentElement = parent
			};
			mVCViewTableCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewImage element = this.InitializeModificationDetailRemovedFieldDateRemovedFieldDateRowCell1ImgRemoveElement(mVCViewTableCell, item, rowIdxModificationDetail);
			mVCViewTableCell.ChildElements.Add(element);
			return mVCViewTableCell;
		}
		/// <summary>
		/// Builds the remove icon, which uses the cross image and the "_imgImgRemove" Id suffix.
		/// </summary>
		public virtual MVCViewImage InitializeModificationDetailRemovedFieldDateRemovedFieldDateRowCell1ImgRemoveElement(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxModificationDetail)
		{
			MVCViewImage mVCViewImage = new MVCViewImage((string)null)
			{
				Controller = (MVCControllerBase)this, 
				Id = string.Format("rptModificationDetail_rpteRemovedFieldDate_trRemovedFieldDateRow_{0}_tdCell1_imgImgRemove", rowIdxModificationDetail), 
				ParentElement = parent, 
				Source = new StringValueWrapper(base.GenerateContentUrl("Images\\BusinessItemIcons\\cross.png"))
			};
			return mVCViewImage;
		}
		/// <summary>
		/// Builds the second cell of a removed-date row, which holds the removed-date span.
		/// </summary>
		public virtual MVCViewTableCell InitializeModificationDetailRemovedFieldDateRemovedFieldDateRowCell2Element(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxModificationDetail)
		{
			MVCViewTableCell mVCViewTableCell = new MVCViewTableCell((string)null)
			{
				Controller = (MVCControllerBase)this, 
				Id = string.Format("rptModificationDetail_rpteRemovedFieldDate_trRemovedFieldDateRow_{0}_tdCell2", rowIdxModificationDetail), 
				ParentElement = parent
			};
			mVCViewTableCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewSpan element = this.InitializeRemovedFieldDateGenElement(mVCViewTableCell, item, rowIdxModificationDetail);
			mVCViewTableCell.ChildElements.Add(element);
			return mVCViewTableCell;
		}
		/// <summary>
		/// Same conversion as the other span builders, with "spnRemovedFieldDateGen_" as the Id
		/// prefix; Text that is not a format wrapper leaves the span without the data attribute.
		/// </summary>
		public virtual MVCViewSpan InitializeRemovedFieldDateGenElement(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxModificationDetail)
		{
			MVCViewSpan mVCViewSpan = new MVCViewSpan((string)null)
			{
				Controller = (MVCControllerBase)this, 
				Id = string.Format("spnRemovedFieldDateGen_{0}", rowIdxModificationDetail), 
				ParentElement = parent
			};
			if (mVCViewSpan.Text is StringFormatValueWrapper)
			{
				List<object> list = new List<object>();
				StringFormatValueWrapper stringFormatValueWrapper = mVCViewSpan.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> current in stringFormatValueWrapper.Values)
				{
					// An unset value is written as an empty string, and the Key is always empty.
					object item2 = new { Key = string.Empty, Value = current.HasValue ? current.Value : string.Empty };
					list.Add(item2);
				}
				// The attribute is keyed by a fixed name, so if it is set more than once on the
				// same span, the last value replaces the earlier one.
				mVCViewSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(list);
			}
			return mVCViewSpan;
		}
		/// <summary>
		/// Builds an added-other-fields row, with the same two-cell layout as the date rows, under
		/// the "rpteAddedOtherFields" repeater path.
		/// </summary>
		public virtual MVCViewTableRow InitializeModificationDetailAddedOtherFieldsAddedOtherFieldsRowElement(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxModificationDetail)
		{
			MVCViewTableRow mVCViewTableRow = new MVCViewTableRow((string)null)
			{
				Controller = (MVCControllerBase)this, 
				Id = string.Format("rptModificationDetail_rpteAddedOtherFields_trAddedOtherFieldsRow_{0}", rowIdxModificationDetail), 
				ParentElement = parent
			};
			mVCViewTableRow.Cells = new MVCViewTableCellCollection();
			MVCViewTableCell item2 = this.InitializeModificationDetailAddedOtherFieldsAddedOtherFieldsRowCell1Element(mVCViewTableRow, item, rowIdxModificationDetail);
			mVCViewTableRow.Cells.Add(item2);
			MVCViewTableCell item3 = this.InitializeModificationDetailAddedOtherFieldsAddedOtherFieldsRowCell2Element(mVCViewTableRow, item, rowIdxModificationDetail);
			mVCViewTableRow.Cells.Add(item3);
			return mVCViewTableRow;
		}
		/// <summary>
		/// Builds the first cell of an added-other-fields row, which reuses the plus icon used for
		/// added dates.
		/// </summary>
		public virtual MVCViewTableCell InitializeModificationDetailAddedOtherFieldsAddedOtherFieldsRowCell1Element(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxModificationDetail)
		{
			MVCViewTableCell mVCViewTableCell = new MVCViewTableCell((string)null)
			{
				Controller = (MVCControllerBase)this, 
				Id = string.Format("rptModificationDetail_rpteAddedOtherFields_trAddedOtherFieldsRow_{0}_tdCell1", rowIdxModificationDetail), 
				ParentElement = parent
			};
			mVCViewTableCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewImage element = this.InitializeModificationDetailAddedOtherFieldsAddedOtherFieldsRowCell1ImgAddElement(mVCViewTableCell, item, rowIdxModificationDetail);
			mVCViewTableCell.ChildElements.Add(element);
			return mVCViewTableCell;
		}
		/// <summary>
		/// This image's Id differs from the added-date icon only in its repeater and row segments,
		/// so both icons can appear for the same row index without an Id clash.
		/// </summary>
		public virtual MVCViewImage InitializeModificationDetailAddedOtherFieldsAddedOtherFieldsRowCell1ImgAddElement(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxModificationDetail)
		{
			MVCViewImage mVCViewImage = new MVCViewImage((string)null)
			{
				Controller = (MVCControllerBase)this, 
				Id = string.Format("rptModificationDetail_rpteAddedOtherFields_trAddedOtherFieldsRow_{0}_tdCell1_imgImgAdd", rowIdxModificationDetail), 
				ParentElement = parent, 
				Source = new StringValueWrapper(base.GenerateContentUrl("Images\\BusinessItemIcons\\plus.png"))
			};
			return mVCViewImage;
		}
		/// <summary>
		/// Builds the second cell of an added-other-fields row, which holds the span for the added
		/// other field.
		/// </summary>
		public virtual MVCViewTableCell InitializeModificationDetailAddedOtherFieldsAddedOtherFieldsRowCell2Element(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxModificationDetail)
		{
			MVCViewTableCell mVCViewTableCell = new MVCViewTableCell((string)null)
			{
				Controller = (MVCControllerBase)this, 
				Id = string.Format("rptModificationDetail_rpteAddedOtherFields_trAddedOtherFieldsRow_{0}_tdCell2", rowIdxModificationDetail), 
				ParentElement = parent
			};
			mVCViewTableCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// Like the other text cells, this cell passes itself, the item and the row index to
			// the span builder and adds the result as its only child.
			MVCViewSpan element = this.InitializeAddedOtherFieldGenElement(mVCViewTableCell, item, rowIdxModificationDetail);
			mVCViewTableCell.ChildElements.Add(element);
			return mVCViewTableCell;
		}
	}
}
