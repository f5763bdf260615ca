/*
 * Customizes the ReplyEnvelope page's ad hoc documents context menu, its "cannot add documents"
 * message and the translated label of each envelope item in the summary table. Each override first
 * calls the base initializer and then adjusts the element the base built. Outside the View
 * perspective, the menu gets two links: one opens a page for selecting or uploading documents, and
 * that page reports back to a ReplyEnvelope callback action using the model's key.
 * CanAttachOrRemoveDocuments decides whether the menu and its links are visible and whether the
 * cannot-add message replaces the description.
 */
#region using

using System;
using System.Linq;
using System.Web;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Security.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Controller for page ReplyEnvelope.
    /// </summary>
    public partial class ReplyEnvelopeController
    {

        /// <summary>
        /// Initialize the adhoc context menu UI element.
        /// </summary>
        public override void InitializeAdHocContextMenuElement()
        {
            // The base call must come first so that _cmAdHocContextMenu exists with its defaults
            // before its title, style and visibility are overwritten here.
            base.InitializeAdHocContextMenuElement();
            _cmAdHocContextMenu.ButtonTitle = getTranslatorValue("DocumentsMultipleSelectContextMenu", "Add Document", SentenceTypeDataContract.Text);
            _cmAdHocContextMenu.MenuButtonCssClass = "ContextMenuButtonGrey";
            // Visibility is evaluated once, when the element is built, and stored as a fixed
            // boolean wrapper, so the menu does not follow later changes in attach permission.
            _cmAdHocContextMenu.IsVisible = new BooleanValueWrapper(CanAttachOrRemoveDocuments());

            // In the View perspective the menu keeps its title and style but gets no links; the
            // links are added only in the other perspectives.
            if (Model.CurrentPerspective != ReplyEnvelopePerspectiveEnum.View)
            {
                
            //SelectFromCompany
            MVCViewLink linkSelectFromCompanyDocs = new MVCViewLink()
            {
                Controller = this,
                Id = "btnLinkSelectFromCompanyDocs",
                Text = getTranslatorValue("SelectMultipleFromComapanyDocs", "Select From Company Documents", SentenceTypeDataContract.Text),
                CssClass = "ContextMenuItemsContainerWithSearchIcon",
                IsVisible = new BooleanValueWrapper(CanAttachOrRemoveDocuments())
            };
            // A click opens DocumentGroupEdit.SelectMultiple in a 900×650 modal dialog with a
            // scrollable iframe. The arguments carry the document group, the model's
            // SaveToCompanyDocs flag, the custom owner codes and types, the procedure document as
            // parent, the timestamp-balance flag and the market. CheckTimestampBalance is read
            // through Value.Value, so the model must hold that value whenever this branch runs.
            linkSelectFromCompanyDocs.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger
                                                    {
                                                        AreaName = "Tendering",
                                                        ControllerName = "DocumentGroupEdit",
                                                        ActionName = "SelectMultiple",
                                                        DialogWidth = 900,
                                                        DialogHeight = 650,
                                                        IframeScrollBar = true,
                                                        ShowTitle = true,
                                                        ModalClose = true,
                                                        ModalDialogId = "DocumentGroupEditModal",
                                                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                                                                        new MVCViewArgument{ Name = "documentGroupUniqueIdentifier", Value = Model.DocumentGroupUniqueIdentifier},
                                                                                        new MVCViewArgument{ Name = "SaveToCompanyDocs", Value= Model.SaveToCompanyDocs},
                                                                                        new MVCViewArgument{ Name = "customOwnerCodes", Value= Model.CustomOwnerCodes},
                                                                                        new MVCViewArgument{ Name = "customOwnerTypes", Value= Model.CustomOwnerTypes},
                                                                                        new MVCViewArgument{ Name = "parentUniqueIdentifier", Value= new StringValueWrapper(Model.ProcedureDocumentUniqueIdentifier.Value)},
                                                                                        new MVCViewArgument{ Name = "checkTimestampBalance", Value = new BooleanValueWrapper(Model.CheckTimestampBalance.Value.Value)},
                                                                                        new MVCViewArgument{ Name = "market", Value= new StringValueWrapper(Model.Market.Value)}
                                                                                    }),
                                                        CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, "Tendering", "ReplyEnvelope", "OnAdhocDocumentsAdded"),
                                                    });
                // The link is configured with the "DocumentGroupEdit.SelectMultiple" service
                // action name before it is added to the menu, so the menu receives the configured
                // link.
                this.GetServiceActionConfiguration(new string[] { "DocumentGroupEdit.SelectMultiple" }, linkSelectFromCompanyDocs);
                _cmAdHocContextMenu.Links.Add(linkSelectFromCompanyDocs);

            // The second link offers uploading new documents. Its visibility is computed the same
            // way as the first link's, so the two links appear or hide together.
            MVCViewLink linkUploadNew = new MVCViewLink()
            {
                Controller = this,
                Id = "linkUploadNew",
                Text = getTranslatorValue("SelectMultipleUploadNewDocument", "Upload New", SentenceTypeDataContract.Text),
                CssClass = "ContextMenuItemsContainerWithNewDocumentIcon",
                IsVisible = new BooleanValueWrapper(CanAttachOrRemoveDocuments())
            };
            // This link opens DocumentAlternateUpload.Index in a resizable 750×550 popup instead
            // of a modal dialog. SaveToCompanyDocs is always the string "true" here, not the
            // model's value, and no owner codes or types are sent. After upload, the popup calls
            // OnUploadMultipleNewDocuments on ReplyEnvelope for the same model key.
            linkUploadNew.OnClick.Add(new MVCViewElementOpenPopupViewTrigger
            {
                AreaName = "Documents",
                ControllerName = "DocumentAlternateUpload",
                ActionName = "Index",
                PopupWidth = 750,
                PopupHeight = 550,
                ShowScrollBars = true,
                PopupResizable = true,
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                                                                new MVCViewArgument{ Name = "documentGroupUniqueIdentifier", Value= Model.DocumentGroupUniqueIdentifier},
                                                                                new MVCViewArgument{ Name = "SaveToCompanyDocs", Value= new StringValueWrapper("true")},
                                                                                new MVCViewArgument { Name = "parentUniqueIdentifier", Value = new StringValueWrapper(Model.ProcedureDocumentUniqueIdentifier.Value)},
                                                                                new MVCViewArgument { Name = "checkTimestampBalance", Value = new BooleanValueWrapper(Model.CheckTimestampBalance.Value.Value)},
                                                                                new MVCViewArgument { Name = "market", Value= new StringValueWrapper(Model.Market.Value)}
                                                }),
                CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, "Tendering", "ReplyEnvelope", "OnUploadMultipleNewDocuments")
            });
            // It uses the "Documents.MultiInclude" action name, matching the upload link and not
            // the selection action configured for the first link.
            this.GetServiceActionConfiguration(new string[] { "Documents.MultiInclude" }, linkUploadNew);
            _cmAdHocContextMenu.Links.Add(linkUploadNew);

            }
        }

        /// <summary>
        /// Initialize the cant add adhoc documents element.
        /// </summary>
        public override void InitializeCantAddAdHocDocumentsElement()
        {
            // The base builds both the description label and the cannot-add span before this
            // method decides which one to show.
            base.InitializeCantAddAdHocDocumentsElement();
            // When documents can be attached, both elements stay exactly as the base built them.
            if (!CanAttachOrRemoveDocuments())
            {
                // The usual attachments description is hidden so that only the cannot-add message
                // is visible.
                _spnAdHocAttachmentsDescriptionLabel.IsVisible = new BooleanValueWrapper(false);
                // The text comes from the business-line ReplyEnvelopeDocumentImpossibleToAdd
                // message and is stored as a fixed string wrapper.
                _spnCantAddAdHocDocumentsSpan.Text = new StringValueWrapper(BusinessLineSentences.TenderingMessages.ReplyEnvelopeDocumentImpossibleToAdd.Value);
            }
        }

        /// <summary>
        /// Builds the family-description span for one row of the envelope item repeater and
        /// replaces its text with a translator lookup. The translator key and scope depend on the
        /// item's content type and on the current envelope's description.
        /// </summary>
        public override MVCViewSpan InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsEnvelopeItemRowSpanCell2FamilyDescriptionElement(MVCViewElement parent, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            var label = base.InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsEnvelopeItemRowSpanCell2FamilyDescriptionElement(parent, item, rowIdxEnvelopeItemRepeater);
            // If the item or its label has no value, the span is returned exactly as the base
            // built it.
            if (item.HasValue && item.Value.Label.HasValue)
            {
                // If there is no current envelope or it has no description, the code skips the
                // AdHoc parsing and uses the type-based lookup in the final else branch.
                if (Model.CurrentEnvelope != null && Model.CurrentEnvelope.HasValue && Model.CurrentEnvelope.Value.Description.HasValue)
                {
                    // Only AdHoc items derive their key from the envelope description. Document
                    // items and all other types fall through to the type-based lookup.
                    if (item.Value.Type.Value.HasValue && item.Value.Type.Value == ProcedureRequestEnvelopeContentTypeDataContract.AdHoc)
                    {
                        string combinedString = Model.CurrentEnvelope.Value.Description.Value;
                        // The description is split on '#'. For example, "Envelope#Tax" gives
                        // ["Envelope","Tax"], so the key becomes "Tax_AttestationDoc". Only the
                        // second part is used, so "A#B#C" gives "B_AttestationDoc". A description
                        // with no '#' gives one part and goes to the else branch.
                        string[] combinedParts = combinedString.Split('#');
                        if (combinedParts != null && combinedParts.Count() > 1)
                        {
                            string translatorKey = combinedParts[1] + "_AttestationDoc";

                            // The item's label text is the default value, so the span shows the
                            // label when the derived key has no translation.
                            label.Text = new TranslatorValueWrapper() { ScreenCode = translatorKey, ScopeCode = SentenceTypeDataContract.DocumentConst, DefaultValue = new StringValueWrapper(item.Value.Label.Value) };
                        }
                        else
                        {
                            // When the description has no '#', the label itself is the screen
                            // code, and the lookup still uses the DocumentConst scope.
                            label.Text = new TranslatorValueWrapper() { ScreenCode = item.Value.Label.Value, ScopeCode = SentenceTypeDataContract.DocumentConst, DefaultValue = item.Value.Label };
                        }
                    }
                    else
                    {
                        // Items of type Document are looked up in the DocumentConst scope, and any
                        // other non-AdHoc type in the Text scope, with the label as both key and
                        // fallback.
                        label.Text = new TranslatorValueWrapper() { ScreenCode = item.Value.Label.Value, ScopeCode = item.Value.Type.Value == ProcedureRequestEnvelopeContentTypeDataContract.Document ? SentenceTypeDataContract.DocumentConst : SentenceTypeDataContract.Text, DefaultValue = item.Value.Label };
                        
                    }
                }
                else
                {
                    // This uses the same type-to-scope mapping as the branch above. Here an AdHoc
                    // item also falls to Text, because the AdHoc parsing needs an envelope
                    // description.
                    label.Text = new TranslatorValueWrapper() { ScreenCode = item.Value.Label.Value, ScopeCode = item.Value.Type.Value == ProcedureRequestEnvelopeContentTypeDataContract.Document ? SentenceTypeDataContract.DocumentConst : SentenceTypeDataContract.Text, DefaultValue = item.Value.Label };
                }
            }
            // The same span instance from the base is returned, with only its Text changed.
            return label;
        }
    }
}
