/*
 * Builds the view-element tree for one row of the changes repeater on the amendment view, taking
 * data from an AmendmentNoticeDetailModelValueNode. Row builders create a table row and call their
 * cell builders in a fixed order; each cell builder then calls the builder for its single child
 * element. The newly built element is passed down as parent, while item and rowIdxRepeaterChanges
 * pass through unchanged. Every Id ends with, or contains, the row index, so repeated rows never
 * share an Id. Span builders show a three-placeholder sentence and also emit its raw values as
 * JSON in a data attribute.
 */
using System;
using System.Web;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.ViewElements;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<RequestAmendmentViewModel>
	{
		
		/// <summary>
		/// Produces the span describing a change to an amortization percentage. The sentence's
		/// three placeholders are filled, in order, from ExtraInfo, OldValue and NewValue of the
		/// item.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan  InitializeAmortizationValueChangedDescElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
		// HelpText and Title both point to this one wrapper instance. Text gets its own wrapper
		// with identical content, so changing one of them later does not affect the other.
		var txtAmortizationValueChangedDesc = new StringFormatValueWrapper { FormatString =  new StringValueWrapper(@"Payment plan {0}: % of Amortization was changed from '{1}' to '{2}'" ) , Values = new CustomList<IValueWrapper<string>> {item.Value.ExtraInfo, item.Value.OldValue, item.Value.NewValue} };
		var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.RequestAmendmentView.spnAmortizationValueChangedDesc@") {Controller = this,
			Id = string.Format("spnAmortizationValueChangedDesc_{0}", rowIdxRepeaterChanges),
			ParentElement = parent, 
			HelpText = txtAmortizationValueChangedDesc,
			Title = txtAmortizationValueChangedDesc,
			Text = new StringFormatValueWrapper { FormatString =  new StringValueWrapper(@"Payment plan {0}: % of Amortization was changed from '{1}' to '{2}'" ) , Values = new CustomList<IValueWrapper<string>> {item.Value.ExtraInfo, item.Value.OldValue, item.Value.NewValue} }
		   };
		// Text has just been given a StringFormatValueWrapper, so this branch attaches the
		// sentence's plain values next to the formatted text.
		if(  result.Text is StringFormatValueWrapper)
		{
		// Each placeholder value becomes an anonymous object with an empty Key and a string Value,
		// listed in {0}, {1}, {2} order. A value without HasValue turns into an empty string
		// rather than being skipped, so the list always holds three entries. For example,
		// ExtraInfo "2", no OldValue and NewValue "30" give "2", "" and "30".
		List<object> listOfParameters =  new List<object> {  new {Key = String.Empty, Value = item.Value.ExtraInfo.HasValue ? item.Value.ExtraInfo.Value.ToString() : String.Empty },  new {Key = String.Empty, Value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : String.Empty },  new {Key = String.Empty, Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : String.Empty } }; 
		// JsonHelper serializes the list into a form suitable for an HTML attribute. It is stored
		// under data-sentencevalues, which means the span carries both the formatted text and the
		// raw values.
		result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listOfParameters); 
		}
		
		return result;
		
		}
		/// <summary>
		/// Assembles the type-of-contract change row. The order of the Add calls sets the column
		/// order: the icon cell comes first, then the sentence cell.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow  InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationTypeOfContractChangedOCTypeOfContractElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
		var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {Controller = this,
			Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedObjectClassificationTypeOfContract_trChangedOCTypeOfContract_{0}", rowIdxRepeaterChanges),
			ParentElement = parent
		   };
		// The collection has to exist before the Add calls below, because the row is created
		// without one.
		result.Cells = new MVCViewTableCellCollection();
		
		// The row itself is passed as parent, so each cell links back to it. The same item and row
		// index reach every descendant.
		MVCViewTableCell ctg1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationTypeOfContractChangedOCTypeOfContractCell1Element(result, item, rowIdxRepeaterChanges);
		result.Cells.Add(ctg1);
		MVCViewTableCell ctg2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationTypeOfContractChangedOCTypeOfContractCell2Element(result, item, rowIdxRepeaterChanges);
		result.Cells.Add(ctg2);
		return result;
		
		}
		/// <summary>
		/// Builds the first cell of the type-of-contract row, which holds just the change icon.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell  InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationTypeOfContractChangedOCTypeOfContractCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
		var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {Controller = this,
			Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedObjectClassificationTypeOfContract_trChangedOCTypeOfContract_{0}_tdCell1", rowIdxRepeaterChanges),
			ParentElement = parent
		   };
		// The child collection is created here, before the image is added, because the cell is
		// created without one.
		result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		MVCViewImage child1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationTypeOfContractChangedOCTypeOfContractCell1ImgChangeElement(result, item, rowIdxRepeaterChanges);
		result.ChildElements.Add(child1);
		return result;
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage  InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationTypeOfContractChangedOCTypeOfContractCell1ImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
		// The image Id extends the cell's Id with a suffix, mirroring the nesting of row, cell and
		// image. GenerateContentUrl turns the relative icon path into the URL used as Source.
		var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null) {Controller = this,
			Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedObjectClassificationTypeOfContract_trChangedOCTypeOfContract_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
			ParentElement = parent, Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"))
		   };
		return result;}
		
		/// <summary>
		/// Builds the second cell of the type-of-contract row, which holds the sentence describing
		/// the change.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell  InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationTypeOfContractChangedOCTypeOfContractCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
		var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {Controller = this,
			Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedObjectClassificationTypeOfContract_trChangedOCTypeOfContract_{0}_tdCell2", rowIdxRepeaterChanges),
			ParentElement = parent
		   };
		result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		MVCViewSpan child1 = InitializeTheDossiersTypeOfContractGenElement(result, item, rowIdxRepeaterChanges);
		result.ChildElements.Add(child1);
		return result;
		}
		
		/// <summary>
		/// Produces the span stating that a dossier field changed. The field label comes from a
		/// translation lookup, followed by the old and new values.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan  InitializeTheDossiersTypeOfContractGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
		// The first placeholder is a TranslatorValueWrapper. Its ScreenCode is a fixed prefix
		// joined to TargetFieldName.Value.Value; for a field value of "X" it becomes
		// "Marketplace.Tendering.RequestAmendmentDetailFieldType.X". TargetFieldName is also given
		// as DefaultValue.
		var txtTheDossiersTypeOfContractGen = new StringFormatValueWrapper { FormatString =  new StringValueWrapper(@"The dossier's {0} was changed from '{1}' to '{2}'" ) , Values = new CustomList<IValueWrapper<string>> { new TranslatorValueWrapper{ ScreenCode = "Marketplace.Tendering.RequestAmendmentDetailFieldType." + item.Value.TargetFieldName.Value.Value.ToString(), ScopeCode = SentenceTypeDataContract.UiText, DefaultValue = item.Value.TargetFieldName} , item.Value.OldValue, item.Value.NewValue} };
		var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheDossiersTypeOfContractGen@") {Controller = this,
			Id = string.Format("spnTheDossiersTypeOfContractGen_{0}", rowIdxRepeaterChanges),
			ParentElement = parent, 
			HelpText = txtTheDossiersTypeOfContractGen,
			Title = txtTheDossiersTypeOfContractGen,
			Text = new StringFormatValueWrapper { FormatString =  new StringValueWrapper(@"The dossier's {0} was changed from '{1}' to '{2}'" ) , Values = new CustomList<IValueWrapper<string>> { new TranslatorValueWrapper{ ScreenCode = "Marketplace.Tendering.RequestAmendmentDetailFieldType." + item.Value.TargetFieldName.Value.Value.ToString(), ScopeCode = SentenceTypeDataContract.UiText, DefaultValue = item.Value.TargetFieldName} , item.Value.OldValue, item.Value.NewValue} }
		   };
		if(  result.Text is StringFormatValueWrapper)
		{
		// A fresh TranslatorValueWrapper with the same settings is built once for the HasValue
		// test and again to read Value. The JSON therefore holds that wrapper's string, or an
		// empty string, followed by OldValue and NewValue in placeholder order.
		List<object> listOfParameters =  new List<object> {  new {Key = String.Empty, Value = new TranslatorValueWrapper{ ScreenCode = "Marketplace.Tendering.RequestAmendmentDetailFieldType." + item.Value.TargetFieldName.Value.Value.ToString(), ScopeCode = SentenceTypeDataContract.UiText, DefaultValue = item.Value.TargetFieldName}.HasValue ? new TranslatorValueWrapper{ ScreenCode = "Marketplace.Tendering.RequestAmendmentDetailFieldType." + item.Value.TargetFieldName.Value.Value.ToString(), ScopeCode = SentenceTypeDataContract.UiText, DefaultValue = item.Value.TargetFieldName}.Value.ToString() : String.Empty },  new {Key = String.Empty, Value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : String.Empty },  new {Key = String.Empty, Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : String.Empty } }; 
		// This writes the same attribute key as the amortization span, so both spans expose their
		// values to the page in one format.
		result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listOfParameters); 
		}
		
		return result;
		
		}
		/// <summary>
		/// Assembles the justification-of-contract-type change row. It follows the same two-cell
		/// layout and Id scheme as the type-of-contract row, with its own Id segment.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow  InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationJustificationTypeOfContractChangedOCJustificationTypeOfContractElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
		// The row is created with a null argument and no cells, the same as the other row builder.
		var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {Controller = this,
			Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedObjectClassificationJustificationTypeOfContract_trChangedOCJustificationTypeOfContract_{0}", rowIdxRepeaterChanges),
			ParentElement = parent
		   };
		result.Cells = new MVCViewTableCellCollection();
		
		// Cell 1 is built and added before Cell 2, which fixes their column order. Both receive
		// this row as parent, along with the unchanged item and row index.
		MVCViewTableCell ctg1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationJustificationTypeOfContractChangedOCJustificationTypeOfContractCell1Element(result, item, rowIdxRepeaterChanges);
		result.Cells.Add(ctg1);
		MVCViewTableCell ctg2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationJustificationTypeOfContractChangedOCJustificationTypeOfContractCell2Element(result, item, rowIdxRepeaterChanges);
		result.Cells.Add(ctg2);
		return result;
		
		}
	}
}
