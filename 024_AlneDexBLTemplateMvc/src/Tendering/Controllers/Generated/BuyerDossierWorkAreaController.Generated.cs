/*
 * Builds the view-element tree for parts of a buyer dossier work area: a spacer literal for a
 * contract item's award-info row, and a "Receipts" table row whose summary widget lists the
 * model's receipts. InitializeWidgetReceiptsElement starts a top-down chain in which each method
 * creates one element, sets its controller, parent and an Id built from the row indices it
 * receives, and then calls the next method to build its children. The chain runs from the row to
 * its cell, then the summary widget, the padding div, an empty-state span and a table holding a
 * repeater. Both the span and the repeater read base.Model.Receipts. The span shows when that node
 * is empty, and the repeater builds one row per receipt node. Every method is virtual, so a
 * derived controller can replace any single step while keeping the rest of the chain.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Helpers;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerDossierWorkAreaControllerGenerated: AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
	{
	#region Constants and Properties

	#endregion

        /// <summary>
        /// The widget index comes first in the Id even though the contract item index is the
        /// earlier parameter: rowIdxWidgets 2 and rowIdxContractItems 5 give
        /// "divContractItemAwardInfo_2_5_litSpacerCurrency".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral InitializeContractItemAwardInfoSpacerCurrencyElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNode contractItemsItem, Int32 rowIdxContractItems, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, Int32 rowIdxWidgets)
        {
            // The verbatim string holds only the HTML non-breaking-space entity, so the literal
            // renders as a blank that takes up space.
            var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral()
            {
                Controller = this,
                Id = String.Format("divContractItemAwardInfo_{0}_{1}_litSpacerCurrency", rowIdxWidgets, rowIdxContractItems),
                ParentElement = parent,
                Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"&nbsp;"),

            };

            // This branch runs only when Text is a StringFormatValueWrapper. Each format value
            // becomes a {key: "", value} entry, and a value with no content becomes an empty
            // string. The list is stored as JSON in data-sentencevalues. With the plain &nbsp;
            // wrapper set above, the branch is skipped.
            if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var str = new List<object>();
                var sf = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var v in sf.Values)
                {
                    str.Add(new { key = string.Empty, value = v.HasValue ? v.Value : string.Empty });
                }
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(str);
            }

            return result;
        }
        /// <summary>
        /// Root of the receipts chain; rowIdxWidgets 3 gives the Id "trWidgetReceipts_3", and every
        /// element below appends its own suffix to that prefix.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeWidgetReceiptsElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, Int32 rowIdxWidgets)
        {
            var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
            {
                Controller = this,
                Id = String.Format("trWidgetReceipts_{0}", rowIdxWidgets),
                ParentElement = parent,
            };

            // A new collection is assigned before adding, so after this method the row holds
            // exactly one cell.
            result.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            var trWidgetReceiptsTdCell1 = InitializeWidgetReceiptsCell1Element(result, item, rowIdxWidgets);
           	result.Cells.Add(trWidgetReceiptsTdCell1);

            return result;
        }
        /// <summary>
        /// The cell's Id is the row Id plus "_tdCell1", for example "trWidgetReceipts_3_tdCell1".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeWidgetReceiptsCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, Int32 rowIdxWidgets)
        {
            var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                Controller = this,
                Id = String.Format("trWidgetReceipts_{0}_tdCell1", rowIdxWidgets),
                ParentElement = parent,
            };

            // A new child collection is assigned here, so the summary widget becomes the cell's
            // only child.
            result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            var sumReceipts = InitializeWidgetReceiptsCell1ReceiptsElement(result, item, rowIdxWidgets);
           	result.ChildElements.Add(sumReceipts);

            return result;
        }
        /// <summary>
        /// Builds the collapsible "Receipts" summary widget, 300 pixels wide, with a "see more"
        /// link and the padding div as its content.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget InitializeWidgetReceiptsCell1ReceiptsElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, Int32 rowIdxWidgets)
        {
            // One wrapper instance is shared by HelpText and Title, while WidgetTitle below gets
            // its own wrapper with the same text.
            var receiptsText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Receipts");
            // String.Format with no arguments returns the constructor string as written; unlike
            // Id, it carries no row index, so every widget row passes the same value.
            var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget(String.Format("BusinessLine.Tendering.BuyerDossierWorkArea.trWidgetReceipts@_tdCell1_sumReceipts"))
            {
                Controller = this,
                Id = String.Format("trWidgetReceipts_{0}_tdCell1_sumReceipts", rowIdxWidgets),
                Width = new Unit(300, UnitType.Pixel),
                ParentElement = parent,
                HelpText = receiptsText,
                Title = receiptsText,
            };

            result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            result.WidgetTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Receipts");
            // No elevator and a visible title; the content starts open and is placed before the
            // child elements.
            result.UseElevator = BooleanValueWrapper.FALSE;
            result.ShowTitle = BooleanValueWrapper.TRUE;
            result.ContentStartsClosed = new BooleanValueWrapper(false);
            result.OpenContentPosition = SummaryWidgetOpenContentPosition.BeforeChildeElements;

            // Clicking "see more" redirects to ReceiptManagement's Index action in this
            // controller's area. CurrentPPI.Value is cast and read here, while the widget is
            // built, so it must already hold a ProcedureProfileInstanceModelGenerated or the cast
            // throws. The other three arguments are fixed: receiptSide 0, displayAdvancedParams
            // true and searchExecuted true.
            result.SeeMore.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
            {
                Controller = this,
            AreaName = AREA_NAME,
            ControllerName = "ReceiptManagement",
            ActionName = @"Index",
            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "pPI", Value = ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileInstanceModelGenerated)base.Model.CurrentPPI.Value).UniqueIdentifier }
									, new MVCViewArgument() { Name = "receiptSide", Value = new Int32ValueNode(0) }
									, new MVCViewArgument() { Name = "displayAdvancedParams", Value = new BooleanValueWrapper(true) }
									, new MVCViewArgument() { Name = "searchExecuted", Value = new BooleanValueWrapper(true) }
									}),
			});
            // The key passed in matches the trigger's target, the controller name and action
            // joined by a dot, together with the same SeeMore element.
            GetServiceActionConfiguration(new List<string>(new String[] { "ReceiptManagement.Index" }), result.SeeMore);
            // Despite its name, this variable holds the padding div, not the empty-state span.
            var noReceiptsGen = InitializeWidgetReceiptsCell1ReceiptsPaddingElement(result, item, rowIdxWidgets);
           	result.ChildElements.Add(noReceiptsGen);

            return result;
        }
        /// <summary>
        /// The padding div always gets both children, the empty-state span first and the list table
        /// second; whether the span shows is left to its IsVisible delegate.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv InitializeWidgetReceiptsCell1ReceiptsPaddingElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, Int32 rowIdxWidgets)
        {
            var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
            {
                Controller = this,
                Id = String.Format("trWidgetReceipts_{0}_tdCell1_sumReceipts_divPadding", rowIdxWidgets),
                CssClass = "PaddingTable",
                ParentElement = parent,
            };

            // The inline style is added through AddAttributes, keyed by a wrapped attribute name,
            // to clip overflowing content.
            result.AddAttributes[new StringValueWrapper(@"style")] = new StringValueWrapper(@"overflow:hidden");
            result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            var noReceiptsGen = InitializeNoReceiptsGenElement(result, item, rowIdxWidgets);
           	result.ChildElements.Add(noReceiptsGen);
            var receiptsList = InitializeWidgetReceiptsCell1ReceiptsPaddingReceiptsListElement(result, item, rowIdxWidgets);
           	result.ChildElements.Add(receiptsList);

            return result;
        }
        /// <summary>
        /// The span's Id does not use the trWidgetReceipts prefix: rowIdxWidgets 3 gives
        /// "spnNoReceiptsGen_3".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeNoReceiptsGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, Int32 rowIdxWidgets)
        {
            var noAwardsText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No awards");
            // As with the widget key, this constructor string has no row index and is identical
            // for every widget row.
            var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(String.Format("BusinessLine.Tendering.BuyerDossierWorkArea.spnNoReceiptsGen@"))
            {
                Controller = this,
                Id = String.Format("spnNoReceiptsGen_{0}", rowIdxWidgets),
                CssClass = "WidgetNoContent",
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>(() => 
					new Nullable<System.Boolean>(!(base.Model.Receipts.HasValue) || object.Equals(base.Model.Receipts.Value.ChildNodesCount, 0))),
                ParentElement = parent,
                HelpText = noAwardsText,
                Title = noAwardsText,
                Text = noAwardsText,
            };

            // Text here is the plain "No awards" wrapper, so this step does not run, the same as
            // in the spacer literal.
            if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var str = new List<object>();
                var sf = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var v in sf.Values)
                {
                    str.Add(new { key = string.Empty, value = v.HasValue ? v.Value : string.Empty });
                }
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(str);
            }

            return result;
        }
        /// <summary>
        /// The table has the same PaddingTable class as its parent div, and its only child is the
        /// receipts repeater.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable InitializeWidgetReceiptsCell1ReceiptsPaddingReceiptsListElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, Int32 rowIdxWidgets)
        {
            var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
            {
                Controller = this,
                Id = String.Format("trWidgetReceipts_{0}_tdCell1_sumReceipts_divPadding_tblReceiptsList", rowIdxWidgets),
                CssClass = "PaddingTable",
                ParentElement = parent,
            };

            result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            var rptReceiptsList = InitializeWidgetReceiptsCell1ReceiptsPaddingReceiptsListReceiptsListElement(result, item, rowIdxWidgets);
           	result.ChildElements.Add(rptReceiptsList);

            return result;
        }
        /// <summary>
        /// Binds a repeater to the receipts node and supplies a callback that builds each receipt's
        /// row.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater InitializeWidgetReceiptsCell1ReceiptsPaddingReceiptsListReceiptsListElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, Int32 rowIdxWidgets)
        {
            var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater()
            {
                Controller = this,
                Id = String.Format("trWidgetReceipts_{0}_tdCell1_sumReceipts_divPadding_tblReceiptsList_rptReceiptsList", rowIdxWidgets),
                ValueNode = () => 
						{ return base.Model.Receipts; },
                ParentElement = parent,
            };

            #region Repeater Elements Creator
            // The callback receives each receipt's index and value node. It wraps them in a
            // repeater element that carries the index and holds a single item, and that item holds
            // a single row.
            var repeaterCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.BuyerReceiptSearchQueryResultSetModelValueNode>((rowIdxReceiptsList, receiptsListItem) =>
	  			{
                    var receiptsListRepeaterElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(result, rowIdxReceiptsList)
                    {
                        Controller = this,
                    };
                    var receiptsListRepeaterItem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(receiptsListRepeaterElement)
                    {
                    	ParentElement = receiptsListRepeaterElement,
                    };
                    receiptsListRepeaterItem.ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)receiptsListRepeaterElement;
                    receiptsListRepeaterElement.Items.Add(receiptsListRepeaterItem);
                    // The row builder receives the receipt node and its index along with the outer
                    // widget node and index, so both levels of context reach the row.
                    var receiptsListRepeaterItemsDataGridRow = InitializeWidgetReceiptsCell1ReceiptsPaddingReceiptsListReceiptsListElementsRow1Element(receiptsListRepeaterItem, receiptsListItem, rowIdxReceiptsList, item, rowIdxWidgets);
                    receiptsListRepeaterItem.Elements.Add(receiptsListRepeaterItemsDataGridRow);
		
                    return receiptsListRepeaterElement;
                }
            );
            // Unlike ValueNode, this reads base.Model.Receipts now and hands that node, with the
            // per-row callback, to the elements creator.
            result.ElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.BuyerReceiptSearchQueryResultSetModelValueNode, Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.BuyerReceiptSearchQueryResultSetModel>(base.Model.Receipts, repeaterCreator);
            #endregion
        
            // The node identifier is set only when Receipts is non-null and enabled. Its Name
            // equals the repeater's Id, which ties the model node to this repeater.
            if (!(object.ReferenceEquals(base.Model.Receipts, null))&& base.Model.Receipts.IsEnabled)
            {
                var receiptsListMvcNodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.Receipts);
                receiptsListMvcNodeIdentifier.Name = String.Format("trWidgetReceipts_{0}_tdCell1_sumReceipts_divPadding_tblReceiptsList_rptReceiptsList", rowIdxWidgets);
                // Receipts is a single node on the model, so each call overwrites its NodeId.
                // Building widget rows 0 and then 1 leaves a Name containing "_1_".
                base.Model.Receipts.NodeId = receiptsListMvcNodeIdentifier;
            }

            return result;
        }
	}
}
