using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;


using Fenlalio.CommonLibrary.Controls.Helpers;
using Fenlalio.CommonLibrary.Core;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Ids;
using Fenlalio.CommonLibrary.MetaModels.Ids.CustomValidators;
using Fenlalio.CommonLibrary.MetaModels.ElementCollections;
using Fenlalio.CommonLibrary.MetaModels.MVCServices;
using Fenlalio.CommonLibrary.ViewComponents;
using Fenlalio.CommonLibrary.Controllers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MVCServices;
using Fenlalio.CommonLibrary.ViewElements;
using Fenlalio.CommonLibrary.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Groups;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewComponents;
using CodeGenerator.HtmlExtensions;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Commands;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Helpers;
using XLib.Services.Contracts.BusinessItemLibrary;
using XLib.BusinessItemLibrary.MVC.Controllers;
using XLib.BusinessItemLibrary.MVC.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntityServices;
using Fenlalio.CommonLibrary.ReferenceData.Mvc.ReferenceData.ReferenceDataView.Components;
using Fenlalio.CommonLibrary.ReferenceData.Mvc.ReferenceData.ReferenceDataView.Controllers.Generated;
using Fenlalio.CommonLibrary.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.ReferenceData.Mvc.Models;
using XLib.CommonBusiness.Services.Contracts.Companies;
using Fenlalio.ReferenceData.Services.Contracts.Views;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.Communication.Entities.Meta;
using Fenlalio.ReferenceData.Services.Contracts.Entities;
using Fenlalio.Translator.Services.Contracts.MetaModel;
using XLib.Services.Contracts.Meta.DataSheetManager;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.ViewModels;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Marketplace.Services.Contracts;
using Fenlalio.Marketplace.Services.Contracts.Marketplace.Tendering;
using Fenlalio.Translator.Services;
using Fenlalio.Marketplace.Services.Contracts.Marketplace.Tendering._Marketplace.Tendering.DocumentInputTypeViewModels;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
	/// <summary>
	/// Used in RequestAmendmentView
	/// </summary>
	/// <references controller="BLTemplate-Mvc/Tendering/RequestAmendmentView">
	///     <contribution ids="All" type="page">
	///         <uuid>{a059fe99-7929-52de-9c49-7d94bf7d1f0e}</uuid>
	///     </contribution>
	///     <contribution ids="fdsChangesP2Gen.tblTableChanges.HeaderRow.Header3"
	/// 		xsrc=""
	/// 		type="table">
	///			<uuid>{b49ea96e-d4c7-5c17-9c21-d770b3c9bb04}</uuid>
	///	</contribution>
	///	<contribution ids="fdsChangesP2Gen.tblTableChanges.Repeater.rptRepeaterlt_RepRepeater.Changesgt_RepRowChanges.rpteChangedContractDocumentIsPaid.Row.ChangedProperty"
	/// 		xsrc=""
	/// 		type="repeater">
	///			<uuid>{f86f3cba-023a-59e8-b946-af9fc710ffd7}</uuid>
	///	</contribution>
	///	<contribution ids="fdsChangesP2Gen.tblTableChanges.Repeater.rptRepeaterlt_RepRepeater.Changesgt_RepRowChanges.rpteChangedContractDocumentIsPaid.Row.ChangedPropertygy_CellColumn.cell1.ChangedProperty.imgImgChange"
	/// 		xsrc=""
	/// 		type="image">
	///			<uuid>{2b94ec01-caa8-52d8-8a40-e1501f256858}</uuid>
	///	</contribution>
	///	<contribution ids="fdsChangesP2Gen.tblTableChanges.Repeater.rptRepeaterlt_RepRepeater.Changesgt_RepRowChanges.rpteChangedContractDocumentIsPaid.Row.ChangedPropertygy_CellColumn.cell2.spnTheFieldIsPaidOfTheContractDocGen"
	/// 		xsrc=""
	/// 		type="span">
	///			<uuid>{8a853276-1913-5ab7-8654-86c406f4d555}</uuid>
	///	</contribution>
	///	<contribution ids="fdsChangesP2Gen.tblTableChanges.Repeater.rptRepeaterlt_RepRepeater.Changes.rpteChangedContractDocumentIsPublic.Row.ChangedProperty"
	/// 		xsrc=""
	/// 		type="repeater">
	///			<uuid>{c8709f9a-7c1e-5c40-a6e7-59391606bfe3}</uuid>
	///	</contribution>
	///	<contribution ids="fdsChangesP2Gen.tblTableChanges.Repeater.rptRepeaterlt_RepRepeater.Changesgt_RepRowChanges.rpteChangedContractDocumentIsPublic.Row.ChangedPropertygy_CellColumn.cell1.ChangedProperty.imgImgChange"
	/// 		xsrc=""
	/// 		type="image">
	///			<uuid>{fb4c8b3a-da35-5773-92fb-523f298d4967}</uuid>
	///	</contribution>
	///	<contribution ids="fdsChangesP2Gen.tblTableChanges.Repeater.rptRepeaterlt_RepRepeater.Changesgt_RepRowChanges.rpteRepeaterWithRepeaterItemChanges.Row.ChangedProperty"
	/// 		xsrc=""
	/// 		type="repeater">
	///			<uuid>{d91237dd-fbf0-54e3-8576-d3e1d6076129}</uuid>
	///	</contribution>
	///	<contribution ids="fdsChangesP2Gen.tblTableChanges.Repeater.rptRepeaterlt_RepRepeater.Changesgt_RepRowChanges.rpteRepeaterWithRepeaterItemChanges.Row.ChangedPropertygy_CellColumn.cell1.ChangedProperty.imgImgChange"
	/// 		xsrc=""
	/// 		type="image">
	///			<uuid>{6c09c3c5-d3ed-546f-bde3-ebd3942a74b1}</uuid>
	///	</contribution>
	///	<contribution ids="fdsChangesP2Gen.tblTableChanges.Repeater.rptRepeaterlt_RepRepeater.Changesgt_RepRowChanges.rpteRepeaterWithRepeaterItemChanges.Row.ChangedPropertygy_CellColumn.cell2.ChangedProperty.rpteRepeater"
	/// 		xsrc=""
	/// 		type="repeater">
	///			<uuid>{c9a69acb-a9b0-55c6-a4f7-de582d59c5f4}</uuid>
	///	</contribution>
	///	<contribution ids="fdsChangesP2Gen.tblTableChanges.Repeater.Repeater.rptRepeater.Changes.rpteRepeaterWithRepeaterItemChanges.cell2.ContentWithSpan.ChangedPropertygy_CellColumn.cell2.spnTheFieldIsPaidOfTheContractDocGen"
	/// 		xsrc=""
	/// 		type="span">
	///			<uuid>{aa577a09-56be-59be-9ff1-bc2271d16e9b}</uuid>
	///	</contribution>
	///	<contribution ids="fdsChangesP2Gen.tblTableChanges.Repeater.rptRepeater.Changesgt_RepRowChanges.rpteRepeaterWithRepeaterItemChanges.cell2.NestedRepeater.rptRepeater.cell2.ContentWithSpan.ChangedPropertygy_CellColumn.cell2.spnTheFieldIsPaidOfTheContractDocGen@"
	/// 		xsrc=""
	/// 		type="span">
	///			<uuid>{b3d20ace-2fbf-5443-b660-025c6135a9e6}</uuid>
	///	</contribution>
	///	<contribution ids="fdsChangesP2Gen.tblTableChanges.Repeater.rptRepeater.Changesgt_RepRowChanges.rptRepeater.ChangedPropertygy_CellColumn.cell1.ChangedProperty.imgImgChange"
	/// 		xsrc=""
	/// 		type="image">
	///			<uuid>{a5c0b9d0-9ca1-5e79-a94e-ef568b72d617}</uuid>
	///	</contribution>
	///	<contribution ids="fdsChangesP2Gen.tblTableChanges.rptRepeater.WarrantyDocRowChanges.Cell1RowChanges.spnTheWarrantyDocument0WasRemovedGen"
	/// 		xsrc=""
	/// 		type="span">
	///			<uuid>{631cfbbf-12e5-5f9e-a058-15c0492f88e3}</uuid>
	///	</contribution>
	/// </references>
	public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<RequestAmendmentViewModel>
	{
		#region Elements initializers
		/// <summary>
		/// Render and return the final element InitializeTheWarrantyDocument0WasRemovedGenElement.
		/// </summary>
		/// <param name="parent">The parent element for the final element initialized.</param>
		/// <param name="item">The data used to render the view.</param>
		/// <param name="rowIdxRepeaterChanges">Row index from the row repeater Repeater_Changes</param>
		/// <returns>The final span element rendered.</returns>
		/// <references controller="BLTemplate-Mvc/Tendering/RequestAmendmentView">
		///     <contribution ids="fdsChangesP2Gen.tblTableChanges.Repeater.rptRepeater.WarrantyDocRowChanges.Cell1RowChanges.spnTheWarrantyDocument0WasRemovedGen"
		/// 		xsrc=""
		/// 		type="span">
		///			<uuid>{631cfbbf-12e5-5f9e-a058-15c0492f88e3}</uuid>
		///	</contribution>
		/// </references>
		public virtual MVCViewSpan InitializeTheWarrantyDocument0WasRemovedGenElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {

			
			// The same format and values appear again in Text below. Editing one copy without the
			// other makes the tooltip and the visible sentence differ.
			var _theWarrantyDocument0WasRemovedGenElement_HelpText_Text = new StringFormatValueWrapper{FormatString = new StringValueWrapper("The warranty document {0} was removed"), Values = new CustomList<IValueWrapper<string>>(new [] { ((RequestAmendmentDetailModelGenerated)item.Value).NewValue, }) };;
			// The element key ends with "@", which sets it apart from keys without the suffix;
			// keep it as is.
			MVCViewSpan theWarrantyDocument0WasRemovedGenElement = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheWarrantyDocument0WasRemovedGen@") {
				Controller = this,
				Id = $"spnTheWarrantyDocument0WasRemovedGen_{rowIdxRepeaterChanges}",
				ParentElement = parent,
				HelpText = _theWarrantyDocument0WasRemovedGenElement_HelpText_Text,
				Title = _theWarrantyDocument0WasRemovedGenElement_HelpText_Text,
				Text = new StringFormatValueWrapper{FormatString = new StringValueWrapper("The warranty document {0} was removed"), Values = new CustomList<IValueWrapper<string>>(new [] { ((RequestAmendmentDetailModelGenerated)item.Value).NewValue, }) },
				};
			// The check only passes while Text is a StringFormatValueWrapper, as set just above;
			// if Text is changed to a plain wrapper, the sentence values attribute is no longer
			// written.
			if(theWarrantyDocument0WasRemovedGenElement.Text is StringFormatValueWrapper) {
				// The data-sentencevalues list must match the format placeholders one for one and
				// in order; here one entry fills {0}. A missing NewValue becomes an empty string
				// rather than being skipped, so the list length never changes.
				var theWarrantyDocument0WasRemovedGenElement_Sentence_HelpText_Data = new List<object>{ new { Link = @"", Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty, }, };
				theWarrantyDocument0WasRemovedGenElement.Attributes["data-sentencevalues"] = theWarrantyDocument0WasRemovedGenElement_Sentence_HelpText_Data.SerializeToHtmlAttribute();
			}
			// The row index is part of the span id, so each repeated row gets its own id.
			return theWarrantyDocument0WasRemovedGenElement;
		}

		/// <summary>
		/// Render and return the final element InitializeChangesP2GenTableChangesRepeaterChangesChangedContractDocumentIsPaidChangedContractDocumentIsPaidElement.
		/// </summary>
		/// <param name="parent">The parent element for the final element initialized.</param>
		/// <param name="item">The data used to render the view.</param>
		/// <param name="rowIdxRepeaterChanges">Row index from the row repeater Repeater_Changes</param>
		/// <returns>The final tableRow element rendered.</returns>
		/// <references controller="BLTemplate-Mvc/Tendering/RequestAmendmentView">
		///     <contribution ids="fdsChangesP2Gen.tblTableChanges.Repeater.rptRepeaterlt_RepRepeater.Changesgt_RepRowChanges.rpteChangedContractDocumentIsPaid.Row.ChangedProperty"
		/// 		xsrc=""
		/// 		type="repeater">
		///			<uuid>{f86f3cba-023a-59e8-b946-af9fc710ffd7}</uuid>
		///	</contribution>
		/// </references>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedContractDocumentIsPaidChangedContractDocumentIsPaidElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {

			
			// A row for an IsPaid change always holds exactly two cells: cell 1 has the icon and
			// cell 2 has the sentence. The cells are added in that order, and the order decides
			// which column each one lands in.
			var changedContractDocumentIsPaidChangedContractDocumentIsPaidElement = new MVCViewTableRow(null) {
				Controller = this,
				Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedContractDocumentIsPaid_trChangedContractDocumentIsPaid_{rowIdxRepeaterChanges}",
				ParentElement = parent,
				Cells = new MVCViewTableCellCollection(),
			};
				// Adds the Cell Element to the row
				changedContractDocumentIsPaidChangedContractDocumentIsPaidElement.Cells.Add(this.InitializeChangesP2GenTableChangesRepeaterChangesChangedContractDocumentIsPaidChangedContractDocumentIsPaidCell1Element(changedContractDocumentIsPaidChangedContractDocumentIsPaidElement, item, rowIdxRepeaterChanges));
				// Adds the Cell Element to the row
				changedContractDocumentIsPaidChangedContractDocumentIsPaidElement.Cells.Add(this.InitializeChangesP2GenTableChangesRepeaterChangesChangedContractDocumentIsPaidChangedContractDocumentIsPaidCell2Element(changedContractDocumentIsPaidChangedContractDocumentIsPaidElement, item, rowIdxRepeaterChanges));
			// Each cell receives this row as its parent before the row is returned.
			return changedContractDocumentIsPaidChangedContractDocumentIsPaidElement;
		}

		/// <summary>
		/// Render and return the final element InitializeChangesP2GenTableChangesRepeaterChangesChangedContractDocumentIsPaidChangedContractDocumentIsPaidCell1Element.
		/// </summary>
		/// <param name="parent">The parent element for the final element initialized.</param>
		/// <param name="item">The data used to render the view.</param>
		/// <param name="rowIdxRepeaterChanges">Row index from the row repeater Repeater_Changes</param>
		/// <returns>The final tableCell element rendered.</returns>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedContractDocumentIsPaidChangedContractDocumentIsPaidCell1Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {

			
			
			// The id adds "_tdCell1" to the row id, so it is unique only while
			// rowIdxRepeaterChanges is unique within the repeater.
			var changedContractDocumentIsPaidChangedContractDocumentIsPaidCell1Element = new MVCViewTableCell(null) {
				Controller = this,
				Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedContractDocumentIsPaid_trChangedContractDocumentIsPaid_{rowIdxRepeaterChanges}_tdCell1",
				ParentElement = parent,
				ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
				// Adds the ImageElement to the element
				changedContractDocumentIsPaidChangedContractDocumentIsPaidCell1Element.ChildElements.Add(this.InitializeChangesP2GenTableChangesRepeaterChangesChangedContractDocumentIsPaidChangedContractDocumentIsPaidCell1ImgChangeElement(changedContractDocumentIsPaidChangedContractDocumentIsPaidCell1Element, item, rowIdxRepeaterChanges));
			// Cell 1 always has exactly one child, which is the change icon.
			return changedContractDocumentIsPaidChangedContractDocumentIsPaidCell1Element;
		}

		/// <summary>
		/// Render and return the final element InitializeChangesP2GenTableChangesRepeaterChangesChangedContractDocumentIsPaidChangedContractDocumentIsPaidCell1ImgChangeElement.
		/// </summary>
		/// <param name="parent">The parent element for the final element initialized.</param>
		/// <param name="item">The data used to render the view.</param>
		/// <param name="rowIdxRepeaterChanges">Row index from the row repeater Repeater_Changes</param>
		/// <returns>The final image element rendered.</returns>
		/// <references controller="BLTemplate-Mvc/Tendering/RequestAmendmentView">
		///     <contribution ids="fdsChangesP2Gen.tblTableChanges.Repeater.rptRepeaterlt_RepRepeater.Changesgt_RepRowChanges.rpteChangedContractDocumentIsPaid.Row.ChangedPropertygy_CellColumn.cell1.ChangedProperty.imgImgChange"
		/// 		xsrc=""
		/// 		type="image">
		///			<uuid>{2b94ec01-caa8-52d8-8a40-e1501f256858}</uuid>
		///	</contribution>
		/// </references>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedContractDocumentIsPaidChangedContractDocumentIsPaidCell1ImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {

			
			// The icon path uses backslashes and is resolved through GenerateContentUrl. The
			// IsPublic row uses the same image, so changing the file here without changing it
			// there leaves the two change types showing different icons.
			var changedContractDocumentIsPaidChangedContractDocumentIsPaidCell1ImgChangeElement = new MVCViewImage(null) {
				Controller = this,
				Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedContractDocumentIsPaid_trChangedContractDocumentIsPaid_{rowIdxRepeaterChanges}_tdCell1_imgImgChange",
				ParentElement = parent,
				Source = new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png")),
				};
			// The returned image is parented to the cell that was passed in; the caller adds it to
			// that cell's ChildElements.
			return changedContractDocumentIsPaidChangedContractDocumentIsPaidCell1ImgChangeElement;
		}

		/// <summary>
		/// Render and return the final element InitializeChangesP2GenTableChangesRepeaterChangesChangedContractDocumentIsPaidChangedContractDocumentIsPaidCell2Element.
		/// </summary>
		/// <param name="parent">The parent element for the final element initialized.</param>
		/// <param name="item">The data used to render the view.</param>
		/// <param name="rowIdxRepeaterChanges">Row index from the row repeater Repeater_Changes</param>
		/// <returns>The final tableCell element rendered.</returns>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedContractDocumentIsPaidChangedContractDocumentIsPaidCell2Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {

			
			
			// The id adds "_tdCell2" to the row id. If two rows share a rowIdxRepeaterChanges
			// value, the HTML ids collide.
			var changedContractDocumentIsPaidChangedContractDocumentIsPaidCell2Element = new MVCViewTableCell(null) {
				Controller = this,
				Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedContractDocumentIsPaid_trChangedContractDocumentIsPaid_{rowIdxRepeaterChanges}_tdCell2",
				ParentElement = parent,
				ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
				// Adds the SpanElement to the element
				changedContractDocumentIsPaidChangedContractDocumentIsPaidCell2Element.ChildElements.Add(this.InitializeTheFieldIsPaidOfTheContractDocGenElement(changedContractDocumentIsPaidChangedContractDocumentIsPaidCell2Element, item, rowIdxRepeaterChanges));
			// Cell 2 always has exactly one child, which is the IsPaid sentence span.
			return changedContractDocumentIsPaidChangedContractDocumentIsPaidCell2Element;
		}

		/// <summary>
		/// Render and return the final element InitializeTheFieldIsPaidOfTheContractDocGenElement.
		/// </summary>
		/// <param name="parent">The parent element for the final element initialized.</param>
		/// <param name="item">The data used to render the view.</param>
		/// <param name="rowIdxRepeaterChanges">Row index from the row repeater Repeater_Changes</param>
		/// <returns>The final span element rendered.</returns>
		/// <references controller="BLTemplate-Mvc/Tendering/RequestAmendmentView">
		///     <contribution ids="fdsChangesP2Gen.tblTableChanges.Repeater.rptRepeaterlt_RepRepeater.Changesgt_RepRowChanges.rpteChangedContractDocumentIsPaid.Row.ChangedPropertygy_CellColumn.cell2.spnTheFieldIsPaidOfTheContractDocGen"
		/// 		xsrc=""
		/// 		type="span">
		///			<uuid>{8a853276-1913-5ab7-8654-86c406f4d555}</uuid>
		///	</contribution>
		/// </references>
		public virtual MVCViewSpan InitializeTheFieldIsPaidOfTheContractDocGenElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {

			
			// TargetContractDocument comes before NewValue so that they fill {0} and {1}; swapping
			// them puts the new value where the document name should be. The Text initializer
			// repeats this list and must be kept the same.
			var _theFieldIsPaidOfTheContractDocGenElement_HelpText_Text = new StringFormatValueWrapper{FormatString = new StringValueWrapper("The field IsPaid of the contract document {0} was changed to {1}"), Values = new CustomList<IValueWrapper<string>>(new [] { ((RequestAmendmentDetailModelGenerated)item.Value).TargetContractDocument, ((RequestAmendmentDetailModelGenerated)item.Value).NewValue, }) };;
			// HelpText and Title share one wrapper instance, so a change made to it through one of
			// them also shows through the other.
			MVCViewSpan theFieldIsPaidOfTheContractDocGenElement = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheFieldIsPaidOfTheContractDocGen@") {
				Controller = this,
				Id = $"spnTheFieldIsPaidOfTheContractDocGen_{rowIdxRepeaterChanges}",
				ParentElement = parent,
				HelpText = _theFieldIsPaidOfTheContractDocGenElement_HelpText_Text,
				Title = _theFieldIsPaidOfTheContractDocGenElement_HelpText_Text,
				Text = new StringFormatValueWrapper{FormatString = new StringValueWrapper("The field IsPaid of the contract document {0} was changed to {1}"), Values = new CustomList<IValueWrapper<string>>(new [] { ((RequestAmendmentDetailModelGenerated)item.Value).TargetContractDocument, ((RequestAmendmentDetailModelGenerated)item.Value).NewValue, }) },
				};
			// The check passes only while Text stays a StringFormatValueWrapper as built above. If
			// it fails, the row shows without its data-sentencevalues attribute.
			if(theFieldIsPaidOfTheContractDocGenElement.Text is StringFormatValueWrapper) {
				// There are two entries, one for {0} (TargetContractDocument) and one for {1}
				// (NewValue), in that order. A null value becomes an empty string, so the second
				// value always stays in position 1. For example, with a document and no new value
				// the list holds the document text and an empty string.
				var theFieldIsPaidOfTheContractDocGenElement_Sentence_HelpText_Data = new List<object>{ new { Link = @"", Value = item.Value.TargetContractDocument.HasValue ? item.Value.TargetContractDocument.Value.ToString() : string.Empty, }, new { Link = @"", Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty, }, };
				theFieldIsPaidOfTheContractDocGenElement.Attributes["data-sentencevalues"] = theFieldIsPaidOfTheContractDocGenElement_Sentence_HelpText_Data.SerializeToHtmlAttribute();
			}
			// The span id includes the row index, so repeated IsPaid rows do not share an id.
			return theFieldIsPaidOfTheContractDocGenElement;
		}

		/// <summary>
		/// Render and return the final element InitializeChangesP2GenTableChangesRepeaterChangesChangedContractDocumentIsPublicChangedContractDocumentIsPublicElement.
		/// </summary>
		/// <param name="parent">The parent element for the final element initialized.</param>
		/// <param name="item">The data used to render the view.</param>
		/// <param name="rowIdxRepeaterChanges">Row index from the row repeater Repeater_Changes</param>
		/// <returns>The final tableRow element rendered.</returns>
		/// <references controller="BLTemplate-Mvc/Tendering/RequestAmendmentView">
		///     <contribution ids="fdsChangesP2Gen.tblTableChanges.Repeater.rptRepeaterlt_RepRepeater.Changes.rpteChangedContractDocumentIsPublic.Row.ChangedProperty"
		/// 		xsrc=""
		/// 		type="repeater">
		///			<uuid>{c8709f9a-7c1e-5c40-a6e7-59391606bfe3}</uuid>
		///	</contribution>
		/// </references>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedContractDocumentIsPublicChangedContractDocumentIsPublicElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {

			
			// A row for an IsPublic change keeps the same two-cell layout as the IsPaid row: the
			// icon first, then the sentence.
			var changedContractDocumentIsPublicChangedContractDocumentIsPublicElement = new MVCViewTableRow(null) {
				Controller = this,
				Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedContractDocumentIsPublic_trChangedContractDocumentIsPublic_{rowIdxRepeaterChanges}",
				ParentElement = parent,
				Cells = new MVCViewTableCellCollection(),
			};
				// Adds the Cell Element to the row
				changedContractDocumentIsPublicChangedContractDocumentIsPublicElement.Cells.Add(this.InitializeChangesP2GenTableChangesRepeaterChangesChangedContractDocumentIsPublicChangedContractDocumentIsPublicCell1Element(changedContractDocumentIsPublicChangedContractDocumentIsPublicElement, item, rowIdxRepeaterChanges));
				// Adds the Cell Element to the row
				changedContractDocumentIsPublicChangedContractDocumentIsPublicElement.Cells.Add(this.InitializeChangesP2GenTableChangesRepeaterChangesChangedContractDocumentIsPublicChangedContractDocumentIsPublicCell2Element(changedContractDocumentIsPublicChangedContractDocumentIsPublicElement, item, rowIdxRepeaterChanges));
			// Cell 2 is built by a separate initializer that is called here; its content decides
			// the sentence this row shows.
			return changedContractDocumentIsPublicChangedContractDocumentIsPublicElement;
		}

		/// <summary>
		/// Render and return the final element InitializeChangesP2GenTableChangesRepeaterChangesChangedContractDocumentIsPublicChangedContractDocumentIsPublicCell1Element.
		/// </summary>
		/// <param name="parent">The parent element for the final element initialized.</param>
		/// <param name="item">The data used to render the view.</param>
		/// <param name="rowIdxRepeaterChanges">Row index from the row repeater Repeater_Changes</param>
		/// <returns>The final tableCell element rendered.</returns>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedContractDocumentIsPublicChangedContractDocumentIsPublicCell1Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {

			
			
			// The id follows the same pattern as the IsPaid cell but includes the IsPublic
			// segment, so ids from the two kinds of row do not clash at the same index.
			var changedContractDocumentIsPublicChangedContractDocumentIsPublicCell1Element = new MVCViewTableCell(null) {
				Controller = this,
				Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedContractDocumentIsPublic_trChangedContractDocumentIsPublic_{rowIdxRepeaterChanges}_tdCell1",
				ParentElement = parent,
				ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
				// Adds the ImageElement to the element
				changedContractDocumentIsPublicChangedContractDocumentIsPublicCell1Element.ChildElements.Add(this.InitializeChangesP2GenTableChangesRepeaterChangesChangedContractDocumentIsPublicChangedContractDocumentIsPublicCell1ImgChangeElement(changedContractDocumentIsPublicChangedContractDocumentIsPublicCell1Element, item, rowIdxRepeaterChanges));
			// Cell 1 of the IsPublic row holds only the icon. No sentence cell is built among the
			// methods here for this row type.
			return changedContractDocumentIsPublicChangedContractDocumentIsPublicCell1Element;
		}

		/// <summary>
		/// Render and return the final element InitializeChangesP2GenTableChangesRepeaterChangesChangedContractDocumentIsPublicChangedContractDocumentIsPublicCell1ImgChangeElement.
		/// </summary>
		/// <param name="parent">The parent element for the final element initialized.</param>
		/// <param name="item">The data used to render the view.</param>
		/// <param name="rowIdxRepeaterChanges">Row index from the row repeater Repeater_Changes</param>
		/// <returns>The final image element rendered.</returns>
		/// <references controller="BLTemplate-Mvc/Tendering/RequestAmendmentView">
		///     <contribution ids="fdsChangesP2Gen.tblTableChanges.Repeater.rptRepeaterlt_RepRepeater.Changesgt_RepRowChanges.rpteChangedContractDocumentIsPublic.Row.ChangedPropertygy_CellColumn.cell1.ChangedProperty.imgImgChange"
		/// 		xsrc=""
		/// 		type="image">
		///			<uuid>{fb4c8b3a-da35-5773-92fb-523f298d4967}</uuid>
		///	</contribution>
		/// </references>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedContractDocumentIsPublicChangedContractDocumentIsPublicCell1ImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {

			
			// The image is the same pencil icon as in the IsPaid row, so the icon alone does not
			// tell the two change types apart; only the sentence in cell 2 does.
			var changedContractDocumentIsPublicChangedContractDocumentIsPublicCell1ImgChangeElement = new MVCViewImage(null) {
				Controller = this,
				Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedContractDocumentIsPublic_trChangedContractDocumentIsPublic_{rowIdxRepeaterChanges}_tdCell1_imgImgChange",
				ParentElement = parent,
				Source = new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png")),
				};
			// The image is returned unattached; the cell initializer adds it as the cell's only
			// child.
			return changedContractDocumentIsPublicChangedContractDocumentIsPublicCell1ImgChangeElement;
		}

		#endregion
	}
}
