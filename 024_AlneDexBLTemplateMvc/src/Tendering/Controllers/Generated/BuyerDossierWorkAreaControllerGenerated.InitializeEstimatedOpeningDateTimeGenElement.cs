/*
 * Builds the view elements for one part of the buyer dossier work area: two read-only date-time
 * boxes for an inbox item's estimated and effective opening times, a line break in the inbox item
 * row, a "Go to inbox" button and the related-dossiers table row with its single cell. Each
 * element gets ids made from the widget row index and, for inbox rows, the inbox item row index,
 * so repeated rows do not clash. Visibility is given as delegates over the model, so it is checked
 * whenever the wrapper is read rather than once at build time. For the date boxes, the element is
 * built first, then passed to ValidateWorkingHours, and only then is a node identifier attached to
 * the model node. The related-dossiers row builds its cell, which builds its summary widget, each
 * child taking the new parent as its ParentElement.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Used Namespaces

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.Common.Pagination;
    using Fenlalio.CommonLibrary.Constants;
    using Fenlalio.CommonLibrary.Data;
    using Fenlalio.CommonLibrary.Enumerations;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Converters;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Kendo;
    using Fenlalio.CommonLibrary.MvcLib.MetaModel;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using AlneDex.BLTemplate.Engine;
    using AlneDex.BLTemplate.Metamodel;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.BusinessItemLibrary.MVC.Controllers;
    using AlneDex.BusinessItemLibrary.MVC.Helpers;
    using AlneDex.CommonBusiness.Mvc.Translation;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.CommonBusiness.Services.Contracts.Model;
    using AlneDex.DataSheetManager;
    using AlneDex.DataSheetManager.Contracts;
    using AlneDex.Mvc.Community.Controllers;
    using AlneDex.Mvc.Community.Models.Community;
    using AlneDex.Mvc.Marketplace.Controllers;
    using AlneDex.Mvc.Marketplace.Procurement.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
    using AlneDex.ProcurementProcedureProfile.Engine.Services;
    using AlneDex.ProcurementProcedureProfile.Engine.Services.Contracts;
    using AlneDex.Services.Community.Contracts.Generated;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Marketplace.Contracts.Generated;
    using AlneDex.Archive.Azure.Storage;
    using System.Data.Common;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Serialization;
    using System.Xml.Serialization;

    #endregion

    /// <summary>
    /// Controller Base class for the WorkArea entity.
    /// </summary>
    public abstract partial class BuyerDossierWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<BuyerDossierWorkAreaModel>
    {

//Inbox items widget
    /// <summary>
    /// Initializes the properties of the 'EstimatedOpeningDateTimeGen' element.
    /// </summary>
    public virtual MVCViewDateTimeBox InitializeEstimatedOpeningDateTimeGenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode inboxItemsItem, int rowIdxInboxItems, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
        // One wrapper instance is shared by HelpText and Title, so both read the same empty text.
        StringValueWrapper emptyString = new StringValueWrapper("");
        MVCViewDateTimeBox result;
        MVCViewElementNodeIdentifier nodeIdentifier;

        // Id and Name use the same pattern, e.g. widget row 2 and inbox row 5 give
        // "dtmbEstimatedOpeningDateTimeGen_2_5". The box is disabled for input and is shown only
        // while an estimate exists and no effective opening time is set; the time zone comes from
        // the work area model, not the inbox item.
        MVCViewDateTimeBox elementEstimatedOpeningDateTimeGenDtmbEstimatedOpeningDateTimeGen = new MVCViewDateTimeBox("BusinessLine.Tendering.BuyerDossierWorkArea.dtmbEstimatedOpeningDateTimeGen@@")
        {
            Controller = this,
            Id = string.Format("dtmbEstimatedOpeningDateTimeGen_{0}_{1}", rowIdxWidgets, rowIdxInboxItems),
            Name = string.Format("dtmbEstimatedOpeningDateTimeGen_{0}_{1}", rowIdxWidgets, rowIdxInboxItems),
            ValueNode = () => inboxItemsItem.Value.EstimatedOpeningDateTime,
            IsVisible = new DelegateValueWrapper<bool?>(() => inboxItemsItem.Value.EstimatedOpeningDateTime.HasValue && !inboxItemsItem.Value.EffectiveOpeningDateTime.HasValue),
            IsEnabled = false,
            ParentElement = parent,
            HelpText = emptyString,
            Title = emptyString,
            Value = (IValueWrapper<DateTime?>) inboxItemsItem.Value.EstimatedOpeningDateTime,
            TimeZoneCode = (IValueWrapper<string>) Model.TimeZoneCode
        }
        ;

        // ValidateWorkingHours needs the fully built element, so it runs after construction; its
        // result is stored once in a fixed BooleanValueWrapper and is not recomputed later.
        elementEstimatedOpeningDateTimeGenDtmbEstimatedOpeningDateTimeGen.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(elementEstimatedOpeningDateTimeGenDtmbEstimatedOpeningDateTimeGen, "inboxItemsItem_EstimatedOpeningDateTime"));
        // The node identifier is set only when the row has a value and its
        // EstimatedOpeningDateTime node exists and is enabled; otherwise NodeId is left as it was.
        if (inboxItemsItem.HasValue && inboxItemsItem.Value.EstimatedOpeningDateTime != null && inboxItemsItem.Value.EstimatedOpeningDateTime.IsEnabled)
        {
            nodeIdentifier = new MVCViewElementNodeIdentifier(inboxItemsItem.Value.EstimatedOpeningDateTime);
            // The name adds "_txt_" to the element's own pattern, e.g.
            // "dtmbEstimatedOpeningDateTimeGen_txt_2_5", so it differs from the box's Id and Name.
            nodeIdentifier.Name = string.Format("dtmbEstimatedOpeningDateTimeGen_txt_{0}_{1}", rowIdxWidgets, rowIdxInboxItems);
            inboxItemsItem.Value.EstimatedOpeningDateTime.NodeId = nodeIdentifier;
        }
        result = elementEstimatedOpeningDateTimeGenDtmbEstimatedOpeningDateTimeGen;
        return result;
    }

    /// <summary>
    /// Initializes the properties of the 'EffectiveOpeningDateTimeGen' element.
    /// </summary>
    public virtual MVCViewDateTimeBox InitializeEffectiveOpeningDateTimeGenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode inboxItemsItem, int rowIdxInboxItems, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
        StringValueWrapper emptyString = new StringValueWrapper("");
        MVCViewDateTimeBox result;
        MVCViewElementNodeIdentifier nodeIdentifier;

        // This box is shown whenever an effective opening time exists. Because the estimated box
        // hides in that case, the two boxes are never visible together for the same inbox row.
        MVCViewDateTimeBox elementEffectiveOpeningDateTimeGenDtmbEffectiveOpeningDateTimeGen = new MVCViewDateTimeBox("BusinessLine.Tendering.BuyerDossierWorkArea.dtmbEffectiveOpeningDateTimeGen@@")
        {
            Controller = this,
            Id = string.Format("dtmbEffectiveOpeningDateTimeGen_{0}_{1}", rowIdxWidgets, rowIdxInboxItems),
            Name = string.Format("dtmbEffectiveOpeningDateTimeGen_{0}_{1}", rowIdxWidgets, rowIdxInboxItems),
            ValueNode = () => inboxItemsItem.Value.EffectiveOpeningDateTime,
            IsVisible = new DelegateValueWrapper<bool?>(() => inboxItemsItem.Value.EffectiveOpeningDateTime.HasValue),
            IsEnabled = false,
            ParentElement = parent,
            HelpText = emptyString,
            Title = emptyString,
            Value = (IValueWrapper<DateTime?>) inboxItemsItem.Value.EffectiveOpeningDateTime,
            TimeZoneCode = (IValueWrapper<string>) Model.TimeZoneCode
        }
        ;

        // As for the estimated box, the working-hours check is taken from the finished element and
        // then frozen in a BooleanValueWrapper.
        elementEffectiveOpeningDateTimeGenDtmbEffectiveOpeningDateTimeGen.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(elementEffectiveOpeningDateTimeGenDtmbEffectiveOpeningDateTimeGen, "inboxItemsItem_EffectiveOpeningDateTime"));
        // Same guard as the estimated box: a missing row value, a null node or a disabled node
        // leaves NodeId unset.
        if (inboxItemsItem.HasValue && inboxItemsItem.Value.EffectiveOpeningDateTime != null && inboxItemsItem.Value.EffectiveOpeningDateTime.IsEnabled)
        {
            nodeIdentifier = new MVCViewElementNodeIdentifier(inboxItemsItem.Value.EffectiveOpeningDateTime);
            nodeIdentifier.Name = string.Format("dtmbEffectiveOpeningDateTimeGen_txt_{0}_{1}", rowIdxWidgets, rowIdxInboxItems);
            inboxItemsItem.Value.EffectiveOpeningDateTime.NodeId = nodeIdentifier;
        }
        result = elementEffectiveOpeningDateTimeGenDtmbEffectiveOpeningDateTimeGen;
        return result;
    }

    /// <summary>
    /// Initializes the properties of the 'Cell1br2' element.
    /// </summary>
    public virtual MVCViewBreakline InitializeInboxItemsInboxItemsElementsRow1Cell1br2Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode inboxItemsItem, int rowIdxInboxItems, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
        MVCViewBreakline result;

        // The breakline carries only an Id and a parent. Its Id places the widget row index after
        // "tblInboxItems_" and the inbox row index after "trRow1_", e.g. widget 2, inbox row 5
        // give "tblInboxItems_2_rptInboxItems_rpteElements_trRow1_5_tdCell1_brkbr2".
        MVCViewBreakline elementInboxItemsInboxItemsElementsRow1Cell1br2 = new MVCViewBreakline()
        {
            Controller = this,
            Id = string.Format("tblInboxItems_{0}_rptInboxItems_rpteElements_trRow1_{1}_tdCell1_brkbr2", rowIdxWidgets, rowIdxInboxItems),
            ParentElement = parent
        }
        ;
        result = elementInboxItemsInboxItemsElementsRow1Cell1br2;
        return result;
    }

    /// <summary>
    /// Initializes the properties of the 'GoToInboxGen' element.
    /// </summary>
    public virtual MVCViewButton InitializeGoToInboxGenElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
        // Despite its name, this wrapper holds the button caption, and the same instance is used
        // for HelpText, Title and Text.
        StringValueWrapper emptyString = new StringValueWrapper("Go to inbox");
        MVCViewButton result;

        // The button exists once per widget, so its Id uses only rowIdxWidgets. It is visible only
        // while the model's InboxItems holds at least one entry, counted each time visibility is
        // read.
        MVCViewButton elementGoToInboxGenBtnGoToInboxGen = new MVCViewButton("BusinessLine.Tendering.BuyerDossierWorkArea.btnGoToInboxGen@")
        {
            Controller = this,
            Id = string.Format("btnGoToInboxGen_{0}", rowIdxWidgets),
            CssClass = "btn btn-sm btn-secondary",
            IsVisible = new DelegateValueWrapper<bool?>(() =>  Model.InboxItems.Value.Count() > 0),
            ParentElement = parent,
            HelpText = emptyString,
            Title = emptyString,
            Text = emptyString
        }
        ;

        // The sentence-value attribute is built only when Text is a StringFormatValueWrapper; for
        // any other wrapper type no data-sentencevalues attribute is added.
        if (elementGoToInboxGenBtnGoToInboxGen.Text is StringFormatValueWrapper)
        {
            List<object> sentenceValues = new List<object>();
            StringFormatValueWrapper textWrapper = elementGoToInboxGenBtnGoToInboxGen.Text as StringFormatValueWrapper;
            foreach (IValueWrapper<string> textWrapperValue in textWrapper.Values)
            {
                // Each format value becomes one entry with an empty Label; a value without content
                // becomes an empty string, so entries keep the same order and count as
                // textWrapper.Values.
                sentenceValues.Add(new { Label = string.Empty, Value = textWrapperValue.HasValue ? textWrapperValue.Value : string.Empty });
            }
            // The collected entries are serialized into the button's data-sentencevalues HTML
            // attribute.
            elementGoToInboxGenBtnGoToInboxGen.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
        }

        // Trigger RedirectToAction -
        elementGoToInboxGenBtnGoToInboxGen.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
        {
            Controller = this,
            AreaName = AREA_NAME,
            ControllerName = "ProcedureInboxEdit",
            ActionName = "Update",
            Arguments = new MVCViewArgumentCollection(
                new MVCViewArgument()
                {
                    Name = "docUniqueIdentifier",
                    Value = Model.InboxUniqueIdentifier
                },
                new MVCViewArgument()
                {
                    Name = "prevCtxUrl",
                    Value = Model.CurrentUrl
                },
                new MVCViewArgument()
                {
                    Name = "prevCtxLbl",
                    Value = Model.CurrentPageName
                })
        });

        // Receives the button after its click trigger is attached, keyed by the same
        // "ProcedureInboxEdit.Update" pair that the redirect targets.
        GetServiceActionConfiguration(new string[] { "ProcedureInboxEdit.Update" }, elementGoToInboxGenBtnGoToInboxGen);
        result = elementGoToInboxGenBtnGoToInboxGen;
        return result;
    }

    /// <summary>
    /// Initializes the properties of the 'WidgetRelatedDossiers' element.
    /// </summary>
    public virtual MVCViewTableRow InitializeWidgetRelatedDossiersElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
        MVCViewTableRow result;

        // The row Id depends only on the widget row, e.g. rowIdxWidgets 3 gives
        // "trWidgetRelatedDossiers_3".
        result = new MVCViewTableRow()
        {
            Controller = this,
            Id = string.Format("trWidgetRelatedDossiers_{0}", rowIdxWidgets),
            ParentElement = parent
        }
        ;

        // The Cells collection is created before the cell is built. The cell receives this row as
        // its parent, so it is linked to the row before it is added to the collection.
        result.Cells = new MVCViewTableCellCollection();
        MVCViewTableCell valInitializeWidgetRelatedDossiersCell1Element = InitializeWidgetRelatedDossiersCell1Element(result, item, rowIdxWidgets);
        result.Cells.Add(valInitializeWidgetRelatedDossiersCell1Element);
        return result;
    }

    /// <summary>
    /// Initializes the properties of the 'WidgetRelatedDossiersCell1' element.
    /// </summary>
    public virtual MVCViewTableCell InitializeWidgetRelatedDossiersCell1Element(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
        MVCViewTableCell result;
        MVCViewSummaryWidget elementWidgetRelatedDossiersCell1RelatedDossiers;

        // The cell Id adds "_tdCell1" to the row Id, e.g. "trWidgetRelatedDossiers_3_tdCell1".
        result = new MVCViewTableCell()
        {
            Controller = this,
            Id = string.Format("trWidgetRelatedDossiers_{0}_tdCell1", rowIdxWidgets),
            ParentElement = parent
        }
        ;

        // The child collection is created before the summary widget is built, and the widget gets
        // this cell as its parent. The cell holds only that one widget.
        result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        elementWidgetRelatedDossiersCell1RelatedDossiers = InitializeWidgetRelatedDossiersCell1RelatedDossiersElement(result, item, rowIdxWidgets);
        result.ChildElements.Add(elementWidgetRelatedDossiersCell1RelatedDossiers);
        return result;
    }


    }

}
