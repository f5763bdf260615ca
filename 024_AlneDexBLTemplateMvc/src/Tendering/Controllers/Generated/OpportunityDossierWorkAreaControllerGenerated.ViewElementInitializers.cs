using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Routing;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.CommonLibrary.MvcBase.Html;
using Fenlalio.CommonLibrary.MvcBase.Widgets;
using Fenlalio.CommonLibrary.MvcBase.Validation;
using Fenlalio.CommonLibrary.DocumentsManager;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Requests;
using AlneDex.BLTemplate.Services.Contracts.Responses;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.DataSheetManager;
using Newtonsoft.Json;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Services.Community.Contracts.Requests;
using AlneDex.Services.Community.Contracts.Responses;
using AlneDex.Mvc.Community.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Class that represents the controller OpportunityDossierWorkAreaController generated from markup
    /// </summary>
    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : ProcedureDocumentControllerBase<OpportunityDossierWorkAreaModel>
    {
        #region ViewElement initializers
        /// <summary>
        /// Methods that initializes the element Cell1 from the code generation.
        /// </summary>
        /// <param name="parent">The parent of the element.</param>
        /// <param name="ReceiptsListItem">The item containing the data for iteration SupplierReceiptSearchQueryResultSetModelValueNode</param>
        /// <param name="ReceiptsList">The row index in the repeater</param>
        /// <param name="Item">The item containing the data for iteration StepMetaDataRegionModelValueNode</param>
        /// <param name="Widgets">The row index in the repeater</param>
        /// <returns>An instance of MVCViewTableCell or one of it's inheriting classes, depending on the cases below.</returns>
        public virtual MVCViewTableCell InitializeWidgetReceiptsCell1ReceiptsReceiptsListReceiptsListElementsRow1Cell1Element(MVCViewElement parent, SupplierReceiptSearchQueryResultSetModelValueNode receiptsListItem, int rowIdxReceiptsList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // Create element Cell1
            var tReceiptsListReceiptsListElementsRow1Cell1 = new MVCViewTableCell()
            {
                Controller = this,
                Id = $"trWidgetReceipts_{rowIdxWidgets}_tdCell1_sumReceipts_tblReceiptsList_rptReceiptsList_rpteElements_trRow1_{rowIdxReceiptsList}_tdCell1",
                ParentElement = parent,
            };
            // Initialize childs collection
            tReceiptsListReceiptsListElementsRow1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Create child element: ViewLink
            var ViewLinkElement = InitializeWidgetReceiptsCell1ReceiptsReceiptsListReceiptsListElementsRow1Cell1ViewLinkElement(tReceiptsListReceiptsListElementsRow1Cell1, receiptsListItem, rowIdxReceiptsList, item, rowIdxWidgets);
            // Add child to current element children collection
            tReceiptsListReceiptsListElementsRow1Cell1.ChildElements.Add(ViewLinkElement);
            // Create child element: br1
            var br1Element = InitializeWidgetReceiptsCell1ReceiptsReceiptsListReceiptsListElementsRow1Cell1br1Element(tReceiptsListReceiptsListElementsRow1Cell1, receiptsListItem, rowIdxReceiptsList, item, rowIdxWidgets);
            // Add child to current element children collection
            tReceiptsListReceiptsListElementsRow1Cell1.ChildElements.Add(br1Element);
            // Create child element: CreateDateGen
            var CreateDateGenElement = InitializeCreateDateGenElement(tReceiptsListReceiptsListElementsRow1Cell1, receiptsListItem, rowIdxReceiptsList, item, rowIdxWidgets);
            // Add child to current element children collection
            tReceiptsListReceiptsListElementsRow1Cell1.ChildElements.Add(CreateDateGenElement);
            // Children are added in a fixed order: link, line break, then the creation date box,
            // so the date shows below the link in the cell.
            return tReceiptsListReceiptsListElementsRow1Cell1;
        }
        /// <summary>
        /// Methods that initializes the element ViewLink from the code generation.
        /// </summary>
        /// <param name="parent">The parent of the element.</param>
        /// <param name="ReceiptsListItem">The item containing the data for iteration SupplierReceiptSearchQueryResultSetModelValueNode</param>
        /// <param name="ReceiptsList">The row index in the repeater</param>
        /// <param name="Item">The item containing the data for iteration StepMetaDataRegionModelValueNode</param>
        /// <param name="Widgets">The row index in the repeater</param>
        /// <returns>An instance of MVCViewLink or one of it's inheriting classes, depending on the cases below.</returns>
        public virtual MVCViewLink InitializeWidgetReceiptsCell1ReceiptsReceiptsListReceiptsListElementsRow1Cell1ViewLinkElement(MVCViewElement parent, SupplierReceiptSearchQueryResultSetModelValueNode receiptsListItem, int rowIdxReceiptsList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // Create element ViewLink
            var rReceiptsListReceiptsListElementsRow1Cell1ViewLinkElement = new MVCViewLink()
            {
                Controller = this,
                Id = $"trWidgetReceipts_{rowIdxWidgets}_tdCell1_sumReceipts_tblReceiptsList_rptReceiptsList_rpteElements_trRow1_{rowIdxReceiptsList}_tdCell1_lnkViewLink",
                CssClass = "Bold",
                ParentElement = parent,
                Text = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("{0} - {1} ({2})"),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {GetDocumentTypeLabelTranslation(receiptsListItem.Value.DocumentType),GetEventTypeLabelTranslation(receiptsListItem.Value.EventType),receiptsListItem.Value.DocumentReference}),
                },
                OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                {
                    // The receipt display page always opens in the current window, so the
                    // previous-context arguments can bring the user back here.
                    return false;
                }),
            };
            // Create element SentenceValues
            var rListReceiptsListElementsRow1Cell1ViewLinkElementAttributeSentenceValues = rReceiptsListReceiptsListElementsRow1Cell1ViewLinkElement as MVCViewLink;
            // The sentence values attribute is written only when Text is a format wrapper, which
            // it always is as built above; the check keeps this block from running if an override
            // or later code replaces Text with another kind of value.
            if (rListReceiptsListElementsRow1Cell1ViewLinkElementAttributeSentenceValues.Text is StringFormatValueWrapper)
            {
                // The three entries follow the placeholder order of the format string: document
                // type, event type, reference. A value without HasValue becomes an empty string
                // here instead of failing on .Value, while the Text wrapper above takes the
                // translations and the reference as they are.
                List<object> rListReceiptsListElementsRow1Cell1ViewLinkElementAttributeSentenceValuesValuesList = new List<object>()
                {
                    new { Id = string.Empty, Text = receiptsListItem.Value.DocumentType.HasValue ? GetDocumentTypeLabelTranslation(receiptsListItem.Value.DocumentType).Value.ToString() : string.Empty },
                    new { Id = string.Empty, Text = receiptsListItem.Value.EventType.HasValue ? GetEventTypeLabelTranslation(receiptsListItem.Value.EventType).Value.ToString() : string.Empty },
                    new { Id = string.Empty, Text = receiptsListItem.Value.DocumentReference.HasValue ? receiptsListItem.Value.DocumentReference.Value.ToString() : string.Empty },
                };
                // The list is serialized through the helper meant for HTML attributes so the JSON
                // can sit inside the data-sentencevalues attribute of the link; each entry carries
                // an empty Id and the shown text.
                rListReceiptsListElementsRow1Cell1ViewLinkElementAttributeSentenceValues.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(rListReceiptsListElementsRow1Cell1ViewLinkElementAttributeSentenceValuesValuesList);
            }
            // Add element trigger: OnClick
            rReceiptsListReceiptsListElementsRow1Cell1ViewLinkElement.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
            {
                Controller = this,
                AreaName = AREA_NAME,
                ControllerName = "ReceiptDisplay",
                ActionName = "Index",
                Arguments = new MVCViewArgumentCollection{
                    new MVCViewArgument(){Name="id",Value=receiptsListItem.Value.ReceiptId},
                    new MVCViewArgument(){Name="prevCtxUrl",Value=this.Model.CurrentUrl},
                    new MVCViewArgument(){Name="prevCtxLbl",Value=this.Model.CurrentPageName},
                }
            });
            // The link is tied to the service action ReceiptDisplay.Index, the same controller and
            // action as the click redirect, so any configuration for that action applies to this
            // link; keep both names in step if the target changes.
            this.GetServiceActionConfiguration(new []
            {
                "ReceiptDisplay.Index"
            }, rReceiptsListReceiptsListElementsRow1Cell1ViewLinkElement);
            // The link is returned with its click redirect already attached; the redirect passes
            // the receipt id plus the current page URL and name so the display page can offer a
            // way back.
            return rReceiptsListReceiptsListElementsRow1Cell1ViewLinkElement;
        }
        /// <summary>
        /// Methods that initializes the element br1 from the code generation.
        /// </summary>
        /// <param name="parent">The parent of the element.</param>
        /// <param name="ReceiptsListItem">The item containing the data for iteration SupplierReceiptSearchQueryResultSetModelValueNode</param>
        /// <param name="ReceiptsList">The row index in the repeater</param>
        /// <param name="Item">The item containing the data for iteration StepMetaDataRegionModelValueNode</param>
        /// <param name="Widgets">The row index in the repeater</param>
        /// <returns>An instance of MVCViewBreakline or one of it's inheriting classes, depending on the cases below.</returns>
        public virtual MVCViewBreakline InitializeWidgetReceiptsCell1ReceiptsReceiptsListReceiptsListElementsRow1Cell1br1Element(MVCViewElement parent, SupplierReceiptSearchQueryResultSetModelValueNode receiptsListItem, int rowIdxReceiptsList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // Create element br1
            var brReceiptsListReceiptsListElementsRow1Cell1br1Element = new MVCViewBreakline()
            {
                Controller = this,
                Id = $"trWidgetReceipts_{rowIdxWidgets}_tdCell1_sumReceipts_tblReceiptsList_rptReceiptsList_rpteElements_trRow1_{rowIdxReceiptsList}_tdCell1_brkbr1",
                ParentElement = parent,
            };
            // The line break only separates the link from the date box and holds no data; its Id
            // still carries both row indexes so it stays unique across rows.
            return brReceiptsListReceiptsListElementsRow1Cell1br1Element;
        }
         /// <summary>
        /// Methods that initializes the Dissection Element CreateDateGen from the code generation.
        /// </summary>
        /// <param name="parent">The parent of the element.</param>
        /// <param name="ReceiptsListItem">The item containing the data for iteration SupplierReceiptSearchQueryResultSetModelValueNode</param>
        /// <param name="ReceiptsList">The row index in the repeater</param>
        /// <param name="Item">The item containing the data for iteration StepMetaDataRegionModelValueNode</param>
        /// <param name="Widgets">The row index in the repeater</param>
        /// <returns>An instance of MVCViewDateTimeBox or one of it's inheriting classes, depending on the cases below.</returns>
        public virtual MVCViewDateTimeBox InitializeCreateDateGenElement(MVCViewElement parent, SupplierReceiptSearchQueryResultSetModelValueNode receiptsListItem, int rowIdxReceiptsList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // Create element HelpValuesempty
            StringValueWrapper HelpValuesempty = new StringValueWrapper("");
            // Create Dissection Element CreateDateGen                                     
            var CreateDateGenElement = new MVCViewDateTimeBox("BusinessLine.Tendering.OpportunityDossierWorkArea.dtmbCreateDateGen@@")
            {
                Controller = this,
                Id = $"dtmbCreateDateGen_{rowIdxWidgets}_{rowIdxReceiptsList}",
                Name = $"dtmbCreateDateGen_{rowIdxWidgets}_{rowIdxReceiptsList}",
                ValueNode = () => { return receiptsListItem.Value.CreatedDate; },
                IsEnabled = false,
                ParentElement = parent,
                HelpText = HelpValuesempty,
                Title = HelpValuesempty,
                Value = receiptsListItem.Value.CreatedDate,
            };
            // Working hours validation is decided here from the built element and the model key
            // name; it runs after the initializer so the box Id, Name and Value are already set
            // when it is called.
            CreateDateGenElement.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(CreateDateGenElement, "receiptsListItem_CreatedDate"));
            // Only a created date that has a value and is enabled gets a node identifier; a null
            // or disabled date keeps whatever node id it already had and gets no text-node name.
            if (receiptsListItem.HasValue && receiptsListItem.Value.CreatedDate != null && receiptsListItem.Value.CreatedDate.IsEnabled)
            {
            var CreateDateGenElementTxtNodeId = new MVCViewElementNodeIdentifier(receiptsListItem.Value.CreatedDate);
            // The text node name follows the same widget-row then receipt-row order as the box Id,
            // so each receipt row in each widget row gets its own name, for example
            // dtmbCreateDateGen_txt_2_5 for widget row 2 and receipt row 5.
            CreateDateGenElementTxtNodeId.Name = $"dtmbCreateDateGen_txt_{rowIdxWidgets}_{rowIdxReceiptsList}";
            // The identifier is stored on the model value itself, so later lookups by node find
            // this row's text part rather than the box.
            receiptsListItem.Value.CreatedDate.NodeId = CreateDateGenElementTxtNodeId;
            }
            // The box is read-only (IsEnabled is false) and has empty help text and title; its Id
            // and Name both combine the widget row and the receipt row, so they are unique only as
            // long as that pair is unique.
            return CreateDateGenElement;
        }
        /// <summary>
        /// Methods that initializes the element RepliersListElement from the code generation.
        /// </summary>
        /// <param name="parent">The parent of the element.</param>
        /// <param name="Item">The item containing the data for iteration StepMetaDataRegionModelValueNode</param>
        /// <param name="Widgets">The row index in the repeater</param>
        /// <returns>An instance of MVCViewTableRow or one of it's inheriting classes, depending on the cases below.</returns>
        public virtual MVCViewTableRow InitializeWidgetRepliersListElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // Create element RepliersListElement
            var RepliersListElement = new MVCViewTableRow()
            {
                Controller = this,
                Id = $"trWidgetRepliersList_{rowIdxWidgets}",
                ParentElement = parent,
            };
            // The row holds table cells in Cells rather than ChildElements, so the cell collection
            // is created before any cell is added.
            RepliersListElement.Cells = new MVCViewTableCellCollection();
            // Create child element: Cell1
            var Cell1Element = InitializeWidgetRepliersListCell1Element(RepliersListElement, item, rowIdxWidgets);
            // Add child to current element children collection
            RepliersListElement.Cells.Add(Cell1Element);
            // The responders row has a single cell, and its Id only carries the widget row index,
            // since there is one such row per widget.
            return RepliersListElement;
        }
        /// <summary>
        /// Methods that initializes the element Cell1 from the code generation.
        /// </summary>
        /// <param name="parent">The parent of the element.</param>
        /// <param name="Item">The item containing the data for iteration StepMetaDataRegionModelValueNode</param>
        /// <param name="Widgets">The row index in the repeater</param>
        /// <returns>An instance of MVCViewTableCell or one of it's inheriting classes, depending on the cases below.</returns>
        public virtual MVCViewTableCell InitializeWidgetRepliersListCell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // Create element Cell1
            var RepliersListCell1Element = new MVCViewTableCell()
            {
                Controller = this,
                Id = $"trWidgetRepliersList_{rowIdxWidgets}_tdCell1",
                ParentElement = parent,
            };
            // Initialize childs collection
            RepliersListCell1Element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Create child element: RepliersList
            var RepliersListElement = InitializeWidgetRepliersListCell1RepliersListElement(RepliersListCell1Element, item, rowIdxWidgets);
            // Add child to current element children collection
            RepliersListCell1Element.ChildElements.Add(RepliersListElement);
            // The cell has one child, the responders list, built with the same widget item and row
            // index so its Ids nest under this cell.
            return RepliersListCell1Element;
        }
        #endregion
    }
}
