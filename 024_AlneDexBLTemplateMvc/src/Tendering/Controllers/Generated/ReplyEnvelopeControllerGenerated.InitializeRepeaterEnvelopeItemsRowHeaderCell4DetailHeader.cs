/*
 * Builds, for one row of a repeated envelope-items header, four table cells and a label span
 * inside each: a detail column, a signature-information column and two warranty columns. Each cell
 * method creates its cell, gives it an Id that embeds the row index, and then calls its paired
 * span method with the cell as parent. That way the span's ParentElement and the cell's
 * ChildElements point at each other. Visibility is set as lambdas over the controller's Model or
 * the row's item, and these run only when the wrapper invokes them, not while the tree is built.
 * Every method is virtual, so a derived controller can replace any single cell or label.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Resources;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Actions;
    using Fenlalio.CommonLibrary.MvcLib.Common;
    using Fenlalio.CommonLibrary.MvcLib.EventHandling;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Pages;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.EventHandling;
	using global::AlneDex.ProcurementProcedureDocuments.MetaModel;
	using global::AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using Fenlalio.CommonLibrary.Mvc;
	using Fenlalio.ReferenceData.Mvc;
	using AlneDex.DataSheetManager.Client;
	using AlneDex.DataSheetManager;
	using Fenlalio.BI.MvcLib;
	using Fenlalio.CommonLibrary.MvcBase.Authentication;
	using global::AlneDex.BLTemplate.Services.Contracts;
	using global::AlneDex.BLTemplate.Services.Contracts.Client;
	using global::AlneDex.Mvc.Marketplace;
	using global::AlneDex.Mvc.Community;
	using global::AlneDex.Services.Community.Contracts;
	using global::AlneDex.Services.Marketplace.Contracts;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	using AlneDex.Services.Marketplace.Contracts.Common;
	using global::AlneDex.BusinessItemLibrary.MVC;
	using global::AlneDex.BLTemplate.Mvc.Tendering.Models;
	using global::AlneDex.BLTemplate.Mvc.Tendering.Controllers;
	using global::AlneDex.Mvc.Marketplace.Tendering.Models;
	using global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

    public abstract partial class ReplyEnvelopeControllerGenerated: AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel>
    {
        /// <summary>
        /// Returns the header cell for the detail column of row rowIdxEnvelopeItemRepeater. The
        /// item is not read here; it is only handed on to InitializeDocumentDetailElement, so any
        /// override of that method receives the same row data.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderCell4DetailHeaderElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
			#region Variables Declaration
			// A fresh cell per call, so calling this once per row never shares element state
			// between rows.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();

			#endregion Variables Declaration

			// Each element keeps a reference to this controller, which is also the object whose
			// Model the visibility lambdas in this class read.
			result.Controller = this;
			// The row index makes the Id unique across repeated rows; for row 3 the Id ends in
			// "_trRowHeader_3_tdCell4DetailHeader".
			result.Id = string.Format(@"sumSummaryEnvelopeDetails_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer_rptEnvelopeItemRepeater_rpteEnvelopeItems_trRowHeader_{0}_tdCell4DetailHeader", rowIdxEnvelopeItemRepeater);
			// Two class names separated by a space, so the cell carries both Width10 and Bold.
			result.CssClass = "Width10 Bold";
			result.ParentElement = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)parent);

			// The collection must exist before the Add below, because the new cell starts without
			// one.
			result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

			// Passing result, not parent, makes the span a child of this cell rather than of the
			// enclosing row.
			result.ChildElements.Add(InitializeDocumentDetailElement(result, item, rowIdxEnvelopeItemRepeater));

			return result;
		}

        /// <summary>
        /// Builds the "Detail" label span placed inside the detail header cell. Its Id is
        /// "spnDocumentDetail_" plus the row index, so row 0 gives "spnDocumentDetail_0".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeDocumentDetailElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
			#region Variables Declaration
			// The string passed to the constructor is the same for every row; only the Id below
			// varies per row.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ReplyEnvelope.spnDocumentDetail@");

			// One wrapper object is assigned to HelpText, Title and Text, so all three show the
			// same literal text.
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Detail");

			#endregion Variables Declaration

			result.Controller = this;
			result.Id = string.Format(@"spnDocumentDetail_{0}", rowIdxEnvelopeItemRepeater);
			result.ParentElement = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)parent);
			result.HelpText = text;
			result.Title = text;
			result.Text = text;

			// Runs only when Text is a StringFormatValueWrapper; for any other wrapper type the
			// span gets no data-sentencevalues attribute.
			if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				// Collects one entry per format value, in the order the wrapper's Values enumerate
				// them.
				List<object> sentenceValues = new List<object>();
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceWrapper = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValue in sentenceWrapper.Values)
				{
					// Every entry has an empty Key, and a value without HasValue becomes an empty
					// string instead of null. For example, values "A" and one with no value give
					// [{Key:"",Value:"A"},{Key:"",Value:""}].
					sentenceValues.Add(
					new {
						Key = string.Empty,
						Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
					});
				}
				
				// The list is serialized by JsonHelper into an HTML attribute, so client-side code
				// can read the format values from the rendered span.
				result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			return result;
		}

        /// <summary>
        /// Returns the signature-information header cell for one row, 30% wide. Unlike the detail
        /// cell, this one can be hidden through its IsVisible lambda.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderCell5HeaderElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
			#region Variables Declaration
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();

			#endregion Variables Declaration

			result.Controller = this;
			result.Id = string.Format(@"sumSummaryEnvelopeDetails_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer_rptEnvelopeItemRepeater_rpteEnvelopeItems_trRowHeader_{0}_tdCell5Header", rowIdxEnvelopeItemRepeater);
			result.CssClass = "Bold";
			// Unit parses the string, so "30%" becomes a percentage width rather than a pixel
			// width.
			result.Width = new System.Web.UI.WebControls.Unit(@"30%");
			// DelegateValueWrapper holds the lambda, so visibility follows the current value of
			// CalledByInstanceName each time it runs.
			result.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() =>
			{
				// Visible only when CalledByInstanceName holds null; any non-null string, even an
				// empty one, hides the cell.
				return new System.Nullable<bool>(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.CalledByInstanceName)).Value == null);
			});
			result.ParentElement = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)parent);

			result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

			// The child span has no visibility condition of its own; only this cell's condition is
			// set.
			result.ChildElements.Add(InitializeSignatureInfoGenElement(result, item, rowIdxEnvelopeItemRepeater));

			return result;
		}

        /// <summary>
        /// Builds the "Signature Information" label span, with Id "spnSignatureInfoGen_" plus the
        /// row index. It uses the same single-wrapper and sentence-values steps as the detail
        /// label.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeSignatureInfoGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
			#region Variables Declaration
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ReplyEnvelope.spnSignatureInfoGen@");

			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Signature Information");

			#endregion Variables Declaration

			result.Controller = this;
			result.Id = string.Format(@"spnSignatureInfoGen_{0}", rowIdxEnvelopeItemRepeater);
			result.ParentElement = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)parent);
			result.HelpText = text;
			result.Title = text;
			result.Text = text;

			// Same rule as in the detail label: the attribute is added only for a
			// StringFormatValueWrapper.
			if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceWrapper = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValue in sentenceWrapper.Values)
				{
					sentenceValues.Add(
					new {
						Key = string.Empty,
						Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
					});
				}
				
				result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			return result;
		}

        /// <summary>
        /// Returns the warranty-number header cell, 7% wide with 5px left padding. Unlike the first
        /// two cells, its visibility depends on the row's own item rather than only on the
        /// controller's Model.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderCellWarrantyNumberHeaderElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
			#region Variables Declaration
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();

			#endregion Variables Declaration

			result.Controller = this;
			result.Id = string.Format(@"sumSummaryEnvelopeDetails_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer_rptEnvelopeItemRepeater_rpteEnvelopeItems_trRowHeader_{0}_tdCellWarrantyNumberHeader", rowIdxEnvelopeItemRepeater);
			result.CssClass = "Bold";
			result.Width = new System.Web.UI.WebControls.Unit(@"7%");
			// The padding is in pixels while the width is a percentage, so the two units scale
			// differently when the table resizes.
			result.PaddingLeft = new System.Web.UI.WebControls.Unit(@"5px");
			result.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() =>
			{
				// Reads the Type node of the row's item and compares its value to Warranty with
				// Object.Equals. A null Type value compares unequal, so the cell is hidden; only
				// rows whose Type is Warranty show it.
				return new System.Nullable<bool>(System.Object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestEnvelopeContentTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ReplyEnvelopeItemModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value)).Type)).Value, AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestEnvelopeContentTypeDataContract.Warranty));
			});
			result.ParentElement = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)parent);

			result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

			// The span added here has its own, separate visibility condition on the model's hide
			// flag.
			result.ChildElements.Add(InitializeWarrantyNumberHeaderElement(result, item, rowIdxEnvelopeItemRepeater));

			return result;
		}

        /// <summary>
        /// Builds the "Warranty #" label span, with Id "spnWarrantyNumberHeader_" plus the row
        /// index. It is the only span in this class with its own IsVisible.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeWarrantyNumberHeaderElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
			#region Variables Declaration
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ReplyEnvelope.spnWarrantyNumberHeader@");

			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Warranty #");

			#endregion Variables Declaration

			result.Controller = this;
			result.Id = string.Format(@"spnWarrantyNumberHeader_{0}", rowIdxEnvelopeItemRepeater);
			// This lambda reads the controller's Model, not the row item, so the condition is the
			// same for every row.
			result.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() =>
			{
				// Visible only when HideWarrantyNumberAndWarrantyValidUntil has a value and that
				// value is false. The HasValue check comes first, so a null flag hides the span
				// and Value.Value is never read on an empty nullable.
				return new System.Nullable<bool>(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.HideWarrantyNumberAndWarrantyValidUntil)).HasValue && !((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.HideWarrantyNumberAndWarrantyValidUntil)).Value.Value);
			});
			result.ParentElement = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)parent);
			result.HelpText = text;
			result.Title = text;
			result.Text = text;

			if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceWrapper = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValue in sentenceWrapper.Values)
				{
					sentenceValues.Add(
					new {
						Key = string.Empty,
						Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
					});
				}
				
				result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			return result;
		}

        /// <summary>
        /// Returns the warranty-value header cell for one row. It has the same 7% width and
        /// Warranty-only visibility as the warranty-number cell, but 25px left padding.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderCellWarrantyValueHeaderElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
			#region Variables Declaration
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();

			#endregion Variables Declaration

			result.Controller = this;
			result.Id = string.Format(@"sumSummaryEnvelopeDetails_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer_rptEnvelopeItemRepeater_rpteEnvelopeItems_trRowHeader_{0}_tdCellWarrantyValueHeader", rowIdxEnvelopeItemRepeater);
			result.CssClass = "Bold";
			result.Width = new System.Web.UI.WebControls.Unit(@"7%");
			result.PaddingLeft = new System.Web.UI.WebControls.Unit(@"25px");
			// Same test as the warranty-number cell: the row item's Type must equal Warranty, and
			// a null Type hides the cell.
			result.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() =>
			{
				return new System.Nullable<bool>(System.Object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestEnvelopeContentTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ReplyEnvelopeItemModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value)).Type)).Value, AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestEnvelopeContentTypeDataContract.Warranty));
			});
			result.ParentElement = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)parent);

			result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

			// Unlike the warranty-number label, the span added here ignores the model's hide flag.
			result.ChildElements.Add(InitializeWarrantyValueHeaderElement(result, item, rowIdxEnvelopeItemRepeater));

			return result;
		}

        /// <summary>
        /// Builds the "Warranty Value" label span, with Id "spnWarrantyValueHeader_" plus the row
        /// index. It sets no IsVisible, so only the enclosing cell's Warranty condition is set for
        /// this label.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeWarrantyValueHeaderElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
			#region Variables Declaration
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ReplyEnvelope.spnWarrantyValueHeader@");

			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Warranty Value");

			#endregion Variables Declaration

			result.Controller = this;
			result.Id = string.Format(@"spnWarrantyValueHeader_{0}", rowIdxEnvelopeItemRepeater);
			result.ParentElement = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)parent);
			result.HelpText = text;
			result.Title = text;
			result.Text = text;

			// As in the other labels, the data-sentencevalues attribute is written only when Text
			// is a StringFormatValueWrapper.
			if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceWrapper = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValue in sentenceWrapper.Values)
				{
					sentenceValues.Add(
					new {
						Key = string.Empty,
						Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
					});
				}
				
				result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			return result;
		}
	}
}
