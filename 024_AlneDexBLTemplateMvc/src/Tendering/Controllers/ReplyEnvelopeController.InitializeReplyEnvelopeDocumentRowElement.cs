/*
 * Customizes three generated initializers of the reply envelope screen: the document rows, the
 * header row of each envelope item, and the add-document context menu of each document row. The
 * header and row initializers share the IsLastRowVisible flag. A visible header sets it to true,
 * and every document row built afterwards overwrites it with its own visibility, so the flag
 * follows the most recently built row. The context menu gets a translated title and grey styling.
 * In some reply states it also gets two links, each of which first posts the target envelope item
 * and document ids to UpdateDocumentToUpload and then opens either a company-document picker
 * dialog or an upload popup. A menu left without links is hidden.
 */
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Queries;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Dialogs;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace.Community.Models;
using AlneDex.Mvc.Community.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.ReferenceData.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Filters;
using Fenlalio.CommonLibrary.MetaModels.Documents;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ReplyEnvelopeController : Generated.ReplyEnvelopeControllerGenerated
    {
        ///<summary>
        /// Gets called to initialize the display element used to display rows for 
        ///each item in node “DocumentsItem” of type AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode.
        ///</summary>
        public override MVCViewTableRow InitializeReplyEnvelopeDocumentRowElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {

            // The generated base builds the row first, and the visibility it reports drives the
            // shared flag below.
            MVCViewTableRow retVal = base.InitializeReplyEnvelopeDocumentRowElement(parent,documentsItem,rowIdxDocuments,item,rowIdxEnvelopeItemRepeater);

            // Both branches store this row's visibility, so whatever the flag held before, it now
            // mirrors the row just built. For an item whose header is visible and whose two rows
            // are visible then hidden, the flag ends false. The double Value access needs the
            // visibility wrapper and its inner value to be set.
            if (IsLastRowVisible)
            {
                IsLastRowVisible = retVal.IsVisible.Value.Value;
            }
            else
            {
                IsLastRowVisible = retVal.IsVisible.Value.Value;
            }

            // The row comes back as the base built it; the flag is the only side effect.
            return retVal;
        }

        ///<summary>
        /// Gets called to initialize the display element used for representing header row 
        ///of recurrent group EnvelopeItemRepeater. Displayed before rows of recurrent 
        ///elements of type AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode.
        ///</summary>
        public override MVCViewTableRow InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            // The base builds the header row that is displayed ahead of each envelope item's
            // document rows.
            MVCViewTableRow retVal = base.InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderElement(parent,item,rowIdxEnvelopeItemRepeater);

            // Only a visible header raises the flag. A hidden header leaves the value set by the
            // previous item's last document row in place.
            if (retVal.IsVisible.Value.Value)
            {
                IsLastRowVisible = true;
            }
            
            // The header row is returned unchanged apart from the flag update.
            return retVal;
        }

        ///<summary>
        /// Gets called to initialize the display element used to display recurrent elements of type 
        ///MVCViewElement. Represents add document context menu.
        ///</summary>
        public override MVCViewContextMenu InitializeAddDocumentContextMenuElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            // The base supplies the menu element. The title and button style are set whether or
            // not any link is added, so they also stay on a menu that ends up hidden.
            var retVal = base.InitializeAddDocumentContextMenuElement(parent,documentsItem,rowIdxDocuments,item,rowIdxEnvelopeItemRepeater);

            retVal.ButtonTitle = getTranslatorValue("DocumentsSingleSelectContextMenu", "Add Document", SentenceTypeDataContract.Label);
            retVal.MenuButtonCssClass = "ContextMenuButtonGrey";

            // Links are offered only when the reply base state is unset or New, or when the screen
            // is in the View perspective and the model has a sales contract parent key. In any
            // other case, for example a reply past New opened in another perspective, no link is
            // added here and the check at the end hides the menu.
            if (retVal != null && (
                    Model.ReplyBaseState.Value == null || Model.ReplyBaseState.Value == ReplyStateDataContract.New ||
                    (Model.CurrentPerspective == ReplyEnvelopePerspectiveEnum.View && Model.SalesContractParentModelKey.HasValue)
                ))
            {
                MVCViewLink tmpLink = null;
                // The first link lets the user pick an existing company document for this row.
                tmpLink = new MVCViewLink("linkSelectFromCompanyDocs")
                {
                    Controller = this,
                    Id = "linkSelectFromCompanyDocs",
                    Text = getTranslatorValue("SelectSingleFromComapanyDocs", "Select From Company Documents", SentenceTypeDataContract.Label),
                    CssClass = "ContextMenuItemsContainerWithSearchIcon"
                };
                // This trigger is added ahead of the dialog trigger. The click therefore posts the
                // envelope item id and this row's document id by AJAX, with the form blocked,
                // before the dialog trigger in the list.
                tmpLink.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = "Tendering",
                    ControllerName = "ReplyEnvelope",
                    ActionName = "UpdateDocumentToUpload",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection
                                    {
                                        new MVCViewArgument{ Name = "envelopeItemId", Value = item.Value.Id},
                                        new MVCViewArgument { Name = "envelopeItemDocumentId", Value = documentsItem.Value.Id },
                                    }
                });
                // This trigger opens DocumentGroupEdit SelectSingle in a 900 by 650 modal iframe
                // with scroll bars and a title. It passes the document group, owner codes and
                // types, process codes, parent document and market from the model, and calls back
                // to OnDocumentsUploaded for this model key. The timestamp flag is unwrapped with
                // Value.Value, so it must be set on the model.
                tmpLink.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger
                {
                    AreaName = "Tendering",
                    ControllerName = "DocumentGroupEdit",
                    ActionName = "SelectSingle",
                    DialogWidth = 900,
                    DialogHeight = 650,
                    IframeScrollBar = true,
                    ShowTitle = true,
                    ModalClose = true,
                    ModalDialogId = "DocumentGroupEditModal",
                    Arguments = new MVCViewArgumentCollection
                                    {
                                        new MVCViewArgument{ Name = "documentGroupUniqueIdentifier", Value= Model.DocumentGroupUniqueIdentifier},
                                        new MVCViewArgument{ Name = "SaveToCompanyDocs", Value= Model.SaveToCompanyDocs},
                                        new MVCViewArgument{ Name = "customOwnerCodes", Value= Model.CustomOwnerCodes},
                                        new MVCViewArgument{ Name = "customOwnerTypes", Value= Model.CustomOwnerTypes},
                                        new MVCViewArgument{ Name = "processCodeBuyer", Value= Model.ProcessCodeBuyer},
                                        new MVCViewArgument{ Name = "processCodeSupplier", Value= Model.ProcessCodeSupplier},
                                        new MVCViewArgument{ Name = "parentUniqueIdentifier", Value= new StringValueWrapper(Model.ProcedureDocumentUniqueIdentifier.Value)},
                                        new MVCViewArgument
                                        {
                                            Name = "checkTimestampBalance",
                                            Value = new BooleanValueWrapper(Model.CheckTimestampBalance.Value.Value)
                                        },
                                        new MVCViewArgument{ Name = "market", Value= new StringValueWrapper(Model.Market.Value)}
                                    },
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, "Tendering", "ReplyEnvelope", "OnDocumentsUploaded"),
                });
                
                // The listed action names are applied to tmpLink through the service action
                // configuration before the link joins the menu.
                GetServiceActionConfiguration(new List<string>
                {
                    "ReplyEnvelope.UpdateDocumentToUpload",
                    "DocumentUploader.SingleInclude",
                    "DocumentGroupEdit.SelectSingle"
                }, tmpLink);

                // The link is added to the menu before the variable is reused, so assigning the
                // next link to tmpLink leaves this one in the menu.
                retVal.Links.Add(tmpLink);

                tmpLink = null;
                // The second link lets the user upload a new file instead of picking an existing
                // one.
                tmpLink = new MVCViewLink("linkUploadNew")
                {
                    Controller = this,
                    Id = "linkUploadNew",
                    Text = getTranslatorValue("SelectSingleUploadNewDocument", "Upload New", SentenceTypeDataContract.Label),
                    CssClass = "ContextMenuItemsContainerWithNewDocumentIcon"
                };
                // This is the same first step as the picker link, so both paths send the same
                // envelope item and document ids to UpdateDocumentToUpload before their window
                // opens.
                tmpLink.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = "Tendering",
                    ControllerName = "ReplyEnvelope",
                    ActionName = "UpdateDocumentToUpload",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection
                                    {
                                        new MVCViewArgument{ Name = "envelopeItemId", Value = item.Value.Id},
                                        new MVCViewArgument { Name = "envelopeItemDocumentId", Value = documentsItem.Value.Id },
                                    }
                });
                // This trigger opens DocumentAlternateUpload SingleInclude from the Documents area
                // in a resizable 750 by 550 popup with scroll bars. It passes file storage, the
                // opener-window callback proxy and company document saving as true, along with the
                // signature type, owner, parent document, timestamp flag and market. The callback
                // goes to OnUploadNewDocument for this model key.
                tmpLink.OnClick.Add(new MVCViewElementOpenPopupViewTrigger
                {
                    AreaName = "Documents",
                    ControllerName = "DocumentAlternateUpload",
                    ActionName = "SingleInclude",
                    PopupWidth = 750,
                    PopupHeight = 550,
                    ShowScrollBars = true,
                    PopupResizable = true,
                    Arguments = new MVCViewArgumentCollection()
                                    {
                                        new MVCViewArgument{ Name = "signatureType", Value = Model.SignatureType},
                                        new MVCViewArgument{ Name = "storageType", Value = new StringValueWrapper("File")},
                                        new MVCViewArgument{ Name = "callbackUseOpenerWindowProxy", Value = new StringValueWrapper("true")},
                                        new MVCViewArgument{ Name = "SaveToCompanyDocs", Value = new StringValueWrapper("true")},
                                        new MVCViewArgument{ Name = "customOwnerCodes", Value= Model.CustomOwnerCodes},
                                        new MVCViewArgument{ Name = "customOwnerTypes", Value= Model.CustomOwnerTypes},
                                        new MVCViewArgument{ Name = "SaveToCompanyDocs", Value= new StringValueWrapper("true")},
                                        new MVCViewArgument{ Name = "parentUniqueIdentifier", Value= new StringValueWrapper(Model.ProcedureDocumentUniqueIdentifier.Value)},
                                        new MVCViewArgument{ Name = "checkTimestampBalance", Value= new BooleanValueWrapper(Model.CheckTimestampBalance.Value.Value)},
                                        new MVCViewArgument{ Name = "market", Value = new StringValueWrapper(Model.Market.Value)}
                                    },
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, "Tendering", "ReplyEnvelope", "OnUploadNewDocument"),
                });
                // Applies the service action configuration for every action the upload link can reach.
                GetServiceActionConfiguration(new List<string>
                {
                    "ReplyEnvelope.UpdateDocumentToUpload",
                    "DocumentAlternateUpload.SingleInclude"
                }, tmpLink);

                // Like the first link, this one joins the menu only after its configuration has
                // been applied.
                retVal.Links.Add(tmpLink);
            }
            // The menu is hidden when no link is present after the base and the block above have
            // run, which covers every reply state outside the condition unless the base added
            // links. A null menu or null link list skips this check and is returned as is.
            if (retVal != null && retVal.Links != null && retVal.Links.Count <= 0)
            {
                retVal.IsVisible = new BooleanValueWrapper(false);
            }
            // The menu is returned hidden or visible, and any links it holds carry the triggers
            // built above.
            return retVal;
        }
    }
}
