/*
 * Builds the display elements for one entry of the amendment changes table. Each method creates a
 * single view node (a row, cell, image or span), gives it this controller, an id that embeds the
 * repeater row index, and its parent, then returns it. Row builders call cell builders, and cell
 * builders call image or span builders. The same item and row index are passed down, so the tree
 * is assembled top-down and each child knows its parent before it is added. Span builders take
 * their text from the item's NewValue and also attach that value as a JSON data attribute.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.EntitiesBase;


#region NameSpace
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.Models;

using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Basic auto-generated controller that implements the view specific method InitializeControllerModel for the 
    /// RequestAmendmentView view model
    /// </summary>
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<RequestAmendmentViewModel>
    {
		#region CustomTypeRelated

		// Member: ChangesP2GenTableChangesRepeaterChangesRemovedSPGRItemRemovedSPGRItemCell1
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRemovedSPGRItemRemovedSPGRItemCell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// First cell of the removed-item row. The id embeds rowIdxRepeaterChanges so ids stay
			// unique across repeated rows; for example, row 3 yields
			// "..._trRemovedSPGRItem_3_tdCell1".
			MVCViewTableCell cell = new MVCViewTableCell(null);
			{
				cell.Controller = this;
				cell.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedSPGRItem_trRemovedSPGRItem_{0}_tdCell1",rowIdxRepeaterChanges);
				cell.ParentElement = parent;;
				// The collection must exist before the Add below, because the child builder only
				// receives the cell as its parent and does not create the collection itself.
				cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The image is built with this cell as its parent, so its ParentElement is set
				// before the image joins ChildElements.
				MVCViewImage childImgRemoved = InitializeChangesP2GenTableChangesRepeaterChangesRemovedSPGRItemRemovedSPGRItemCell1ImgRemovedElement(cell, item, rowIdxRepeaterChanges);
				cell.ChildElements.Add(childImgRemoved);
			}
			return cell;
		}

		// Member: ImgRemoved
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesRemovedSPGRItemRemovedSPGRItemCell1ImgRemovedElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The removed-row icon does not depend on the item; item is accepted only to keep the
			// same signature as the other builders.
			MVCViewImage imgRemoved = new MVCViewImage(null);
			{
				imgRemoved.Controller = this;
				// The image id extends the cell id with "_imgImgRemoved", so for row 3 it nests
				// under "..._3_tdCell1".
				imgRemoved.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedSPGRItem_trRemovedSPGRItem_{0}_tdCell1_imgImgRemoved",rowIdxRepeaterChanges);
				imgRemoved.ParentElement = parent;;
				// The fixed relative icon path is passed through GenerateContentUrl and wrapped as
				// a constant string value for Source.
				imgRemoved.Source = new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\cross.png"));
			}
			return imgRemoved;
		}

		// Member: ChangesP2GenTableChangesRepeaterChangesRemovedSPGRItemRemovedSPGRItemCell2
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRemovedSPGRItemRemovedSPGRItemCell2Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableCell cell = new MVCViewTableCell(null);
			{
				cell.Controller = this;
				cell.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedSPGRItem_trRemovedSPGRItem_{0}_tdCell2",rowIdxRepeaterChanges);
				cell.ParentElement = parent;;
				cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The message span is built with this cell as its parent and the same row index,
				// so its id carries the same suffix as the cell.
				MVCViewSpan childSpnTheSPGRItemWasRemovedGen = InitializeTheSPGRItemWasRemovedGenElement(cell, item, rowIdxRepeaterChanges);
				cell.ChildElements.Add(childSpnTheSPGRItemWasRemovedGen);
			}
			return cell;
		}

		// Member: SpnTheSPGRItemWasRemovedGen
		public virtual MVCViewSpan InitializeTheSPGRItemWasRemovedGenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// A single wrapper instance is shared by HelpText and Title below, while Text gets its
			// own instance with the same format and values. The cast of item.Value throws
			// InvalidCastException if Value is not a RequestAmendmentDetailModelGenerated.
			var txt_TheSPGRItemWasRemovedGen = new StringFormatValueWrapper()
			{
				FormatString = new StringValueWrapper("A CDP was removed"),
				Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)(item.Value)).NewValue})
			};
			// The span id is "spnTheSPGRItemWasRemovedGen_{row}", which is much shorter than the
			// cell ids. It stays unique only through the row index.
			MVCViewSpan spnTheSPGRItemWasRemovedGen = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheSPGRItemWasRemovedGen@")
			{
				Controller = this,
				Id = string.Format("spnTheSPGRItemWasRemovedGen_{0}",rowIdxRepeaterChanges),
				ParentElement = parent,
				HelpText = txt_TheSPGRItemWasRemovedGen,
				Title = txt_TheSPGRItemWasRemovedGen,
				Text = new StringFormatValueWrapper()
				{
					FormatString = new StringValueWrapper("A CDP was removed"),
					Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)(item.Value)).NewValue})
				}

			};
			// This branch attaches sentence values only when Text holds a format wrapper; Text was
			// assigned one just above.
			if (spnTheSPGRItemWasRemovedGen.Text is StringFormatValueWrapper)
			{
				// Builds a one-entry list whose Value is NewValue rendered as a string, or empty
				// when NewValue has no value. For example, a NewValue of 42 gives [{FD:"",
				// Value:"42"}], and an absent value gives [{FD:"", Value:""}].
				var litTheSPGRItemWasRemovedGen = new List<object>{new { FD = string.Empty, Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)(item.Value)).NewValue.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)(item.Value)).NewValue.Value.ToString() : string.Empty}
					};
				// The list is serialized with JsonHelper into the data-sentencevalues HTML
				// attribute, so the raw value travels with the span alongside its formatted text.
				spnTheSPGRItemWasRemovedGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(litTheSPGRItemWasRemovedGen);
			}
			return spnTheSPGRItemWasRemovedGen;
		}

		// Member: ChangesP2GenTableChangesRepeaterChangesChangedSPGRItemChangedSPGRItem
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedSPGRItemChangedSPGRItemElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// Row for a changed item. Cells are added in order, icon cell first and text cell
			// second, and that order sets the column order.
			MVCViewTableRow row = new MVCViewTableRow(null);
			{
				row.Controller = this;
				row.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedSPGRItem_trChangedSPGRItem_{0}",rowIdxRepeaterChanges);
				row.ParentElement = parent;
				// The cell collection is created before either Add, and each cell receives this
				// row as its parent.
				row.Cells = new MVCViewTableCellCollection();
				MVCViewTableCell cellChangedSPGRItemChangedSPGRItem0 = InitializeChangesP2GenTableChangesRepeaterChangesChangedSPGRItemChangedSPGRItemCell1Element(row, item, rowIdxRepeaterChanges);
				row.Cells.Add(cellChangedSPGRItemChangedSPGRItem0);
				MVCViewTableCell cellChangedSPGRItemChangedSPGRItem1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedSPGRItemChangedSPGRItemCell2Element(row, item, rowIdxRepeaterChanges);
				row.Cells.Add(cellChangedSPGRItemChangedSPGRItem1);
			}
			return row;
		}

		// Member: ChangesP2GenTableChangesRepeaterChangesChangedSPGRItemChangedSPGRItemCell1
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedSPGRItemChangedSPGRItemCell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The icon cell of the changed-item row follows the same pattern as the removed-item
			// cell; only the id segment "rpteChangedSPGRItem_trChangedSPGRItem" and the icon
			// differ.
			MVCViewTableCell cell = new MVCViewTableCell(null);
			{
				cell.Controller = this;
				cell.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedSPGRItem_trChangedSPGRItem_{0}_tdCell1",rowIdxRepeaterChanges);
				cell.ParentElement = parent;;
				cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The change icon is built with this cell as its parent and the same row index.
				MVCViewImage childImgChange = InitializeChangesP2GenTableChangesRepeaterChangesChangedSPGRItemChangedSPGRItemCell1ImgChangeElement(cell, item, rowIdxRepeaterChanges);
				cell.ChildElements.Add(childImgChange);
			}
			return cell;
		}

		// Member: ImgChange
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedSPGRItemChangedSPGRItemCell1ImgChangeElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// As with the removed icon, the source here is fixed and ignores item.
			MVCViewImage imgChange = new MVCViewImage(null);
			{
				imgChange.Controller = this;
				imgChange.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedSPGRItem_trChangedSPGRItem_{0}_tdCell1_imgImgChange",rowIdxRepeaterChanges);
				imgChange.ParentElement = parent;;
				// The pencil icon path goes through GenerateContentUrl, just like the cross icon
				// used for removed rows.
				imgChange.Source = new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"));
			}
			return imgChange;
		}

		// Member: ChangesP2GenTableChangesRepeaterChangesChangedSPGRItemChangedSPGRItemCell2
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedSPGRItemChangedSPGRItemCell2Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The text cell of the changed-item row holds the span that describes the change.
			MVCViewTableCell cell = new MVCViewTableCell(null);
			{
				cell.Controller = this;
				cell.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedSPGRItem_trChangedSPGRItem_{0}_tdCell2",rowIdxRepeaterChanges);
				cell.ParentElement = parent;;
				cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The span is built with this cell as its parent, so its id
				// "spnTheSPGRItemChangedGen_{row}" pairs with this row.
				MVCViewSpan childSpnTheSPGRItemChangedGen = InitializeTheSPGRItemChangedGenElement(cell, item, rowIdxRepeaterChanges);
				cell.ChildElements.Add(childSpnTheSPGRItemChangedGen);
			}
			return cell;
		}

		// Member: SpnTheSPGRItemChangedGen
		public virtual MVCViewSpan InitializeTheSPGRItemChangedGenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The {0} placeholder takes the first entry of Values, here the item's NewValue. For
			// example, a code of 17 produces "The CDP with code 17 was changed". As in the removed
			// span, this wrapper is shared by HelpText and Title.
			var txt_TheSPGRItemChangedGen = new StringFormatValueWrapper()
			{
				FormatString = new StringValueWrapper("The CDP with code {0} was changed"),
				Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)(item.Value)).NewValue})
			};
			// Text is a separate wrapper instance with the same format and values as HelpText and
			// Title.
			MVCViewSpan spnTheSPGRItemChangedGen = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheSPGRItemChangedGen@")
			{
				Controller = this,
				Id = string.Format("spnTheSPGRItemChangedGen_{0}",rowIdxRepeaterChanges),
				ParentElement = parent,
				HelpText = txt_TheSPGRItemChangedGen,
				Title = txt_TheSPGRItemChangedGen,
				Text = new StringFormatValueWrapper()
				{
					FormatString = new StringValueWrapper("The CDP with code {0} was changed"),
					Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)(item.Value)).NewValue})
				}

			};
			// This guard runs the sentence-value step only when Text is a format wrapper, which
			// the assignment above provides.
			if (spnTheSPGRItemChangedGen.Text is StringFormatValueWrapper)
			{
				// Value is NewValue as a string, or empty when it has none. This matches the value
				// used to fill {0} in the text.
				var litTheSPGRItemChangedGen = new List<object>{new { FD = string.Empty, Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)(item.Value)).NewValue.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)(item.Value)).NewValue.Value.ToString() : string.Empty}
					};
				// Writes the serialized list to data-sentencevalues. A second call on the same
				// span would overwrite the attribute, not add to it.
				spnTheSPGRItemChangedGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(litTheSPGRItemChangedGen);
			}
			return spnTheSPGRItemChangedGen;
		}

		// Member: ChangesP2GenTableChangesRepeaterChangesGeneralNationalBudgetCheckElGeneralNationalBudgetCheckLog
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesGeneralNationalBudgetCheckElGeneralNationalBudgetCheckLogElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// Row for a general national budget check log entry. It has two cells, an icon cell
			// first and a message cell second, added in that order.
			MVCViewTableRow row = new MVCViewTableRow(null);
			{
				row.Controller = this;
				// The id uses "rpteGeneralNationalBudgetCheckEl_trGeneralNationalBudgetCheckLog"
				// plus the row index, so it stays distinct from the removed and changed row ids at
				// the same index.
				row.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralNationalBudgetCheckEl_trGeneralNationalBudgetCheckLog_{0}",rowIdxRepeaterChanges);
				row.ParentElement = parent;
				row.Cells = new MVCViewTableCellCollection();
				MVCViewTableCell cellGeneralNationalBudgetCheckLogGeneralNationalBudgetCheckIco0 = InitializeChangesP2GenTableChangesRepeaterChangesGeneralNationalBudgetCheckElGeneralNationalBudgetCheckLogGeneralNationalBudgetCheckIcoElement(row, item, rowIdxRepeaterChanges);
				row.Cells.Add(cellGeneralNationalBudgetCheckLogGeneralNationalBudgetCheckIco0);
				MVCViewTableCell cellGeneralNationalBudgetCheckLogGeneralNationalBudgetCheckMsg1 = InitializeChangesP2GenTableChangesRepeaterChangesGeneralNationalBudgetCheckElGeneralNationalBudgetCheckLogGeneralNationalBudgetCheckMsgElement(row, item, rowIdxRepeaterChanges);
				row.Cells.Add(cellGeneralNationalBudgetCheckLogGeneralNationalBudgetCheckMsg1);
			}
			return row;
		}
		#endregion
	}
}
