/*
 * Builds the view elements that describe one entry of the changes repeater when one of the
 * request's Accept settings was changed. Each row method creates a table row with an empty cell
 * collection, asks a first-cell method for a cell holding a change icon and a second-cell method
 * for a cell holding a span whose sentence embeds item.Value.NewValue, and adds both cells in that
 * order. Every builder takes the parent element, the same item and the repeater row index, and
 * sets ParentElement and Controller itself. Adding the new element to a collection is always left
 * to the caller. The row index is folded into every Id, so elements built for different repeater
 * rows get distinct ids.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Translator;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Behaviors;
using System.Web.Mvc;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	/// The generated base controller for <see cref="RequestAmendmentViewController"/> (<see cref="RequestAmendmentViewModel"/>) of RequestAmendmentView.cshtml view. This class should not be edited manually!
	/// </summary>
	/// <filepath>MvcControllers/Generated/RequestAmendmentViewControllerGenerated.cs</filepath>		
	public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<Models.RequestAmendmentViewModel>
	{
		
		/// <summary>
		/// Builds the sentence span for a changed Accept Alternative Items value. It is virtual, so
		/// a derived controller can replace it, and the span comes back without having been added
		/// to parent's children.
		/// </summary>
		public virtual MVCViewSpan InitializeTheRequestsFieldAcceptAlternatGenElement(MVCViewElement parent, Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The format string has one placeholder, filled from item.Value.NewValue; this one
			// wrapper instance is reused for both HelpText and Title.
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper commonLabel1 = new StringFormatValueWrapper { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The request's field Accept Alternative Items was changed to {0}"), Values = new CustomList<IValueWrapper<String>>(new IValueWrapper<String>[]{item.Value.NewValue}) };
			// Text gets its own wrapper, built from the same format string and value as
			// commonLabel1. The Id nests one string.Format inside a "{0}" format, which returns
			// the inner string unchanged; for row index 3 the Id is
			// "spnTheRequestsFieldAcceptAlternatGen_3", so each repeater row's span has its own
			// id.
			MVCViewSpan vCspnTheRequestsFieldAcceptAlternatGen = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheRequestsFieldAcceptAlternatGen@") { Controller = this, Id = string.Format("{0}", string.Format("spnTheRequestsFieldAcceptAlternatGen_{0}", rowIdxRepeaterChanges)), ParentElement = parent, HelpText = commonLabel1, Title = commonLabel1, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The request's field Accept Alternative Items was changed to {0}"), Values = new CustomList<IValueWrapper<String>>(new IValueWrapper<String>[]{item.Value.NewValue}) } };

			// The sentence-values attribute is written only when Text is a
			// StringFormatValueWrapper, which is the type assigned to it just above.
			if (vCspnTheRequestsFieldAcceptAlternatGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				// One entry matches the single placeholder in the format string. When NewValue has
				// a value, its Value is turned into text with ToString; otherwise an empty string
				// is used, so Value is never read in the missing case.
				List<object> sentenceValues = new List<object>{new { Name = "", Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty }};
				// The list is serialized by JsonHelper and stored under data-sentencevalues, so
				// the element carries the raw placeholder value alongside the formatted sentence.
				vCspnTheRequestsFieldAcceptAlternatGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			// ParentElement links the span up to parent, but the caller still has to add it to
			// parent's children.
			return vCspnTheRequestsFieldAcceptAlternatGen;
		}

		/// <summary>
		/// Builds the repeater row for a changed Accept Bundle Items setting: two cells, the first
		/// with the change icon and the second with the sentence span. The row is not added to
		/// parent here; the caller owns that step.
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptBundleItemsChangedAcceptBundleItemsElement(MVCViewElement parent, Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The row is constructed with null and linked to parent through ParentElement. For row
			// index 2, its Id ends in "_trChangedAcceptBundleItems_2".
			MVCViewTableRow vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptBundleItems_trChangedAcceptBundleItems = new MVCViewTableRow(null) { Controller = this, Id = string.Format("{0}", string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptBundleItems_trChangedAcceptBundleItems_{0}", rowIdxRepeaterChanges)), ParentElement = parent };
			// The cell collection is created here, before the Add calls below use it.
			vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptBundleItems_trChangedAcceptBundleItems.Cells = new MVCViewTableCellCollection();

			// The new row is passed as the cell's parent so the cell's ParentElement points at
			// this row. The item and row index are forwarded unchanged, so the cell ids carry the
			// same index.
			MVCViewTableCell vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptBundleItems_trChangedAcceptBundleItems_tdCell1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptBundleItemsChangedAcceptBundleItemsCell1Element(vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptBundleItems_trChangedAcceptBundleItems, item, rowIdxRepeaterChanges);
			// Adding the cell to Cells is what places it in the row; setting ParentElement alone
			// only links it upward. Cell order follows Add order, so the icon cell comes first.
			vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptBundleItems_trChangedAcceptBundleItems.Cells.Add(vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptBundleItems_trChangedAcceptBundleItems_tdCell1);

			// The second cell holds the sentence span built by
			// InitializeTheRequestsFieldAcceptBundleItGenElement.
			MVCViewTableCell vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptBundleItems_trChangedAcceptBundleItems_tdCell2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptBundleItemsChangedAcceptBundleItemsCell2Element(vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptBundleItems_trChangedAcceptBundleItems, item, rowIdxRepeaterChanges);
			// Added after the first cell, so it becomes the row's second cell.
			vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptBundleItems_trChangedAcceptBundleItems.Cells.Add(vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptBundleItems_trChangedAcceptBundleItems_tdCell2);
			// The row goes back to the caller with both cells attached.
			return vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptBundleItems_trChangedAcceptBundleItems;
		}

		/// <summary>
		/// Builds the first cell of the Accept Bundle Items row, holding only the change icon.
		/// Neither this cell nor its image reads item; it is only passed along.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptBundleItemsChangedAcceptBundleItemsCell1Element(MVCViewElement parent, Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The row index comes before the cell suffix: row index 2 yields
			// "..._trChangedAcceptBundleItems_2_tdCell1", which is the row's Id plus "_tdCell1".
			MVCViewTableCell vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptBundleItems_trChangedAcceptBundleItems_tdCell1 = new MVCViewTableCell(null) { Controller = this, Id = string.Format("{0}", string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptBundleItems_trChangedAcceptBundleItems_{0}_tdCell1", rowIdxRepeaterChanges)), ParentElement = parent };
			// ChildElements starts as an empty collection so the image can be added to it below.
			vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptBundleItems_trChangedAcceptBundleItems_tdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			// The image method receives this cell as its parent.
			MVCViewImage vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptBundleItems_trChangedAcceptBundleItems_tdCell1_imgImgChange = InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptBundleItemsChangedAcceptBundleItemsCell1ImgChangeElement(vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptBundleItems_trChangedAcceptBundleItems_tdCell1, item, rowIdxRepeaterChanges);
			// The image becomes the cell's only child.
			vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptBundleItems_trChangedAcceptBundleItems_tdCell1.ChildElements.Add(vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptBundleItems_trChangedAcceptBundleItems_tdCell1_imgImgChange);
			return vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptBundleItems_trChangedAcceptBundleItems_tdCell1;
		}

		/// <summary>
		/// Builds the change icon for the Accept Bundle Items row. Source is the content URL that
		/// GenerateContentUrl returns for a fixed path under Images\BusinessItemIcons, so the icon
		/// does not depend on item.
		/// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptBundleItemsChangedAcceptBundleItemsCell1ImgChangeElement(MVCViewElement parent, Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// For row index 2, the Id ends in "_2_tdCell1_imgImgChange", extending the first
			// cell's Id.
			MVCViewImage VCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptBundleItems_trChangedAcceptBundleItems_tdCell1_imgImgChange = new MVCViewImage(null) { Controller = this, Id = string.Format("{0}", string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptBundleItems_trChangedAcceptBundleItems_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges)), ParentElement = parent, Source = new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png")) };
			return VCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptBundleItems_trChangedAcceptBundleItems_tdCell1_imgImgChange;
		}

		/// <summary>
		/// Builds the second cell of the Accept Bundle Items row, which holds the sentence span.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptBundleItemsChangedAcceptBundleItemsCell2Element(MVCViewElement parent, Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The Id ends in "_{index}_tdCell2", so the two cells of one row differ only in their
			// suffix.
			MVCViewTableCell vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptBundleItems_trChangedAcceptBundleItems_tdCell2 = new MVCViewTableCell(null) { Controller = this, Id = string.Format("{0}", string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptBundleItems_trChangedAcceptBundleItems_{0}_tdCell2", rowIdxRepeaterChanges)), ParentElement = parent };
			// The child collection must exist before the span is added to it two lines below.
			vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptBundleItems_trChangedAcceptBundleItems_tdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			// The span's Id, "spnTheRequestsFieldAcceptBundleItGen_{index}", shares only the row
			// index with the cell's Id, not its prefix.
			MVCViewSpan vCspnTheRequestsFieldAcceptBundleItGen = InitializeTheRequestsFieldAcceptBundleItGenElement(vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptBundleItems_trChangedAcceptBundleItems_tdCell2, item, rowIdxRepeaterChanges);
			vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptBundleItems_trChangedAcceptBundleItems_tdCell2.ChildElements.Add(vCspnTheRequestsFieldAcceptBundleItGen);
			return vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptBundleItems_trChangedAcceptBundleItems_tdCell2;
		}

		/// <summary>
		/// Same steps as the Accept Alternative Items span, differing only in the sentence text,
		/// the label variable and the Id prefix.
		/// </summary>
		public virtual MVCViewSpan InitializeTheRequestsFieldAcceptBundleItGenElement(MVCViewElement parent, Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// commonLabel2 is shared by HelpText and Title; Text receives a separate wrapper with
			// the same format and value.
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper commonLabel2 = new StringFormatValueWrapper { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The request's field Accept Bundle Items was changed to {0}"), Values = new CustomList<IValueWrapper<String>>(new IValueWrapper<String>[]{item.Value.NewValue}) };
			MVCViewSpan vCspnTheRequestsFieldAcceptBundleItGen = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheRequestsFieldAcceptBundleItGen@") { Controller = this, Id = string.Format("{0}", string.Format("spnTheRequestsFieldAcceptBundleItGen_{0}", rowIdxRepeaterChanges)), ParentElement = parent, HelpText = commonLabel2, Title = commonLabel2, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The request's field Accept Bundle Items was changed to {0}"), Values = new CustomList<IValueWrapper<String>>(new IValueWrapper<String>[]{item.Value.NewValue}) } };

			// The attribute is written only when Text holds a StringFormatValueWrapper, as
			// assigned above.
			if (vCspnTheRequestsFieldAcceptBundleItGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				// If NewValue has no value, the entry's Value is an empty string instead of text
				// from ToString.
				List<object> sentenceValues = new List<object>{new { Name = "", Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty }};
				// The serialized list goes into data-sentencevalues, beside the formatted Text.
				vCspnTheRequestsFieldAcceptBundleItGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			return vCspnTheRequestsFieldAcceptBundleItGen;
		}

		/// <summary>
		/// Builds the Accept Split Items row with the same steps as the Accept Bundle Items row,
		/// calling the split-items cell methods. Because those methods are virtual, an override in
		/// a derived controller changes what this row contains.
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptSplitItemsChangedAcceptSplitItemsElement(MVCViewElement parent, Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// For row index 0, the Id ends in "_trChangedAcceptSplitItems_0".
			MVCViewTableRow vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptSplitItems_trChangedAcceptSplitItems = new MVCViewTableRow(null) { Controller = this, Id = string.Format("{0}", string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptSplitItems_trChangedAcceptSplitItems_{0}", rowIdxRepeaterChanges)), ParentElement = parent };
			// Cells is created before the two Add calls that follow.
			vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptSplitItems_trChangedAcceptSplitItems.Cells = new MVCViewTableCellCollection();

			// The first cell, with the change icon, is built with this row as its parent.
			MVCViewTableCell vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptSplitItems_trChangedAcceptSplitItems_tdCell1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptSplitItemsChangedAcceptSplitItemsCell1Element(vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptSplitItems_trChangedAcceptSplitItems, item, rowIdxRepeaterChanges);
			// Added first, so the icon cell leads the row.
			vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptSplitItems_trChangedAcceptSplitItems.Cells.Add(vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptSplitItems_trChangedAcceptSplitItems_tdCell1);

			// The second cell holds the Accept Split Items sentence span.
			MVCViewTableCell vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptSplitItems_trChangedAcceptSplitItems_tdCell2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptSplitItemsChangedAcceptSplitItemsCell2Element(vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptSplitItems_trChangedAcceptSplitItems, item, rowIdxRepeaterChanges);
			// Added after the icon cell.
			vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptSplitItems_trChangedAcceptSplitItems.Cells.Add(vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptSplitItems_trChangedAcceptSplitItems_tdCell2);
			return vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptSplitItems_trChangedAcceptSplitItems;
		}

		/// <summary>
		/// Builds the icon cell of the Accept Split Items row; item is only forwarded to the image
		/// method.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptSplitItemsChangedAcceptSplitItemsCell1Element(MVCViewElement parent, Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The Id is the row's Id with "_tdCell1" appended after the index.
			MVCViewTableCell vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptSplitItems_trChangedAcceptSplitItems_tdCell1 = new MVCViewTableCell(null) { Controller = this, Id = string.Format("{0}", string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptSplitItems_trChangedAcceptSplitItems_{0}_tdCell1", rowIdxRepeaterChanges)), ParentElement = parent };
			vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptSplitItems_trChangedAcceptSplitItems_tdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			// The image is built with this cell as parent and added on the next line.
			MVCViewImage vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptSplitItems_trChangedAcceptSplitItems_tdCell1_imgImgChange = InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptSplitItemsChangedAcceptSplitItemsCell1ImgChangeElement(vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptSplitItems_trChangedAcceptSplitItems_tdCell1, item, rowIdxRepeaterChanges);
			vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptSplitItems_trChangedAcceptSplitItems_tdCell1.ChildElements.Add(vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptSplitItems_trChangedAcceptSplitItems_tdCell1_imgImgChange);
			return vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptSplitItems_trChangedAcceptSplitItems_tdCell1;
		}

		/// <summary>
		/// Uses the same fixed icon path through GenerateContentUrl as the Accept Bundle Items row;
		/// item is not read.
		/// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptSplitItemsChangedAcceptSplitItemsCell1ImgChangeElement(MVCViewElement parent, Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewImage VCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptSplitItems_trChangedAcceptSplitItems_tdCell1_imgImgChange = new MVCViewImage(null) { Controller = this, Id = string.Format("{0}", string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptSplitItems_trChangedAcceptSplitItems_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges)), ParentElement = parent, Source = new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png")) };
			return VCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptSplitItems_trChangedAcceptSplitItems_tdCell1_imgImgChange;
		}

		/// <summary>
		/// Builds the second cell of the Accept Split Items row, holding the sentence span.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptSplitItemsChangedAcceptSplitItemsCell2Element(MVCViewElement parent, Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableCell vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptSplitItems_trChangedAcceptSplitItems_tdCell2 = new MVCViewTableCell(null) { Controller = this, Id = string.Format("{0}", string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptSplitItems_trChangedAcceptSplitItems_{0}_tdCell2", rowIdxRepeaterChanges)), ParentElement = parent };
			// The empty child collection is created before the span is added to it.
			vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptSplitItems_trChangedAcceptSplitItems_tdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			// The span is built with this cell as parent, then added to ChildElements.
			MVCViewSpan vCspnTheRequestsFieldAcceptSplitIteGen = InitializeTheRequestsFieldAcceptSplitIteGenElement(vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptSplitItems_trChangedAcceptSplitItems_tdCell2, item, rowIdxRepeaterChanges);
			vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptSplitItems_trChangedAcceptSplitItems_tdCell2.ChildElements.Add(vCspnTheRequestsFieldAcceptSplitIteGen);
			return vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptSplitItems_trChangedAcceptSplitItems_tdCell2;
		}

		/// <summary>
		/// Accept Split Items sentence span, built with the same steps as the other sentence spans
		/// in this class.
		/// </summary>
		public virtual MVCViewSpan InitializeTheRequestsFieldAcceptSplitIteGenElement(MVCViewElement parent, Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// commonLabel3 feeds both HelpText and Title; Text gets its own wrapper with the same
			// format string and NewValue.
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper commonLabel3 = new StringFormatValueWrapper { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The request's field Accept Split Items was changed to {0}"), Values = new CustomList<IValueWrapper<String>>(new IValueWrapper<String>[]{item.Value.NewValue}) };
			MVCViewSpan vCspnTheRequestsFieldAcceptSplitIteGen = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheRequestsFieldAcceptSplitIteGen@") { Controller = this, Id = string.Format("{0}", string.Format("spnTheRequestsFieldAcceptSplitIteGen_{0}", rowIdxRepeaterChanges)), ParentElement = parent, HelpText = commonLabel3, Title = commonLabel3, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The request's field Accept Split Items was changed to {0}"), Values = new CustomList<IValueWrapper<String>>(new IValueWrapper<String>[]{item.Value.NewValue}) } };

			// The sentence-values attribute depends on Text being a StringFormatValueWrapper.
			if (vCspnTheRequestsFieldAcceptSplitIteGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				// A NewValue without a value produces an empty string for the entry's Value.
				List<object> sentenceValues = new List<object>{new { Name = "", Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty }};
				// The JSON list is stored under data-sentencevalues on the span.
				vCspnTheRequestsFieldAcceptSplitIteGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			return vCspnTheRequestsFieldAcceptSplitIteGen;
		}

		/// <summary>
		/// Builds the Accept Volume Discount row. Its two cell methods are called through virtual
		/// dispatch like the others, and the row is returned without being added to parent.
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptVolumeDiscountChangedAcceptVolumeDiscountElement(MVCViewElement parent, Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// For row index 0, the Id ends in "_trChangedAcceptVolumeDiscount_0"; the same index
			// flows into both cells.
			MVCViewTableRow vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptVolumeDiscount_trChangedAcceptVolumeDiscount = new MVCViewTableRow(null) { Controller = this, Id = string.Format("{0}", string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptVolumeDiscount_trChangedAcceptVolumeDiscount_{0}", rowIdxRepeaterChanges)), ParentElement = parent };
			// Cells must be set before the cells are added below.
			vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptVolumeDiscount_trChangedAcceptVolumeDiscount.Cells = new MVCViewTableCellCollection();

			// The first cell is built with this row as its parent and added straight after.
			MVCViewTableCell vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptVolumeDiscount_trChangedAcceptVolumeDiscount_tdCell1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptVolumeDiscountChangedAcceptVolumeDiscountCell1Element(vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptVolumeDiscount_trChangedAcceptVolumeDiscount, item, rowIdxRepeaterChanges);
			vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptVolumeDiscount_trChangedAcceptVolumeDiscount.Cells.Add(vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptVolumeDiscount_trChangedAcceptVolumeDiscount_tdCell1);

			// The second cell receives the same parent, item and row index as the first.
			MVCViewTableCell vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptVolumeDiscount_trChangedAcceptVolumeDiscount_tdCell2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptVolumeDiscountChangedAcceptVolumeDiscountCell2Element(vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptVolumeDiscount_trChangedAcceptVolumeDiscount, item, rowIdxRepeaterChanges);
			// Added second, so it follows the first cell in Cells.
			vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptVolumeDiscount_trChangedAcceptVolumeDiscount.Cells.Add(vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptVolumeDiscount_trChangedAcceptVolumeDiscount_tdCell2);
			// Returned to the caller, which is responsible for adding the row to its container.
			return vCfdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptVolumeDiscount_trChangedAcceptVolumeDiscount;
		}	
	}
}
