/*
 * Builds the view elements for one lot row inside one awarded-supplier contract row of the award
 * report. Each method takes the parent element, the lot item with its row index and the contract
 * item with its row index, and puts both indexes into element ids as "_{contract row}_{lot row}"
 * so that ids stay unique across the nested repeaters. The cell methods create the cell first,
 * pass it as the parent to the initializer of their single child, and then add that child. The
 * link opens a read-only bill-of-quantities modal for the lot, and the span shows the lot's award
 * type. When an element's text is a format wrapper, its values are also written to a
 * data-sentencevalues attribute.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.Web.UI.WebControls;
using System.Web.UI;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using System.Web;
using System.Web.Mvc;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.TreeModel;
using AlneDex.ProcurementProcedureProfile.Engine.Models;
using Fenlalio.CommonLibrary.MetaModels;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
    {
        #region Trigger Functions
        
        /// <summary>
        /// Creates  MVCViewLink with DynamicTextValue
        /// </summary>
       public virtual MVCViewLink InitializeASRLineItemsLinkElement(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierReportModelValueNode awardedSuppliersLotsItem, int rowIdxAwardedSuppliersLots, global::AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
       {
           // The id combines the contract row index and the lot row index, so contract row 2, lot
           // row 0 gives "lnkASRLineItemsLink_2_0". The link text is the lot's line count, and the
           // link always opens in the same window rather than a new one.
           var linkObjectElement = new MVCViewLink
           {
               Controller = this,
               Id = string.Format("lnkASRLineItemsLink_{0}_{1}", rowIdxAwardedSuppliersRepeater, rowIdxAwardedSuppliersLots),
               CssClass = "FloatRightImportant",
               ParentElement = parent,
               Text = awardedSuppliersLotsItem.Value.LineCount,
               OpenInNewWindow = new DelegateValueWrapper<bool>(delegate(){return false;}),
			   OnClick =
			   {
				   new MVCViewElementOpenNewModalSupportViewTrigger
					{
						// Clicking the link opens the BillOfQuantitiesSupport Index action of this
						// area in a 1000 by 600 modal iframe. The iframe can scroll and the outer
						// dialog cannot. Escape does not close the dialog, but the modal close
						// does. The arguments carry the lot and reply analysis identifiers, and
						// forceReadOnlyMode is true, so the bill of quantities opens read-only.
						ModalDialogId = "BillOfQuantitiesModal",

						DialogHeight = 600,

						DialogWidth = 1000,

						ScrollBar = false,

						EscClose = false,

						ModalClose = true,

						ShowTitle = true,

						IframeScrollBar = true,

						AreaName = AREA_NAME,
						ControllerName = "BillOfQuantitiesSupport",
						ActionName = "Index",
						Arguments = new MVCViewArgumentCollection(
							new MVCViewArgument { Name = "lotIdentifier", Value = awardedSuppliersLotsItem.Value.LotIdentifier},
							new MVCViewArgument { Name = "replyUniqueIdentifier", Value = awardedSuppliersLotsItem.Value.ReplyAnalysisUniqueIdentifier},
							new MVCViewArgument { Name = "forceReadOnlyMode", Value = new BooleanValueWrapper(true)}
						)
					}
               },
           };
		   // This runs only when the text is a StringFormatValueWrapper. Each format value becomes
		   // an object with an empty "before" part and the value itself, or an empty string when
		   // the value is missing. Client script therefore gets one entry per placeholder, in the
		   // same order.
		   if (linkObjectElement.Text is StringFormatValueWrapper)
		   {
			   StringFormatValueWrapper stringFormatValueWrapper = (linkObjectElement.Text as StringFormatValueWrapper);
			   List<object> sentenceValues = new List<object>();
			   foreach (var value in stringFormatValueWrapper.Values)
			   {
				   sentenceValues.Add(new { before = string.Empty, value = value.HasValue ? value.Value : string.Empty});
			   }
			   linkObjectElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
		   }
           return linkObjectElement;
       }
        
        /// <summary>
        /// Creates  MVCViewTableCell with DynamicTextValue
        /// </summary>
       public virtual MVCViewTableCell InitializeAwardedSuppliersContractsLotsListAwardedSuppliersLotsAwardedSuppliersContractsElementsRow1Cell3Element(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierReportModelValueNode awardedSuppliersLotsItem, int rowIdxAwardedSuppliersLots, global::AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
       {
           // The cell takes 10% of the row width. ChildElements is created empty here so that the
           // award-type span can be added to it below.
           var tableCellElement =  new MVCViewTableCell
           {
               Controller = this,
               Id = string.Format("tblAwardedSuppliersContractsLotsList_{0}_rptAwardedSuppliersLots_rpteAwardedSuppliersContractsElements_trRow1_{1}_tdCell3", rowIdxAwardedSuppliersRepeater, rowIdxAwardedSuppliersLots),
               Width = new Unit ("10%"),
               ParentElement = parent,
               ChildElements = new MVCViewElementCollection<MVCViewElement>(),
           };
		   // The span gets this cell as its parent and the same two row indexes, so its id matches
		   // this row.
		   var renderElementSpanAwardType = InitializeASRAwardTypeElement(tableCellElement, awardedSuppliersLotsItem, rowIdxAwardedSuppliersLots, item, rowIdxAwardedSuppliersRepeater);
		   tableCellElement.ChildElements.Add(renderElementSpanAwardType);
           return tableCellElement;
       }
        
        /// <summary>
        /// Creates  MVCViewSpan with DynamicTextValue
        /// </summary>
       public virtual MVCViewSpan InitializeASRAwardTypeElement(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierReportModelValueNode awardedSuppliersLotsItem, int rowIdxAwardedSuppliersLots, global::AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
       {
           // The screen code prefix is registered only once, however many rows are built. The
           // span's key is this prefix, a dot and the award type value as a string.
           this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.AwardReportType"); 
           // Visibility is a delegate, so it is checked when the span renders: the span is hidden
           // when the lot has no award type. The text is null unless both the lot item and its
           // award type have values.
           var spanElement = new MVCViewSpan("Marketplace.Tendering.AwardReportType." + awardedSuppliersLotsItem.Value.AwardType.Value.ToString())
           {
               Controller = this,
               Id = string.Format("spnASRAwardType_{0}_{1}", rowIdxAwardedSuppliersRepeater, rowIdxAwardedSuppliersLots),
               ValueNode = ()=> awardedSuppliersLotsItem.Value.AwardType,
               IsVisible = new DelegateValueWrapper<bool?>(() => awardedSuppliersLotsItem.Value.AwardType.HasValue),
               ParentElement = parent,
               Text = awardedSuppliersLotsItem.HasValue && awardedSuppliersLotsItem.Value.AwardType.HasValue ? awardedSuppliersLotsItem.Value.AwardType : null,
           };
		   // This handles format-wrapped text the same way the link does, giving one sentence
		   // value per placeholder.
		   if (spanElement.Text is StringFormatValueWrapper)
		   {
			   StringFormatValueWrapper stringFormatValueWrapper = (spanElement.Text as StringFormatValueWrapper);
			   List<object> sentenceValues = new List<object>();
			   foreach (var value in stringFormatValueWrapper.Values)
			   {
				   sentenceValues.Add(new { before = string.Empty, value = value.HasValue ? value.Value : string.Empty});
			   }
			   spanElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
		   }
                // An enabled award-type node gets a node identifier whose name is the span's id.
                // This ties the model node to the element rendered for it in this exact row, so
                // two rows never share an identifier.
                if (awardedSuppliersLotsItem.HasValue && awardedSuppliersLotsItem.Value.AwardType != null && awardedSuppliersLotsItem.Value.AwardType.IsEnabled)
               {
                   var nodeElementId = new MVCViewElementNodeIdentifier (awardedSuppliersLotsItem.Value.AwardType);
                   nodeElementId.Name = string.Format("spnASRAwardType_{0}_{1}", rowIdxAwardedSuppliersRepeater, rowIdxAwardedSuppliersLots);
                   awardedSuppliersLotsItem.Value.AwardType.NodeId = nodeElementId;
               }
                return spanElement;
        }
        
        /// <summary>
        /// Creates  MVCViewTableCell with DynamicTextValue
        /// </summary>
       public virtual MVCViewTableCell InitializeAwardedSuppliersContractsLotsListAwardedSuppliersLotsAwardedSuppliersContractsElementsRow1Cell4Element(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierReportModelValueNode awardedSuppliersLotsItem, int rowIdxAwardedSuppliersLots, global::AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
       {
           // The cell takes 30% of the row width, and its single child comes from
           // InitializeASRBaseTotalPriceGenElement. Its id follows the same pattern as the Cell3
           // id, with tdCell4 at the end.
           var tableCellElement =  new MVCViewTableCell
           {
               Controller = this,
               Id = string.Format("tblAwardedSuppliersContractsLotsList_{0}_rptAwardedSuppliersLots_rpteAwardedSuppliersContractsElements_trRow1_{1}_tdCell4", rowIdxAwardedSuppliersRepeater, rowIdxAwardedSuppliersLots),
               Width = new Unit ("30%"),
               ParentElement = parent,
               ChildElements = new MVCViewElementCollection<MVCViewElement>(),
           };
		   // The price element gets this cell as its parent and the same row indexes, like the
		   // award-type span does in Cell3.
		   var renderElementCurrencyBoxBaseTotalPrice = InitializeASRBaseTotalPriceGenElement(tableCellElement, awardedSuppliersLotsItem, rowIdxAwardedSuppliersLots, item, rowIdxAwardedSuppliersRepeater);
		   tableCellElement.ChildElements.Add(renderElementCurrencyBoxBaseTotalPrice);
           return tableCellElement;
       }
        #endregion
    }
}
