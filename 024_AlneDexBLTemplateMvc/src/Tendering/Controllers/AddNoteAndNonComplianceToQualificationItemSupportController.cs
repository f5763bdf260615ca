/*
 * Drives a modal dialog that adds notes and non-compliances to one award qualification item, or
 * removes them. Before the generated base builds its elements, InitializeElements loads three
 * things into the model through the tendering service: the item's non-compliances, the item's
 * notes, and the notes and non-compliances of the inbox envelope linked to the item. The remove
 * actions call the business-line service, reload the affected list, decrement the item's count and
 * write markup that removes the matching element from the page. ConfirmInternal validates the
 * non-compliance in edition and sends it with any note content in one request. It then increments
 * the count and closes the modal, asking the opener's AwardEdit refresh action to run. The three
 * load methods and the add and remove requests all key on Model.SelectedAwardQualificationItemId,
 * so it must be set before they run.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.Mvc.Marketplace;
using AlneDex.Services.Marketplace.Contracts.References;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using Fenlalio.CommonLibrary.MetaModels;
using BLTenderingContracts = AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Overrides hooks of the generated base controller; the Internal actions return either an
    /// EmptyResult after writing markup themselves, or a modal-close result.
    /// </summary>
    public class AddNoteAndNonComplianceToQualificationItemSupportController : Controllers.Generated.AddNoteAndNonComplianceToQualificationItemSupportControllerGenerated
    {
        /// <summary>
        /// Takes the item id passed to the action as the selected item and gives both edition
        /// models fresh empty instances before the base handles the action, so the dialog opens
        /// with blank note and non-compliance fields.
        /// </summary>
        protected override ActionResult AddNoteInternal()
        {
            Model.SelectedAwardQualificationItemId.Value = AddNoteAwardQualificationItemId;
            Model.NonComplianceInEdition.Value = new AwardQualificationItemNonComplianceModel();
            Model.NoteInEdition.Value = new AwardQualificationItemNoteModel();

            return base.AddNoteInternal();
        }

        /// <summary>
        /// Same preparation as AddNoteInternal for the notes-and-compliances entry point; only the
        /// base action it hands off to differs.
        /// </summary>
        protected override ActionResult AddNoteAndCompliancesInternal()
        {
            Model.SelectedAwardQualificationItemId.Value = AddNoteAwardQualificationItemId;
            Model.NonComplianceInEdition.Value = new AwardQualificationItemNonComplianceModel();
            Model.NoteInEdition.Value = new AwardQualificationItemNoteModel();

            return base.AddNoteAndCompliancesInternal();
        }

        public override void InitializeCloseGenElement()
        {
            base.InitializeCloseGenElement();
            // When the award's base state is anything other than Opened, the close button shows
            // the modal close link message instead, using its default value when no value is set.
            if (Model.CurrentAward.Value.BaseState.Value.Value != AwardStateDataContract.Opened)
            {
                _btnCloseGen.Text = new StringValueWrapper(TenderingMessages.Modal_Close_Link_Text.HasValue ? TenderingMessages.Modal_Close_Link_Text.Value : TenderingMessages.Modal_Close_Link_Text.DefaultValue.Value);
            }
        }

        public override void InitializeElements()
        {
            // The loads run before base.InitializeElements so the element initializers find the
            // lists already filled.
            LoadNonCompliances();
            LoadNotes();
            LoadAssessmentNotesAndCompliances();

            base.InitializeElements();
        }

        public override void InitializeNonComplianceTypeElement()
        {
            base.InitializeNonComplianceTypeElement();
            // The base may leave the selector null, in which case no option creator is attached.
            if (_selNonComplianceType != null)
            {
                // Each entry of Model.NonComplianceTypes becomes one option. Its text is the enum
                // name, its posted value is the enum's integer, and it is selected when it equals
                // the type already in edition. For example, a type whose underlying integer is 3
                // posts "3".
                _selNonComplianceType.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<InboxEnvelopeNonComplianceTypeValueNode, InboxEnvelopeNonComplianceTypeDataContract?>(Model.NonComplianceTypes, (itemNonComplianceType) =>
                {
                    return new MVCViewOption("Marketplace.Tendering.InboxEnvelopeNonComplianceType." + itemNonComplianceType.Value.ToString())
                    {
                        Text = new StringValueWrapper(itemNonComplianceType.Value.ToString()),
                        Value = new StringValueWrapper(((int)itemNonComplianceType.Value.Value).ToString()),
                        Selected = Model.NonComplianceInEdition.Value.NonComplianceType.HasValue && Model.NonComplianceInEdition.Value.NonComplianceType.Value.Equals(itemNonComplianceType.Value)
                    };
                });
            }
        }

        protected override ActionResult NonComplianceTypeChangedInternal()
        {
            // Stores the type chosen in the dropdown so that only the other-non-compliance row is
            // rebuilt for it. The row markup goes out through the writer, and the action itself
            // returns an EmptyResult.
            Model.NonComplianceInEdition.Value.NonComplianceType.Value = NonComplianceTypeChangedNonComplianceType;

            InitializeOtherNonComplianceRowElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trOtherNonComplianceRow);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Fetches the selected item's notes from the tendering service and replaces the model's
        /// note list with the adapter's transform of the result. A null response or null result
        /// leaves an empty list.
        /// </summary>
        private void LoadNotes()
        {
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                GetNotesByAwardQualificationItemIdRequestMessage getNotesMessage = new GetNotesByAwardQualificationItemIdRequestMessage(CurrentUserContext);
                getNotesMessage.AwardQualificationItemId = Model.SelectedAwardQualificationItemId.Value.Value;

                GetNotesByAwardQualificationItemIdResponseMessage getNotesResult = client.GetNotesByAwardQualificationItemId(getNotesMessage);

                if (getNotesResult != null && getNotesResult.QueryResult != null)
                {
                    if (Model.AllAwardQualificationItemNotes != null && Model.AllAwardQualificationItemNotes.Value != null)
                    {
                        Model.AllAwardQualificationItemNotes.Value.ClearChildNodes();
                    }
                    else
                    {
                        Model.AllAwardQualificationItemNotes.Value = new NodeBase<AwardQualificationItemNoteModelValueNode>();
                    }
                    // This assignment replaces the list that was cleared or created just above
                    // with the transformed query result.
                    Model.AllAwardQualificationItemNotes.Value = TenderingModelsAdapter.Transform(null, getNotesResult.QueryResult);
                }
                else
                {
                    Model.AllAwardQualificationItemNotes.Value = new NodeBase<AwardQualificationItemNoteModelValueNode>();
                }
            }
            // Notes are flagged removable only while the award is Opened and at least one note was
            // loaded; otherwise the flag keeps whatever the adapter produced.
            if (Model.CurrentAward.Value.BaseState.Value.Value == AwardStateDataContract.Opened && Model.AllAwardQualificationItemNotes.Value.Any())
            {
                Model.AllAwardQualificationItemNotes.Value.Each((a) => { a.Value.CanBeRemoved.Value = true; });
            }
        }

        /// <summary>
        /// Loads the selected item's non-compliances the same way LoadNotes loads notes, then
        /// enriches each entry. While the award is Opened, each entry is flagged removable. Each
        /// entry that carries a user id also gets a separate references-service lookup, so n such
        /// entries cost n extra calls.
        /// </summary>
        private void LoadNonCompliances()
        {
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                GetNonCompliancesByAwardQualificationItemIdRequestMessage requestMessage = new GetNonCompliancesByAwardQualificationItemIdRequestMessage(CurrentUserContext);
                requestMessage.AwardQualificationItemId = Model.SelectedAwardQualificationItemId.Value.Value;

                GetNonCompliancesByAwardQualificationItemIdResponseMessage response = client.GetNonCompliancesByAwardQualificationItemId(requestMessage);

                if (response != null && response.QueryResult != null)
                {
                    if (Model.AllAwardQualificationItemNonCompliances != null && Model.AllAwardQualificationItemNonCompliances.Value != null)
                    {
                        Model.AllAwardQualificationItemNonCompliances.Value.ClearChildNodes();
                    }
                    else
                    {
                        Model.AllAwardQualificationItemNonCompliances.Value = new NodeBase<AwardQualificationItemNonComplianceModelValueNode>();
                    }
                    Model.AllAwardQualificationItemNonCompliances.Value = TenderingModelsAdapter.Transform(null, response.QueryResult);
                }
                else
                {
                    Model.AllAwardQualificationItemNonCompliances.Value = new NodeBase<AwardQualificationItemNonComplianceModelValueNode>();
                }
            }
            if (Model.AllAwardQualificationItemNonCompliances.Value.Any())
            {
                foreach (AwardQualificationItemNonComplianceModelValueNode item in Model.AllAwardQualificationItemNonCompliances.Value)
                {
                    if (Model.CurrentAward.Value.BaseState.Value.Value == AwardStateDataContract.Opened)
                    {
                        item.Value.CanBeRemoved.Value = true;
                    }

                    // Entries whose UserId wrapper is null or empty get no lookup. A lookup that
                    // finds nothing sets UserCode to null.
                    if (item.Value.UserId != null && item.Value.UserId.Value.HasValue)
                    {
                        item.Value.UserCode.Value = GetUserName(item);
                    }
                }
            }
        }

        /// <summary>
        /// Makes one references-service request by user id and returns that user's code, or null
        /// when the response or its result is missing. The caller has already checked that the id
        /// has a value.
        /// </summary>
        private string GetUserName(AwardQualificationItemNonComplianceModelValueNode item)
        {
            using (ReferencesServiceClient client = new ReferencesServiceClient())
            {
                UserRefGetByIdRequestMessage requestMessage = new UserRefGetByIdRequestMessage(CurrentUserContext);
                requestMessage.Id = item.Value.UserId.Value.Value;

                UserRefGetByIdResponseMessage response = client.UserRefGetById(requestMessage);

                if (response != null && response.QueryResult != null)
                {
                    return response.QueryResult.UserCode;
                }
            }
            return null;
        }

        /// <summary>
        /// Runs a two-stage lookup. It first resolves the inbox envelope of the selected item, then
        /// fetches that envelope's non-compliances and notes with separate clients. When no
        /// envelope is found, neither AllInboxNonCompliances nor AllInboxNotes is touched, so both
        /// keep what they held.
        /// </summary>
        private void LoadAssessmentNotesAndCompliances()
        {
            // Zero means no envelope was found; the check below requires a positive id.
            long inboxEnvelopeId = 0;

            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                GetInboxEnvelopeByAwardQualificationItemIdRequestMessage requestMessage = new GetInboxEnvelopeByAwardQualificationItemIdRequestMessage(CurrentUserContext);
                requestMessage.AwardQualificationId = Model.SelectedAwardQualificationItemId.Value.Value;

                GetInboxEnvelopeByAwardQualificationItemIdResponseMessage response = client.GetInboxEnvelopeByAwardQualificationItemId(requestMessage);

                if (response != null && response.QueryResult != null)
                {
                    inboxEnvelopeId = response.QueryResult.Id;
                }
            }

            // Both envelope queries need the id found above, so they run only after the first
            // client has been disposed and only when that lookup succeeded.
            if (inboxEnvelopeId > 0)
            {
                using (TenderingServiceClient client = new TenderingServiceClient())
                {
                    GetInboxEnvelopeNonCompliancesByEnvelopeIdRequestMessage requestMessage = new GetInboxEnvelopeNonCompliancesByEnvelopeIdRequestMessage(CurrentUserContext);
                    requestMessage.EnvelopeId = inboxEnvelopeId;

                    GetInboxEnvelopeNonCompliancesByEnvelopeIdResponseMessage response = client.GetInboxEnvelopeNonCompliancesByEnvelopeId(requestMessage);

                    if (response != null && response.QueryResult != null)
                    {
                        if (Model != null && Model.AllInboxNonCompliances != null && Model.AllInboxNonCompliances.Value != null)
                        {
                            Model.AllInboxNonCompliances.Value.ClearChildNodes();
                        }
                        else
                        {
                            Model.AllInboxNonCompliances.Value = new NodeBase<InboxEnvelopeNonComplianceModelValueNode>();
                        }
                        // Replaces the cleared or newly created list with the transformed envelope
                        // non-compliances.
                        Model.AllInboxNonCompliances.Value = TenderingModelsAdapter.Transform(null, response.QueryResult);
                    }
                    else
                    {
                        Model.AllInboxNonCompliances.Value = new NodeBase<InboxEnvelopeNonComplianceModelValueNode>();
                    }
                }
                using (TenderingServiceClient client = new TenderingServiceClient())
                {
                    GetInboxEnvelopeNotesByEnvelopeIdRequestMessage requestMessage = new GetInboxEnvelopeNotesByEnvelopeIdRequestMessage(CurrentUserContext);
                    requestMessage.EnvelopeId = inboxEnvelopeId;

                    GetInboxEnvelopeNotesByEnvelopeIdResponseMessage response = client.GetInboxEnvelopeNotesByEnvelopeId(requestMessage);

                    if (response != null && response.QueryResult != null)
                    {
                        if (Model.AllInboxNotes != null && Model.AllInboxNotes.Value != null)
                        {
                            Model.AllInboxNotes.Value.ClearChildNodes();
                        }
                        else
                        {
                            Model.AllInboxNotes.Value = new NodeBase<InboxEnvelopeNoteModelValueNode>();
                        }
                        // Replaces the cleared or newly created list with the transformed envelope
                        // notes; a missing result falls back to an empty list in the else branch.
                        Model.AllInboxNotes.Value = TenderingModelsAdapter.Transform(null, response.QueryResult);
                    }
                    else
                    {
                        Model.AllInboxNotes.Value = new NodeBase<InboxEnvelopeNoteModelValueNode>();
                    }
                }
            }
        }

        /// <summary>
        /// Removes one note through the business-line service when an item is selected and a note
        /// index was posted. If the service returns an error message, it only lands in Messages and
        /// no markup is written. On success, the page receives an instruction to remove the note's
        /// element.
        /// </summary>
        protected override ActionResult RemoveNoteInternal()
        {
            if (Model.SelectedAwardQualificationItemId.HasValue && RemoveNoteNoteIndex.HasValue)
            {
                using (BLTenderingContracts.TenderingServiceClient client = new BLTenderingContracts.TenderingServiceClient())
                {
                    BLTenderingContracts.RemoveNoteFromAwardQualificationItemRequestMessage req = (new BLTenderingContracts.RemoveNoteFromAwardQualificationItemRequestMessage(CurrentUserContext)
                    {
                        QualificationItemID = Model.SelectedAwardQualificationItemId.Value,
                        NoteId = RemoveNoteId.Value
                    });

                    BLTenderingContracts.RemoveNoteFromAwardQualificationItemResponseMessage response = client.RemoveNoteFromAwardQualificationItem(req);

                    // A non-empty ErrorMessage marks failure; an empty or null one counts as
                    // success.
                    if (!string.IsNullOrEmpty(response.ErrorMessage))
                    {
                        this.Messages.Add(new MVCViewMessage()
                        {
                            Text = response.ErrorMessage,
                            MessageType = MessageType.Error
                        });
                    }
                    else
                    {
                        // Reloading first keeps the note list in line with the service after the
                        // removal.
                        LoadNotes();

                        Model.NoteInEdition.Value = new AwardQualificationItemNoteModel();
                        Model.NoteInEdition.Value.Id.Value = RemoveNoteId.Value;
                        // The posted index is one-based and the element index is zero-based. For
                        // example, removing the third note posts 3 and the element is rebuilt for
                        // index 2.
                        Model.NoteInEdition.Value.Index.Value = RemoveNoteNoteIndex.Value - 1;

                        // Looks for the row in AwardQualificationItems that matches the selected
                        // item. If there is none, no count changes.
                        var awardQualificationItem = Model.AwardQualificationItems.Value.FirstOrDefault(q => q.Value.QualificationItemID.Value == Model.SelectedAwardQualificationItemId.Value);
                        if (awardQualificationItem != null)
                        {
                            // A null count stays null; otherwise it drops by one, e.g. 4 becomes
                            // 3.
                            awardQualificationItem.Value.NotesAndNonCompliancesCount.Value = (awardQualificationItem.Value.NotesAndNonCompliancesCount.Value == null ? null : (int?)((int)awardQualificationItem.Value.NotesAndNonCompliancesCount.Value - 1));
                        }

                        // The element is rebuilt only to get the client id that the removal markup
                        // targets.
                        MVCViewDiv elemToRemove =
                            InitializeNoteItemElement(null, Model.NoteInEdition, Model.NoteInEdition.Value.Index.Value.Value);
                        using (HtmlTextWriter writer = CreateHtmlTextWriter())
                        {
                            WriteRemoveElement(writer, elemToRemove.ClientId);
                        }
                    }
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Mirrors RemoveNoteInternal for non-compliances and requires both the posted id and the
        /// posted index. On success it also reinitializes the type selector and the Notes2 element
        /// before building the row whose client id is removed.
        /// </summary>
        protected override ActionResult RemoveNonComplianceInternal()
        {
            if (RemoveNonComplianceId != null && RemoveNonComplianceNonComplianceIndex != null)
            {
                using (BLTenderingContracts.TenderingServiceClient client = new BLTenderingContracts.TenderingServiceClient())
                {
                    BLTenderingContracts.RemoveNonComplianceFromAwardQualificationItemRequestMessage req = (new BLTenderingContracts.RemoveNonComplianceFromAwardQualificationItemRequestMessage(CurrentUserContext)
                    {
                        QualificationItemID = Model.SelectedAwardQualificationItemId.Value,
                        NonComplianceId = RemoveNonComplianceId.Value
                    });

                    BLTenderingContracts.RemoveNonComplianceFromAwardQualificationItemResponseMessage response = client.RemoveNonComplianceFromAwardQualificationItem(req);

                    if (!string.IsNullOrEmpty(response.ErrorMessage))
                    {
                        this.Messages.Add(new MVCViewMessage()
                        {
                            Text = response.ErrorMessage,
                            MessageType = MessageType.Error
                        });
                    }
                    else
                    {
                        LoadNonCompliances();

                        Model.NonComplianceInEdition.Value = new AwardQualificationItemNonComplianceModel();
                        Model.NonComplianceInEdition.Value.Id.Value = RemoveNonComplianceId.Value;
                        // Converts the one-based posted index to the zero-based row index, e.g. 1
                        // becomes 0.
                        Model.NonComplianceInEdition.Value.Index.Value = RemoveNonComplianceNonComplianceIndex.Value - 1;
                        var awardQualificationItem = Model.AwardQualificationItems.Value.FirstOrDefault(q => q.Value.QualificationItemID.Value == Model.SelectedAwardQualificationItemId.Value);
                        if (awardQualificationItem != null)
                        {
                            awardQualificationItem.Value.NotesAndNonCompliancesCount.Value = (awardQualificationItem.Value.NotesAndNonCompliancesCount.Value == null ? null : (int?)((int)awardQualificationItem.Value.NotesAndNonCompliancesCount.Value - 1));
                        }
                        // NonComplianceInEdition was just replaced with an empty model, so these
                        // elements are rebuilt against that empty state; the type selector, for
                        // instance, ends up with no option selected.
                        InitializeNonComplianceTypeElement();
                        InitializeNotes2GenElement();

                        MVCViewTableRow elemToRemove =
                            InitializeNonComplianceRowElement(null, Model.NonComplianceInEdition, Model.NonComplianceInEdition.Value.Index.Value.Value);
                        using (HtmlTextWriter writer = CreateHtmlTextWriter())
                        {
                            WriteRemoveElement(writer, elemToRemove.ClientId);
                        }
                    }
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Saves what the dialog holds in one request. A valid non-compliance and a note with
        /// content are sent together, and either may be left out as null.
        /// </summary>
        protected override ActionResult ConfirmInternal(FormCollection frmData)
        {
            bool closeModal = false;
            // closeModal comes back true only when no non-compliance type was chosen at all. A
            // validation error leaves it false.
            bool isValid = ValidateNonCompliance(out closeModal);

            // Goes ahead when the non-compliance validated or the note has content. For example, a
            // user who typed only a note sends that note with a null non-compliance.
            if (isValid || (Model.NoteInEdition.HasValue && Model.NoteInEdition.Value.Content.HasValue))
            {
                using (BLTenderingContracts.TenderingServiceClient client = new BLTenderingContracts.TenderingServiceClient())
                {
                    BLTenderingContracts.AddNonComplianceAndNotesToAwardQualificationItemRequestMessage requestMessage = new BLTenderingContracts.AddNonComplianceAndNotesToAwardQualificationItemRequestMessage(CurrentUserContext);
                    requestMessage.AwardQualificationItemId = Model.SelectedAwardQualificationItemId.Value;
                    requestMessage.Note = (Model.NoteInEdition.HasValue && Model.NoteInEdition.Value.Content.HasValue ? TenderingModelsAdapter.Transform(Model.NoteInEdition.Value) : null);
                    requestMessage.NonCompliance = (isValid ? TenderingModelsAdapter.Transform(Model.NonComplianceInEdition.Value) : null);

                    BLTenderingContracts.AddNonComplianceAndNotesToAwardQualificationItemResponseMessage response = client.AddNonComplianceAndNotesToAwardQualificationItem(requestMessage);

                    // When the service reports nothing added, the modal closes without asking the
                    // opener to refresh.
                    if (response.AddedNonCompliance == null && response.AddedNote == null)
                    {
                        return base.CloseModal();
                    }

                    // The matching item row is looked up once; each added entry below raises its
                    // count by one, so adding both moves 2 to 4.
                    var awardQualificationItem = Model.AwardQualificationItems.Value.FirstOrDefault(q => q.Value.QualificationItemID.Value == Model.SelectedAwardQualificationItemId.Value);

                    if (response.AddedNonCompliance != null)
                    {
                        // The returned non-compliance replaces the edition model and that same
                        // node is appended to the list, which is created first when missing.
                        Model.NonComplianceInEdition.Value = TenderingModelsAdapter.Transform((AwardQualificationItemNonComplianceModel)null, response.AddedNonCompliance);
                        if (Model.AllAwardQualificationItemNonCompliances == null || Model.AllAwardQualificationItemNonCompliances.Value == null)
                        {
                            Model.AllAwardQualificationItemNonCompliances.Value = new NodeBase<AwardQualificationItemNonComplianceModelValueNode>();
                        }
                        Model.AllAwardQualificationItemNonCompliances.Value.AddChildNode(Model.NonComplianceInEdition);

                        if (awardQualificationItem != null)
                        {
                            awardQualificationItem.Value.NotesAndNonCompliancesCount.Value = (awardQualificationItem.Value.NotesAndNonCompliancesCount.Value == null ? null : (int?)((int)awardQualificationItem.Value.NotesAndNonCompliancesCount.Value + 1));
                        }
                    }
                    if (response.AddedNote != null)
                    {
                        // The returned note is transformed, made the note in edition and appended
                        // to the notes list in the same way.
                        Model.NoteInEdition.Value = TenderingModelsAdapter.Transform((AwardQualificationItemNoteModel)null, response.AddedNote);

                        if (Model.AllAwardQualificationItemNotes == null || Model.AllAwardQualificationItemNotes.Value == null)
                        {
                            Model.AllAwardQualificationItemNotes.Value = new NodeBase<AwardQualificationItemNoteModelValueNode>();
                        }
                        Model.AllAwardQualificationItemNotes.Value.AddChildNode(Model.NoteInEdition);

                        if (awardQualificationItem != null)
                        {
                            awardQualificationItem.Value.NotesAndNonCompliancesCount.Value = (awardQualificationItem.Value.NotesAndNonCompliancesCount.Value == null ? null : (int?)((int)awardQualificationItem.Value.NotesAndNonCompliancesCount.Value + 1));
                        }
                    }
                }

                // After any add, the modal closes and the opener's Tendering/AwardEdit
                // RefreshByCallBackAction is called.
                return CloseModalAndCallOpenerAction("Tendering", "AwardEdit", "RefreshByCallBackAction");
            }
            else if (closeModal)
            {
                // With no type chosen and no note content, nothing is sent, but the modal still
                // closes and refreshes the opener.
                return CloseModalAndCallOpenerAction("Tendering", "AwardEdit", "RefreshByCallBackAction");
            }
            // Reached when a type was chosen but failed validation and there is no note. The
            // dialog stays open showing the error added by ValidateNonCompliance.
            return new EmptyResult();
        }

        /// <summary>
        /// Closes the modal and triggers the same opener refresh as a successful confirm; the form
        /// data is not read.
        /// </summary>
        protected override ActionResult CloseAndRefreshInternal(FormCollection frmData)
        {
            return base.CloseModalAndCallOpenerAction("Tendering", "AwardEdit", "RefreshByCallBackAction");
        }

        /// <summary>
        /// Returns true only when a type is set, when OtherNonComplianceType also has its other
        /// text, and when notes are present. The checks stop at the first failure, which adds one
        /// error message to the panel.
        /// </summary>
        private bool ValidateNonCompliance(out bool closeModal)
        {
            closeModal = false;
            if (Model.NonComplianceInEdition.HasValue && Model.NonComplianceInEdition.Value.NonComplianceType.HasValue)
            {
                if (Model.NonComplianceInEdition.Value.NonComplianceType.Value == InboxEnvelopeNonComplianceTypeDataContract.OtherNonComplianceType
                    && Model.NonComplianceInEdition.Value.OtherNonCompliance.HasValue == false)
                {
                    AddMessageToPanel(MessageType.Error, TenderingMessages.AwardOtherNonComplianceTypeRequired.Value);
                    return false;
                }
                if (Model.NonComplianceInEdition.Value.Notes.HasValue == false)
                {
                    AddMessageToPanel(MessageType.Error, TenderingMessages.AwardNonComplianceJustificationRequired.Value);
                    return false;
                }
                return true;
            }
            // No type in edition means there is no non-compliance to validate, so the caller is
            // told it may close instead of showing an error.
            closeModal = true;
            return false;
        }
    }
}
