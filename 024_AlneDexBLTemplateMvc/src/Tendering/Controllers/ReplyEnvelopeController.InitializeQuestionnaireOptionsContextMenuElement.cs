/*
 * Builds the per-row options context menu for a questionnaire document in a reply envelope. The
 * menu comes from the base class and is restyled here. Unless the envelope is in the View
 * perspective without a sales contract parent, four links are appended: change, sign, add
 * signature and remove. Each link pairs a visibility delegate, which reads the model and the row
 * item, with click triggers that post the form, open a modal dialog or call a controller action
 * over Ajax. Each link also registers its action names through GetServiceActionConfiguration. The
 * menu's own visibility is then set from whether any link currently reads as visible.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Logging;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.Common.Localization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Enums;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ReplyEnvelopeController : ReplyEnvelopeControllerGenerated
    {
        public override MVCViewContextMenu InitializeQuestionnaireOptionsContextMenuElement(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Documents.Models.QuestionnaireDocumentsItemModelValueNode item, int rowIdxDocumentsQuestionnaireItemRepeater)
        {
            // The base class builds the menu first and this override only adds to it, so any links
            // the base adds stay in place and are counted in the visibility check at the end.
            var contextMenu = base.InitializeQuestionnaireOptionsContextMenuElement(parent, item, rowIdxDocumentsQuestionnaireItemRepeater);
            contextMenu.ButtonTitle = new StringValueWrapper(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.ContextMenuOptionsText.Value);
            contextMenu.MenuButtonCssClass = "ContextMenuButtonGrey";

            // The condition reduces to "not View, or a SalesContractParentModelKey is present".
            // For example, View with a parent key adds the links, while View with no key adds
            // none.
            if (this.Model.CurrentPerspective != ReplyEnvelopePerspectiveEnum.View ||
                (this.Model.CurrentPerspective == ReplyEnvelopePerspectiveEnum.View && this.Model.SalesContractParentModelKey.HasValue))
            {
                // Ids are suffixed with the repeater row index so that each row's links stay
                // distinct; row 3 gives "lnkQuestionnaireChange_3". Visibility is a delegate, so
                // CanLockQuestionnaire runs whenever IsVisible is read, not when the link is
                // created.
                var lnkQuestionnaireChange = new MVCViewLink
                {
                    Controller = this,
                    Id = string.Format("lnkQuestionnaireChange_{0}", rowIdxDocumentsQuestionnaireItemRepeater),
                    IsVisible = new DelegateValueWrapper<bool?>(() => CanLockQuestionnaire()),
                    ParentElement = parent,
                    Text = new StringValueWrapper(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.ContextMenuChangeText.Value),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };

                // The post-back trigger is added before the modal trigger, so it comes first in
                // the OnClick list. It submits the form through Ajax and blocks the form while the
                // request runs.
                lnkQuestionnaireChange.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "PostForm",
                    UseAjax = true,
                    BlockForm = true
                });


                // The dialog opens DocumentGroupEdit.SelectSingle and passes this row's line id
                // and its document id as documentIdToRemove, together with the envelope's group,
                // owner and process values. CheckTimestampBalance.Value.Value expects a value to
                // be present. The callback URL targets OnQuestionnaireDocumentsAdded for this
                // model's key.
                lnkQuestionnaireChange.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger
                {
                    ModalDialogId = "DocumentQuestionnaireGroupEditModal",
                    DialogHeight = 650,
                    DialogWidth = 900,
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = "Tendering",
                    ControllerName = "DocumentGroupEdit",
                    ActionName = "SelectSingle",
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument() {Name = "documentGroupUniqueIdentifier", Value = this.Model.DocumentGroupUniqueIdentifier},
                        new MVCViewArgument() {Name= "customOwnerCodes", Value = this.Model.CustomOwnerCodes},
                        new MVCViewArgument() {Name= "customOwnerTypes", Value = this.Model.CustomOwnerTypes},
                        new MVCViewArgument() {Name= "processCodeBuyer", Value = this.Model.ProcessCodeBuyer},
                        new MVCViewArgument() {Name= "processCodeSupplier", Value = this.Model.ProcessCodeSupplier},
                        new MVCViewArgument() {Name= "lineId", Value = item.Value.BusinessItemLineId},
                        new MVCViewArgument() {Name= "documentIdToRemove", Value = item.Value.DocumentId},
                        new MVCViewArgument() {Name= "parentUniqueIdentifier", Value= new StringValueWrapper(this.Model.ProcedureDocumentUniqueIdentifier.Value)},
                        new MVCViewArgument() {Name= "checkTimestampBalance", Value= new BooleanValueWrapper(this.Model.CheckTimestampBalance.Value.Value) },
                        new MVCViewArgument() {Name= "market", Value= new StringValueWrapper(this.Model.Market.Value)},
                    }),
                    CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(this.Model.ModelKey.Value, "Tendering", "ReplyEnvelope", "OnQuestionnaireDocumentsAdded", false)
                });

                // The registered names are the three actions this link reaches: the form post, the
                // modal's SelectSingle action and the callback action.
                base.GetServiceActionConfiguration(
                    new List<string>
                    {
                        "ReplyEnvelope.PostForm",
                        "ReplyEnvelope.OnQuestionnaireDocumentsAdded",
                        "DocumentGroupEdit.SelectSingle"
                    }, lnkQuestionnaireChange);

                // Links are added in a fixed order (change, sign, add signature, remove), which is
                // the order they are appended to the menu.
                contextMenu.Links.Add(lnkQuestionnaireChange);


                // Sign is offered only for a document whose IsSigned flag is explicitly false.
                var lnkQuestionnaireSign = new MVCViewLink
                {
                    Controller = this,
                    Id = string.Format("lnkSignQuestionnaireDoc_{0}", rowIdxDocumentsQuestionnaireItemRepeater),
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // A null IsSigned hides the link, so a row whose signing state is unknown
                        // shows neither Sign nor Add Signature.
                        if (item.Value.IsSigned.HasValue)
                        {
                            var condition = item.Value.IsSigned.Value;
                            if (condition == false)
                            {
                                // Every gate must pass. The offer is not a counter proposal (null
                                // counts as not), CalledByInstanceName is null, the current
                                // envelope is not submitted (null counts as not submitted), the
                                // document is not encrypted (null counts as not) and the sales
                                // contract state is null or Locked. For example, IsCounterProposal
                                // null, IsSubmitted false, IsEncrypted null and state Locked gives
                                // true.
                                if ((!this.Model.IsCounterProposal.HasValue || this.Model.IsCounterProposal == false) && this.Model.CalledByInstanceName.Value == null && (this.Model.CurrentEnvelope.Value.IsSubmitted.HasValue && this.Model.CurrentEnvelope.Value.IsSubmitted.Value == true) == false &&
                        (!item.Value.IsEncrypted.HasValue || item.Value.IsEncrypted.Value.Value != true) && (!this.Model.SalesContractState.HasValue || this.Model.SalesContractState.Value == SalesContractStateDataContract.Locked))
                                    return true;
                            }
                        }
                        return false;
                    }),
                    ParentElement = parent,
                    Text = new StringValueWrapper(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.ContextMenuSignText.Value)
                };

                // This is a GET over Ajax to SignDocuments that carries only the row's document
                // id. It blocks the form while the request runs and has no confirmation prompt.
                lnkQuestionnaireSign.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = "Tendering",
                    ControllerName = "ReplyEnvelope",
                    ActionName = "SignDocuments",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument() {Name = "documentId", Value = item.Value.DocumentId}
                    })
                });

                // Only SignDocuments is registered, because that is the single action this link's
                // trigger calls.
                base.GetServiceActionConfiguration(new List<string>
                {
                    "ReplyEnvelope.SignDocuments",
                }, lnkQuestionnaireSign);

                contextMenu.Links.Add(lnkQuestionnaireSign);


                // Add Signature calls the same SignDocuments action as Sign. It differs in three
                // ways: it needs IsSigned to be true, it does not check IsCounterProposal, and it
                // sets OpenInNewWindow to false. With the other gates passing, IsSigned false
                // shows Sign, true shows Add Signature and null shows neither.
                var lnkAddSignature = new MVCViewLink
                {
                    Controller = this,
                    Id = string.Format("lnkAddSignature_{0}", rowIdxDocumentsQuestionnaireItemRepeater),
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // The submitted, encrypted and sales contract checks are the same as in
                        // the Sign link, so changing one rule usually means changing both
                        // delegates.
                        if (this.Model.CalledByInstanceName.Value == null && item.Value.IsSigned.HasValue && item.Value.IsSigned.Value == true && (this.Model.CurrentEnvelope.Value.IsSubmitted.HasValue && this.Model.CurrentEnvelope.Value.IsSubmitted.Value == true) == false &&
                        (!item.Value.IsEncrypted.HasValue || item.Value.IsEncrypted.Value.Value != true) && (!this.Model.SalesContractState.HasValue || this.Model.SalesContractState.Value == SalesContractStateDataContract.Locked))
                            return true;
                        return false;
                    }),
                    ParentElement = parent,
                    Text = new StringValueWrapper(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.ContextMenuAddSignatureText.Value),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };

                lnkAddSignature.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = "Tendering",
                    ControllerName = "ReplyEnvelope",
                    ActionName = "SignDocuments",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument() {Name = "documentId", Value = item.Value.DocumentId}
                    })
                });

                base.GetServiceActionConfiguration(new List<string>
                {
                    "ReplyEnvelope.SignDocuments",
                }, lnkAddSignature);

                contextMenu.Links.Add(lnkAddSignature);



                // Remove uses the same visibility rule as Change, so the two links always appear
                // or disappear together for a row.
                var lnkRemoveQuestionalDocument = new MVCViewLink
                {
                    Controller = this,
                    Id = string.Format("lnkRemoveQuestionnaireDoc_{0}", rowIdxDocumentsQuestionnaireItemRepeater),
                    IsVisible = new DelegateValueWrapper<bool?>(() => CanLockQuestionnaire()),
                    ParentElement = parent,
                    Text = new StringValueWrapper(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.ContextMenuRemoveText.Value),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };

                // The ConfirmationMessage prompts before the call is made. The call sends both
                // docId and lineId so the action can find the document within its line.
                lnkRemoveQuestionalDocument.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = "Tendering",
                    ControllerName = "ReplyEnvelope",
                    ActionName = "RemoveQuestionnaireDocument",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument() {Name = "docId", Value = item.Value.DocumentId},
                        new MVCViewArgument() {Name = "lineId", Value = item.Value.BusinessItemLineId}
                    }),
                    ConfirmationMessage = new StringValueWrapper("Are you sure you want to remove this attachment?")
                });

                // RemoveQuestionnaireDocument is registered as the only action this link's trigger
                // calls.
                base.GetServiceActionConfiguration(
                    new List<string>
                    {
                        "ReplyEnvelope.RemoveQuestionnaireDocument"
                    }, lnkRemoveQuestionalDocument);

                contextMenu.Links.Add(lnkRemoveQuestionalDocument);
            }
            // Visibility is evaluated once, here, while the menu is being built, and the whole
            // menu shows only when at least one option is visible. A row with no visible option
            // gets no menu at all. In the View perspective without a sales contract parent, no
            // links are added, so the menu is always hidden there.
            if (contextMenu.Links.Count(x => x.IsVisible.Value.Value == true) > 0)
            {
                // With at least one visible link, the menu's visibility is handed to
                // CanLockQuestionnaire through a delegate, so it is worked out again each time
                // IsVisible is read.
                contextMenu.IsVisible = new DelegateValueWrapper<bool?>(() => CanLockQuestionnaire());
            }
            else
            {
                // A fixed false wrapper is used here, so the menu stays hidden even if model state
                // later changes.
                contextMenu.IsVisible = new BooleanValueWrapper(false);
            }
            // The returned object is the same instance the base class created, now holding the
            // added links and the new settings.
            return contextMenu;
        }
    }
}
