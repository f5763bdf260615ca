/*
 * Builds the view elements that show one amendment change inside a repeated changes table. Each
 * row builder creates a table row and then calls its Cell1 and Cell2 builders, passing the row as
 * the parent. The cell builders then call an image or span builder, passing the cell as the
 * parent. The same item and rowIdxRepeaterChanges flow unchanged down this chain, and every
 * element Id embeds the row index so repeated rows get distinct Ids. Span builders fill a fixed
 * sentence from the item's Value.NewValue and also write that value into a data-sentencevalues
 * attribute. All builders are virtual, so a derived controller can replace any single piece of the
 * tree.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Dynamic;
	using System.Web;
	using System.Web.Mvc;
	using System.Xml.Xsl;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.Extensions;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.MetaModels;
	using Fenlalio.CommonLibrary.MvcLib.ObjectModel;
	using Fenlalio.CommonLibrary.MvcLib.Resources;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.ObjectModel;
	using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
	using Fenlalio.CommonLibrary.Collections;
	using AlneDex.CommonBusiness.Mvc;
	using AlneDex.Mvc.Community.Tendering.Models;
	using Fenlalio.ReferenceData.Mvc;
	
	/// <summary>
	/// The base class for the RequestAmendmentView controller.
	/// </summary>
	public abstract partial class RequestAmendmentViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.RequestAmendmentViewModel>
	{
	
		/// <summary>
		/// Builds the span reporting a Sample Submission Notes change for the repeater row
		/// rowIdxRepeaterChanges. It sets ParentElement but does not add itself to the parent's
		/// children; the caller does that, as the cell builders below do with their spans.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheDocument0SampleSubmissionNotesGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// HelpText and Title both point to this one wrapper instance, while Text gets a
			// separate wrapper built from the same format and value. A change made through
			// HelpText therefore shows in Title but not in Text. NewValue is cast straight to
			// IValueWrapper<string>, so an object not implementing that interface throws
			// InvalidCastException here.
			var textWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"The request's field Sample Submission Notes was changed to {0}" ), Values = new CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] { ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(item).Value.NewValue) }), };
			// The row index makes the Id unique per repeated row. For example, row 2 gives
			// "spnTheDocument0SampleSubmissionNotesGen_2". This Id is built only from the span's
			// own name and does not extend the enclosing cell's Id.
			var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheDocument0SampleSubmissionNotesGen@")
			{
				Controller = this, 
				Id = string.Format("spnTheDocument0SampleSubmissionNotesGen_{0}", rowIdxRepeaterChanges), 
				ParentElement = parent, 
				HelpText = textWrapper, 
				Title = textWrapper, 
				Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"The request's field Sample Submission Notes was changed to {0}" ), Values = new CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] { ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(item).Value.NewValue) }), }, 
			}
			;
			// The attribute carries the placeholder value apart from the rendered sentence. item
			// is cast to ValueNodeBase<AmendmentNoticeDetailModel, INode> and its NewValue to
			// ValueNodeBase<string, INode>. If HasValue is true, Value0 is that value's
			// ToString(); otherwise it is the empty string. For example, NewValue holding "See
			// annex" yields a one-element list whose object has an empty Key and Value0 "See
			// annex".
			if((element).Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper ) {
				((element)).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(new List<Object>() { new { Key = string.Empty, Value0 = (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value.NewValue)).HasValue ? (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value.NewValue)).Value.ToString()) : string.Empty), } });
			}
			return element;
		}
	
		/// <summary>
		/// Builds the row for a Use Price List Values change. Cell1 (icon) is added before Cell2
		/// (text), so index 0 of Cells is the icon cell and index 1 the text cell.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedUsePriceListValuesChangedUsePriceListValuesElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The row Id has the row index in the middle of the chain. The cell and image Ids
			// below copy this prefix and append their own suffixes, so the whole subtree of one
			// row shares the same index.
			var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
			{
				Controller = this, 
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedUsePriceListValues_trChangedUsePriceListValues_{0}", rowIdxRepeaterChanges), 
				ParentElement = parent, 
			}
			;
			// A new collection is assigned before any Add, so the row starts with no cells and
			// holds exactly the two added below.
			element.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
			// The row itself is passed as parent, so the cell's ParentElement refers back to this
			// row. item and rowIdxRepeaterChanges pass through unchanged.
			var cell1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedUsePriceListValuesChangedUsePriceListValuesCell1UsePriceListValuesElement(element, item, rowIdxRepeaterChanges);
			element.Cells.Add(cell1);
			var cell2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedUsePriceListValuesChangedUsePriceListValuesCell2UsePriceListValuesElement(element, item, rowIdxRepeaterChanges);
			element.Cells.Add(cell2);
			
			return element;
		}
	
		/// <summary>
		/// Builds the icon cell. Its Id is the row Id plus "_tdCell1UsePriceListValues"; for
		/// example, row 0 ends in "_trChangedUsePriceListValues_0_tdCell1UsePriceListValues".
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedUsePriceListValuesChangedUsePriceListValuesCell1UsePriceListValuesElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
			{
				Controller = this, 
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedUsePriceListValues_trChangedUsePriceListValues_{0}_tdCell1UsePriceListValues", rowIdxRepeaterChanges), 
				ParentElement = parent, 
			}
			;
			// The child collection is created here, so the cell holds only the single image added
			// next.
			element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			// The cell is the image's parent, and the image Id extends this cell's Id with
			// "_imgImgChange".
			var imgImgChange = InitializeChangesP2GenTableChangesRepeaterChangesChangedUsePriceListValuesChangedUsePriceListValuesCell1UsePriceListValuesImgChangeElement(element, item, rowIdxRepeaterChanges);
			element.ChildElements.Add(imgImgChange);
			
			return element;
		}
	
		/// <summary>
		/// Builds the pencil change icon for the first cell. Its Source path is a constant, so
		/// across rows only the Id differs.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedUsePriceListValuesChangedUsePriceListValuesCell1UsePriceListValuesImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// Source wraps the string returned by the base class's GenerateContentUrl for the
			// icon's relative content path. The image receives the result of that call, not the
			// raw path.
			var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage()
			{
				Controller = this, 
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedUsePriceListValues_trChangedUsePriceListValues_{0}_tdCell1UsePriceListValues_imgImgChange", rowIdxRepeaterChanges), 
				ParentElement = parent, 
				Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png" )), 
			}
			;
			
			return element;
		}
	
		/// <summary>
		/// Builds the text cell of the Use Price List Values row. Its Id ends in
		/// "_tdCell2UsePriceListValues" after the same row prefix as the icon cell.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedUsePriceListValuesChangedUsePriceListValuesCell2UsePriceListValuesElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
			{
				Controller = this, 
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedUsePriceListValues_trChangedUsePriceListValues_{0}_tdCell2UsePriceListValues", rowIdxRepeaterChanges), 
				ParentElement = parent, 
			}
			;
			// A fresh child collection means the cell holds only the sentence span added below.
			element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			// The span's Id is formed from its own name and the row index, not from this cell's
			// Id. For example, row 4 yields "spnTheDocument0UsePriceListValuesGen_4".
			var spnTheDocument0UsePriceListValuesGenMVCViewLValue = InitializeTheDocument0UsePriceListValuesGenElement(element, item, rowIdxRepeaterChanges);
			element.ChildElements.Add(spnTheDocument0UsePriceListValuesGenMVCViewLValue);
			
			return element;
		}
	
		/// <summary>
		/// Builds the span reporting a Use Price List Values change. It uses the same pattern as
		/// the Sample Submission Notes span: one placeholder filled from item.Value.NewValue, and
		/// HelpText and Title sharing one wrapper.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheDocument0UsePriceListValuesGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// NewValue is cast to IValueWrapper<string>, and this single-item Values list pairs
			// with the one {0} in the format string.
			var textWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"The request's field Use Price List Values was changed to {0}" ), Values = new CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] { ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(item).Value.NewValue) }), };
			var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheDocument0UsePriceListValuesGen@")
			{
				Controller = this, 
				Id = string.Format("spnTheDocument0UsePriceListValuesGen_{0}", rowIdxRepeaterChanges), 
				ParentElement = parent, 
				HelpText = textWrapper, 
				Title = textWrapper, 
				Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"The request's field Use Price List Values was changed to {0}" ), Values = new CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] { ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(item).Value.NewValue) }), }, 
			}
			;
			// Value0 becomes NewValue's ToString() when HasValue is true, and an empty string
			// otherwise. The double casts on item and NewValue throw InvalidCastException if the
			// node types differ.
			if((element).Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper ) {
				((element)).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(new List<Object>() { new { Key = string.Empty, Value0 = (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value.NewValue)).HasValue ? (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value.NewValue)).Value.ToString()) : string.Empty), } });
			}
			return element;
		}
	
		/// <summary>
		/// Builds the row for a delivery change. It has the same two-cell shape as the Use Price
		/// List Values row: the icon cell is added first, then the text cell.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVEREDElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The row Id places the index after "_trChangedCHANGEDELIVERED_", and both cells and
			// the image reuse that prefix.
			var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
			{
				Controller = this, 
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedCHANGEDELIVERED_trChangedCHANGEDELIVERED_{0}", rowIdxRepeaterChanges), 
				ParentElement = parent, 
			}
			;
			// The row starts with an empty cell collection, so its only cells are the two added
			// next, in that order.
			element.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
			var cell1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVEREDCell1CHANGEDELIVEREDElement(element, item, rowIdxRepeaterChanges);
			element.Cells.Add(cell1);
			var cell2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVEREDCell2CHANGEDELIVEREDElement(element, item, rowIdxRepeaterChanges);
			element.Cells.Add(cell2);
			
			return element;
		}
	
		/// <summary>
		/// Builds the icon cell of the delivery row. Its Id is the row Id plus
		/// "_tdCell1CHANGEDELIVERED".
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVEREDCell1CHANGEDELIVEREDElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
			{
				Controller = this, 
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedCHANGEDELIVERED_trChangedCHANGEDELIVERED_{0}_tdCell1CHANGEDELIVERED", rowIdxRepeaterChanges), 
				ParentElement = parent, 
			}
			;
			// A new child collection holds only the icon image added next.
			element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			var imgImgChangeCHANGEDELIVERED = InitializeChangesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVEREDCell1CHANGEDELIVEREDImgChangeCHANGEDELIVEREDElement(element, item, rowIdxRepeaterChanges);
			element.ChildElements.Add(imgImgChangeCHANGEDELIVERED);
			
			return element;
		}
	
		/// <summary>
		/// Builds the delivery row's pencil icon. It uses the same fixed image path as the Use
		/// Price List Values icon and differs only in its Id.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVEREDCell1CHANGEDELIVEREDImgChangeCHANGEDELIVEREDElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The Id extends the cell Id with "_imgImgChangeCHANGEDELIVERED". For example, row 1
			// contains
			// "_trChangedCHANGEDELIVERED_1_tdCell1CHANGEDELIVERED_imgImgChangeCHANGEDELIVERED".
			var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage()
			{
				Controller = this, 
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedCHANGEDELIVERED_trChangedCHANGEDELIVERED_{0}_tdCell1CHANGEDELIVERED_imgImgChangeCHANGEDELIVERED", rowIdxRepeaterChanges), 
				ParentElement = parent, 
				Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png" )), 
			}
			;
			
			return element;
		}
	
		/// <summary>
		/// Builds the text cell of the delivery row. Its Id ends in "_tdCell2CHANGEDELIVERED" after
		/// the row prefix.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedCHANGEDELIVEREDChangedCHANGEDELIVEREDCell2CHANGEDELIVEREDElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
			{
				Controller = this, 
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedCHANGEDELIVERED_trChangedCHANGEDELIVERED_{0}_tdCell2CHANGEDELIVERED", rowIdxRepeaterChanges), 
				ParentElement = parent, 
			}
			;
			element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			// The span is built with this cell as parent and then added as the cell's only child.
			var spnTheDocument0DeliveredMethodWasGenMVCViewLValue = InitializeTheDocument0DeliveredMethodWasGenElement(element, item, rowIdxRepeaterChanges);
			element.ChildElements.Add(spnTheDocument0DeliveredMethodWasGenMVCViewLValue);
			
			return element;
		}
	
		/// <summary>
		/// Builds the span for a delivery method change. Unlike the other sentences here, the
		/// placeholder sits mid-sentence, so NewValue fills the slot after "The document" rather
		/// than ending the sentence.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheDocument0DeliveredMethodWasGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// This single-item Values list feeds the lone {0}. HelpText and Title share this
			// wrapper; Text below gets its own copy with the same format and value.
			var textWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"The document {0} Delivered method was changed." ), Values = new CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] { ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(item).Value.NewValue) }), };
			// The row index is appended to the span name. For example, row 3 gives
			// "spnTheDocument0DeliveredMethodWasGen_3".
			var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheDocument0DeliveredMethodWasGen@")
			{
				Controller = this, 
				Id = string.Format("spnTheDocument0DeliveredMethodWasGen_{0}", rowIdxRepeaterChanges), 
				ParentElement = parent, 
				HelpText = textWrapper, 
				Title = textWrapper, 
				Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"The document {0} Delivered method was changed." ), Values = new CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] { ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(item).Value.NewValue) }), }, 
			}
			;
			// The attribute stores NewValue separately from the sentence. Value0 is the string
			// value when HasValue is true and an empty string when it is not, under the same casts
			// as the other spans.
			if((element).Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper ) {
				((element)).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(new List<Object>() { new { Key = string.Empty, Value0 = (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value.NewValue)).HasValue ? (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value.NewValue)).Value.ToString()) : string.Empty), } });
			}
			return element;
		}
	
		/// <summary>
		/// Builds the row for an External Comments change with the same two-cell order. Cell1 is
		/// added before Cell2, and both receive the row as parent along with the same item and row
		/// index.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedExternalCommentsChangedExternalCommentsElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The row index follows "_trChangedExternalComments_", giving each repeated External
			// Comments row its own Id.
			var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
			{
				Controller = this, 
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedExternalComments_trChangedExternalComments_{0}", rowIdxRepeaterChanges), 
				ParentElement = parent, 
			}
			;
			// The row starts with an empty cell collection, so it holds only the two cells added
			// below.
			element.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
			// The row is passed as the cell's parent so the cell can link back to it.
			var cell1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedExternalCommentsChangedExternalCommentsCell1Element(element, item, rowIdxRepeaterChanges);
			element.Cells.Add(cell1);
			// The second cell is added after the first, so it sits at index 1 of Cells.
			var cell2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedExternalCommentsChangedExternalCommentsCell2Element(element, item, rowIdxRepeaterChanges);
			element.Cells.Add(cell2);
			
			return element;
		}
	}
}
