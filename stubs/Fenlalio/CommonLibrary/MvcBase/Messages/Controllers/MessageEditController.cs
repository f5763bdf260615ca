// Stand-in for the maker's framework: the message edit screen (CommonLibrary.Messages.MessageEdit), the base of the products'
// message edit screens. Edit?id=.. asks the product screen's service for the message (its InitModelInternal, through
// FillInitModelRequestMessage and FillModel) and shows its subject, text and distribution list; Send and SignAndSend send the
// message kept in the model through SendMessageService (the framework's messages service; a product screen sends through its own)
// and report on the panel whether it was sent. Editing the message's fields and signing are not rebuilt: signed sending sends as
// Send does.
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers
{
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;

    public abstract class MessageEditController : MVCControllerBase<MessageEditModel>
    {
        private long? _editId;

        private string _editUniqueIdentifier;

        protected MVCViewForm _frmMainForm;

        protected override MessageEditModel CreateModel() => new MessageEditModel();

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Edit(long? id, string uniqueIdentifier, string prevCtxLbl, string prevCtxUrl, string opportunityDossierUniqueIdentifier,
            string buyerDossierUniqueIdentifier, string contractNoticeUniqueIdentifier)
        {
            _editId = id;
            _editUniqueIdentifier = uniqueIdentifier;
            InitializeModel(false);
            Model.PreviousContextLabel.Value = prevCtxLbl;
            Model.PreviousContextUrl.Value = prevCtxUrl;
            Model.OpportunityDossierUniqueIdentifier.Value = opportunityDossierUniqueIdentifier;
            Model.BuyerDossierUniqueIdentifier.Value = buyerDossierUniqueIdentifier;
            Model.ContractNoticeUniqueIdentifier.Value = contractNoticeUniqueIdentifier;
            // A message opened from a supplier's dossier (or a contract notice) is the supplier's; otherwise the buyer's.
            Model.BuyerSide.Value = string.IsNullOrEmpty(opportunityDossierUniqueIdentifier) && string.IsNullOrEmpty(contractNoticeUniqueIdentifier);
            UpdateCurrentContextUrl();
            InitModel();
            if (IsRequestBeingRedirected)
                return new EmptyResult();
            OnBeforeInitializeElements();
            if (!AvoidInitializingElements)
                InitializeElements();
            return View(ViewName, Model);
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Send(FormCollection frmData)
        {
            return SendInternal(frmData);
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult SignAndSend(FormCollection frmData)
        {
            return SignAndSendInternal(frmData);
        }

        protected virtual ActionResult SendInternal(FormCollection frmData)
        {
            return SendMessageOfModel();
        }

        // Signing is not rebuilt: the message is sent as by Send (without the checks a product screen adds to Send).
        protected virtual ActionResult SignAndSendInternal(FormCollection frmData)
        {
            return SendMessageOfModel();
        }

        // Sends the message kept in the model as the current user of the current company; the panel says whether it went.
        private ActionResult SendMessageOfModel()
        {
            if (Model == null || !Model.Message.HasValue)
            {
                AddMessageToPanel(MessageType.Error, CommonLibrarySentences.CommonMessages.MessageEditNoMessage.Value);
            }
            else
            {
                var request = new SendMessageRequestMessage(CurrentUserContext);
                request.Message = MessagesModelsAdapter.Transform(Model.Message.Value);
                request.SentByCompanyCode = CurrentUserContext.CurrentCompanyCode;
                request.SentByUserCode = CurrentUserContext.UserCode;
                SendMessageResponseMessage response = SendMessageService(request);
                if (response != null && response.SentSuccessfully)
                {
                    Model.Message.Value.isSent.Value = true;
                    AddMessageToPanel(MessageType.Success, CommonLibrarySentences.CommonMessages.MessageEditSent.Value);
                }
                else
                {
                    AddMessageToPanel(MessageType.Error, CommonLibrarySentences.CommonMessages.MessageEditNotSent.Value);
                }
            }
            if (!AvoidInitializingElements)
                InitializeElements();
            return View(ViewName, Model);
        }

        // Sends through the framework's messages service.
        protected virtual SendMessageResponseMessage SendMessageService(SendMessageRequestMessage request)
        {
            using (var client = new MessagesServiceClient())
            {
                return client.SendMessage(request);
            }
        }

        protected virtual void FillInitModelRequestMessage(InitMessageEditModelRequestMessage req)
        {
            req.MessageId = _editId;
            req.MessageUniqueIdentifier = _editUniqueIdentifier;
        }

        protected virtual void FillModel(InitMessageEditModelResponseMessage resp)
        {
            if (resp != null && resp.Message != null)
                Model.Message.Value = MessagesModelsAdapter.Transform(Model.Message.Value, resp.Message);
            OnAfterFillModel();
        }

        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
        }

        public virtual void InitializeMainFormElement()
        {
            _frmMainForm = new MVCViewForm { Controller = this, Id = "frmMainForm", ChildElements = new MVCViewElementCollection<MVCViewElement>() };
            MessageModel message = Model.Message.Value;
            if (message != null)
            {
                _frmMainForm.ChildElements.Add(Span("spnSubject", message.Subject.Value));
                _frmMainForm.ChildElements.Add(Span("spnBody", message.Body.Value));
                int row = 0;
                foreach (MessageRecipientModelValueNode item in message.DistributionList.Value)
                {
                    var span = Span("spnReceiverName_" + row, item.Value.ReceiverName.Value);
                    span.Title = new StringValueWrapper(item.Value.Address.Value);
                    _frmMainForm.ChildElements.Add(span);
                    row++;
                }
            }
            ViewData["frmMainForm"] = _frmMainForm;
        }

        private MVCViewSpan Span(string id, string text)
        {
            return new MVCViewSpan { Controller = this, Id = id, ParentElement = _frmMainForm, Text = new StringValueWrapper(text) };
        }
    }
}
