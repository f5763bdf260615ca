/*
 * Builds the documents context menu of a reply envelope. The field is reset and the generated base
 * method rebuilds the menu, then this method styles the button and appends links for signing,
 * encrypting, removing, downloading and locking or unlocking a questionnaire. Each link carries
 * one trigger that either opens a popup or posts to a controller action, and each is passed to
 * GetServiceActionConfiguration before it joins the menu. The sign, encrypt, remove and unlock
 * links are added only outside the View perspective. The menu itself ends up hidden unless
 * encryption of the envelope has finished and at least one link is visible.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public partial class ReplyEnvelopeController : ReplyEnvelopeControllerGenerated
    {
        /// <summary>
        /// Overrides the generated initializer, so the base method runs first and everything below
        /// only adjusts or extends the menu it creates.
        /// </summary>
        public override void InitializeDocumentsOperationsElement()
        {
            // Cleared before the base call so the menu left by an earlier call is not carried
            // over; every line after the base call dereferences this field, so it relies on the
            // base method assigning a new menu.
            _cmDocumentsOperations = null;

            base.InitializeDocumentsOperationsElement();

            // Set the button look & feel properties:
            _cmDocumentsOperations.ButtonTitle = getTranslatorValue("DocumentsOptions", "More Options");
            _cmDocumentsOperations.CssClass = "ContextMenu4 FontSize12";

            _cmDocumentsOperations.MenuButtonNoContentCssClass = "ContextMenuButtonNoContent_4";
            _cmDocumentsOperations.MenuButtonCssClass = "btn btn-secondary btn-sm ContextMenuButton_6";
            // A long title gets an extra CSS class for a wider button: the fallback "More Options"
            // has 12 characters, so with that text the class is added, while a title of 8
            // characters or fewer keeps the plain button classes.
            if (_cmDocumentsOperations.ButtonTitle.Value.Length > 8)
            {
                _cmDocumentsOperations.MenuButtonCssClass = "btn btn-secondary btn-sm ContextMenuButton_6 MoreOptionsContextButton";
            }

            _cmDocumentsOperations.MenuContentCssClass = "CleanContextMenuItemsContainer_4";

            // In the View perspective the sign, encrypt and remove links are left out entirely,
            // not merely hidden.
            if (Model.CurrentPerspective != ReplyEnvelopePerspectiveEnum.View)
            {
                var sign = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink();
                sign.Text = getTranslatorValue("DocumentsOptionsSignDocuments", "Sign Documents");
                // The first three checks amount to IsSubmitted not being true, so a null or false
                // flag both count as not submitted; the link then shows if either SignDocumentIds
                // or SignAllDocumentIds holds a non-blank string. Because this is a lambda, the
                // model is read when the wrapper is evaluated, not while the menu is built.
                sign.IsVisible = new DelegateValueWrapper<bool?>(() => (Model.CurrentEnvelope.Value.IsSubmitted == null || !Model.CurrentEnvelope.Value.IsSubmitted.HasValue || Model.CurrentEnvelope.Value.IsSubmitted.Value != true) && ((Model.SignDocumentIds.HasValue && !String.IsNullOrWhiteSpace(Model.SignDocumentIds.Value)) || (Model.SignAllDocumentIds.HasValue && !String.IsNullOrWhiteSpace(Model.SignAllDocumentIds.Value))));
                // Opens the multi-signature popup at 900 by 550 and calls back to
                // ReplyEnvelope.OnDocumentsSigned for this model key. The documentIds argument is
                // always SignAllDocumentIds, even when only SignDocumentIds made the link visible.
                // The parentUniqueIdentifier, checkTimestampBalance and market arguments take
                // their values now through .Value, while the others pass the model's wrappers
                // themselves.
                sign.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPopupViewTrigger()
                {
                    AreaName = "Documents",
                    ControllerName = "DocumentUploader",
                    ActionName = "MultiSignatureInclude2",
                    PopupWidth = 900,
                    PopupHeight = 550,
                    ShowScrollBars = true,
                    PopupResizable = true,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[] {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name="documentIds", Value=Model.SignAllDocumentIds },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="HideXML", Value="true" },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name="SaveToCompanyDocs", Value=Model.SaveToCompanyDocs },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name="customOwnerCodes", Value=Model.CustomOwnerCodes },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name="customOwnerTypes", Value=Model.CustomOwnerTypes },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name="signatureType", Value=Model.SignatureType },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name="storageType", Value="File" },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name="parentUniqueIdentifier", Value=Model.ProcedureDocumentUniqueIdentifier.Value },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name="checkTimestampBalance", Value=Model.CheckTimestampBalance.Value.Value },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name="market", Value=Model.Market.Value },
                    }),
                    CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, "Tendering", "ReplyEnvelope", "OnDocumentsSigned")
                });

                // Every link is given its service action key, written as Controller.Action, before
                // it is added to the menu; the same pattern repeats for each link below.
                GetServiceActionConfiguration(new string[] { "DocumentUploader.MultiSignatureInclude2" }, sign);
                _cmDocumentsOperations.Links.Add(sign);

                var enc = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink();
                enc.Text = getTranslatorValue("DocumentsOptionsEncryptSelected", "Encrypt Selected");
                // Encryption is offered only while the envelope is not submitted and is marked as
                // encrypted. A null IsEncrypted hides the link because of the HasValue check.
                enc.IsVisible = new DelegateValueWrapper<bool?>(() => (Model.CurrentEnvelope.Value.IsSubmitted == null || !Model.CurrentEnvelope.Value.IsSubmitted.HasValue || Model.CurrentEnvelope.Value.IsSubmitted.Value != true) && Model.CurrentEnvelope.Value.IsEncrypted.HasValue && Model.CurrentEnvelope.Value.IsEncrypted.Value == true);
                enc.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
                    AreaName = "Tendering",
                    ControllerName = "ReplyEnvelope",
                    ActionName = "EncryptSelected",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Post
                });
                GetServiceActionConfiguration(new string[] { "ReplyEnvelope.EncryptSelected" }, enc);
                _cmDocumentsOperations.Links.Add(enc);

                var removeSelect = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink();
                removeSelect.Text = getTranslatorValue("DocumentsOptionsRemoveSelected", "Remove Selected");
                // Unlike the lambda-based links, this visibility is computed once here by
                // CanAttachOrRemoveDocuments and stays fixed for this menu instance.
                removeSelect.IsVisible = new BooleanValueWrapper(CanAttachOrRemoveDocuments());
                removeSelect.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
                    AreaName = "Tendering",
                    ControllerName = "ReplyEnvelope",
                    ActionName = "RemoveDocuments",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Post
                });
                GetServiceActionConfiguration(new string[] { "ReplyEnvelope.RemoveDocuments" }, removeSelect);
                _cmDocumentsOperations.Links.Add(removeSelect);
            }

            // Both download links are added in every perspective, including View.
            var DownloadSelected = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink();
            DownloadSelected.Text = getTranslatorValue("DocumentsOptionsDownloadSelected", "Download Selected");
            // Shown only when at least one submitted document is counted: a count of 0 or a null
            // wrapper or value hides this link and the Download All link, which uses the same
            // test.
            DownloadSelected.IsVisible = new DelegateValueWrapper<bool?>(() => Model.SubmitedDocuments != null && Model.SubmitedDocuments.Value != null && Model.SubmitedDocuments.Value >= 1);
            DownloadSelected.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
            {
                AreaName = "Tendering",
                ControllerName = "ReplyEnvelope",
                ActionName = "DownloadSelectedDocuments",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Post
            });
            GetServiceActionConfiguration(new string[] { "ReplyEnvelope.DownloadSelectedDocuments" }, DownloadSelected);
            _cmDocumentsOperations.Links.Add(DownloadSelected);


            var download = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink();
            download.Text = getTranslatorValue("DocumentsOptionsDownloadAll", "Download All");
            download.IsVisible = new DelegateValueWrapper<bool?>(() => Model.SubmitedDocuments != null && Model.SubmitedDocuments.Value != null && Model.SubmitedDocuments.Value >= 1);
            download.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
            {
                AreaName = "Tendering",
                ControllerName = "ReplyEnvelope",
                ActionName = "DownloadZIP",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Post
            });
            GetServiceActionConfiguration(new string[] { "ReplyEnvelope.DownloadZIP" }, download);
            _cmDocumentsOperations.Links.Add(download);

            var LockQuestionnaire = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink();
            LockQuestionnaire.Id = "btnLockQuestionnaire";
            // The text comes straight from the translator by sentence key, so unlike the
            // getTranslatorValue calls above there is no fallback text here.
            LockQuestionnaire.Text = new StringValueWrapper(Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetSentenceValue("BusinessLine.Tendering.TenderingMessages.DocumentsOptionsCloseQuestionnaire"));
            LockQuestionnaire.IsVisible = new BooleanValueWrapper(CanLockQuestionnaire());
            // The trigger posts with the parent model's key, not this envelope's. It also sends
            // the JSON of the BusinessItemValues and PriceListLineValues view models, so the lock
            // action receives the questionnaire answers and price lines currently on the form.
            LockQuestionnaire.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
            {
                AreaName = "Tendering",
                ControllerName = "ProcedureReplyEdit",
                BypassFormSubmit = false,
                ActionName = "LockQuestionnaire",
                UseAjax = true,
                BlockForm = true,
                ModelKey = Model.ParentModel.ModelKey,
                Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[]
                {
                     new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                     {
                        Name ="viewModelsDataJSONStringBusinessItemValues",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewGetViewModelsJSONArgumentValue()
                        {
                            ViewModelName = new StringValueWrapper("BusinessItemValues")
                        }
                    },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name="viewModelsDataJSONPricelistLineValues",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewGetViewModelsJSONArgumentValue()
                        {
                            ViewModelName = new StringValueWrapper("PriceListLineValues")
                        }
                    }
                })
            });
            // A ProcedureReplyEditModel parent keeps the ProcedureReplyEdit target from the
            // initializer. Any other parent, including a null one, retargets the trigger to
            // NegotiationReplyEdit. OnClick[0] is the single trigger added just above.
            if (Model.ParentModel != null && Model.ParentModel is ProcedureReplyEditModel)
            {
                GetServiceActionConfiguration(new string[] { "ProcedureReplyEdit.LockQuestionnaire" }, LockQuestionnaire);
            }
            else
            {
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger)LockQuestionnaire.OnClick[0]).ControllerName = "NegotiationReplyEdit";
                GetServiceActionConfiguration(new string[] { "NegotiationReplyEdit.LockQuestionnaire" }, LockQuestionnaire);
            }
            _cmDocumentsOperations.Links.Add(LockQuestionnaire);

            if (Model.CurrentPerspective != ReplyEnvelopePerspectiveEnum.View)
            {
                var UnlockQuestionnaire = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink();
                UnlockQuestionnaire.Id = "btnUnlockQuestionnaire";
                UnlockQuestionnaire.Text = new StringValueWrapper(Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetSentenceValue("BusinessLine.Tendering.TenderingMessages.DocumentsOptionsOpenQuestionnaire"));
                // Like the lock link, its visibility is fixed when the menu is built, here by
                // CanUnlockQuestionnaire.
                UnlockQuestionnaire.IsVisible = new BooleanValueWrapper(CanUnlockQuestionnaire());
                UnlockQuestionnaire.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
                {
                    AreaName = "Tendering",
                    ControllerName = "ProcedureReplyEdit",
                    BypassFormSubmit = false,
                    ActionName = "UnlockQuestionnaire",
                    UseAjax = true,
                    BlockForm = true,
                    ModelKey = Model.ParentModel.ModelKey
                });

                // If the parent is neither of the two edit models, the controller stays
                // ProcedureReplyEdit from the initializer.
                if (Model.ParentModel != null && Model.ParentModel is ProcedureReplyEditModel)
                {
                    ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger)UnlockQuestionnaire.OnClick[0]).ControllerName = "ProcedureReplyEdit";
                }
                else if (Model.ParentModel != null && Model.ParentModel is NegotiationReplyEditModel)
                {
                    ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger)UnlockQuestionnaire.OnClick[0]).ControllerName = "NegotiationReplyEdit";
                }

                // The unlock link is configured under the same LockQuestionnaire keys as the lock
                // link. When the parent is neither edit model, no configuration call is made for
                // it.
                if (Model.ParentModel != null && Model.ParentModel is ProcedureReplyEditModel)
                {
                    GetServiceActionConfiguration(new string[] { "ProcedureReplyEdit.LockQuestionnaire" }, UnlockQuestionnaire);
                }
                else if (Model.ParentModel != null && Model.ParentModel is NegotiationReplyEditModel)
                {
                    GetServiceActionConfiguration(new string[] { "NegotiationReplyEdit.LockQuestionnaire" }, UnlockQuestionnaire);
                }

                _cmDocumentsOperations.Links.Add(UnlockQuestionnaire);
            }

            // Hidden by default; only the check below can turn the menu on.
            _cmDocumentsOperations.IsVisible = new BooleanValueWrapper(false);
            // This test always passes, because both download links and the lock link are added on
            // every path.
            if (_cmDocumentsOperations.Links.Count > 0)
            {
                // A null finished-encryption flag counts as false, so the menu stays hidden even
                // when some links would be visible. For example, with the flag null and documents
                // submitted, both download links test as visible but the menu still stays hidden.
                if(Model.EnvelopeFinshedEncryption.Value.GetValueOrDefault(false))
                {
                    // Every entry is cast to MVCViewLink. Any visible link turns the menu on; the
                    // loop does not stop early, but further matches only set the same value again.
                    foreach (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink linkElement in _cmDocumentsOperations.Links)
                    {
                        // For the lambda-based links, this reads their visibility from the model
                        // at this point in the build.
                        if (linkElement.IsVisible.HasValue && linkElement.IsVisible.Value == true)
                        {
                            _cmDocumentsOperations.IsVisible = new BooleanValueWrapper(true);
                        }
                    }
                }
            }
        }
    }
}
