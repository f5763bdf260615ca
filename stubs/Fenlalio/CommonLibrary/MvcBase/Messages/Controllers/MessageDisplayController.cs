// Stand-in for the maker's framework: the message display screen (CommonLibrary.Messages.MessageDisplay), the base of the
// products' message displays. Index?id=.. asks the product screen's service for the message (its InitModelInternal, through
// FillInitModelRequestMessage and FillModel) and shows its subject, sender and text, the procedure it refers to, its
// attachments (a download and a detail link each) and its distribution list; DownloadFile?documentId=.. sends the browser to
// the attachment's file in the archive.
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers
{
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;

    public abstract class MessageDisplayController : MVCControllerBase<MessageDisplayModel>
    {
        private long? _indexId;

        protected MVCViewForm _frmMainForm;

        protected MVCViewLink _lnkProcedureReferenceLink;

        // The document the DownloadFile action was asked for.
        protected LongValueWrapper DownloadFileDocumentId { get; private set; }

        protected override MessageDisplayModel CreateModel() => new MessageDisplayModel();

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(long? id, string contractNoticeUniqueIdentifier, string prevCtxUrl, bool? showDownloadDocument)
        {
            _indexId = id;
            InitializeModel(false);
            Model.ContractNoticeUniqueIdentifier.Value = contractNoticeUniqueIdentifier;
            Model.PreviousContextUrl.Value = prevCtxUrl;
            Model.ShowDownloadDocument.Value = showDownloadDocument ?? true;
            UpdateCurrentContextUrl();
            InitModel();
            if (IsRequestBeingRedirected)
                return new EmptyResult();
            if (!AvoidInitializingElements)
                InitializeElements();
            return View(ViewName, Model);
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult DownloadFile(long documentId)
        {
            DownloadFileDocumentId = new LongValueWrapper(documentId);
            return DownloadFileInternal();
        }

        protected virtual ActionResult DownloadFileInternal()
        {
            return Redirect(ArchiveHelper.GetRetrieveFileURL(DownloadFileDocumentId.Value, false));
        }

        protected virtual void FillInitModelRequestMessage(InitMessageDisplayModelRequestMessage req)
        {
            req.MessageId = _indexId;
            req.ContractNoticeUniqueIdentifier = Model.ContractNoticeUniqueIdentifier.Value;
        }

        protected virtual void FillModel(InitMessageDisplayModelResponseMessage resp)
        {
            if (resp != null && resp.Message != null)
            {
                Model.Message.Value = MessagesModelsAdapter.Transform(Model.Message.Value, resp.Message);
                Model.SentByUser.Value = resp.Message.SenderUserCode;
            }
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
                _frmMainForm.ChildElements.Add(Span("spnSubject", message.Subject.Value, _frmMainForm));
                _frmMainForm.ChildElements.Add(Span("spnSentByUser", Model.SentByUser.Value, _frmMainForm));
                _frmMainForm.ChildElements.Add(Span("spnBody", message.Body.Value, _frmMainForm));
                InitializeProcedureReferenceLinkElement();
                _frmMainForm.ChildElements.Add(_lnkProcedureReferenceLink);
                int row = 0;
                foreach (DocumentModelValueNode item in message.Attachments.Value)
                {
                    var rowDiv = new MVCViewDiv { Controller = this, Id = "divAttachmentRow_" + row, ParentElement = _frmMainForm, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                    rowDiv.ChildElements.Add(InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell2DownloadLinkElement(rowDiv, item, row));
                    rowDiv.ChildElements.Add(InitializeDocumentDetailLink3GenElement(rowDiv, item, row));
                    _frmMainForm.ChildElements.Add(rowDiv);
                    row++;
                }
                row = 0;
                foreach (MessageRecipientModelValueNode item in message.DistributionList.Value)
                {
                    var rowDiv = new MVCViewDiv { Controller = this, Id = "divDistributionListRow_" + row, ParentElement = _frmMainForm, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                    rowDiv.ChildElements.Add(InitializeDistributionListAddressReceiverNameElement(rowDiv, item, row));
                    _frmMainForm.ChildElements.Add(rowDiv);
                    row++;
                }
            }
            ViewData["frmMainForm"] = _frmMainForm;
        }

        // The reference of the procedure the message is about.
        public virtual void InitializeProcedureReferenceLinkElement()
        {
            _lnkProcedureReferenceLink = new MVCViewLink("CommonLibrary.Messages.MessageDisplay.lnkProcedureReferenceLink")
            {
                Controller = this,
                Id = "lnkProcedureReferenceLink",
                ParentElement = _frmMainForm,
                Text = new StringValueWrapper(Model.Message.Value.ObjectReference.Value),
            };
        }

        // The attachment's name; a click downloads its file.
        public virtual MVCViewLink InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell2DownloadLinkElement(MVCViewElement parent, DocumentModelValueNode item, int rowIdxAttachmentRepeater)
        {
            var link = new MVCViewLink("CommonLibrary.Messages.MessageDisplay.lnkDownloadLink@")
            {
                Controller = this,
                Id = "lnkDownloadLink_" + rowIdxAttachmentRepeater,
                ParentElement = parent,
                Text = new StringValueWrapper(item.Value.Name.Value),
                IsVisible = new BooleanValueWrapper(Model.ShowDownloadDocument.Value != false),
            };
            link.OnClick.Add(new MVCViewElementCallActionTrigger
            {
                AreaName = AreaName,
                ControllerName = ControllerName,
                ActionName = "DownloadFile",
                Method = HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Name = "documentId", Value = item.Value.Id }),
            });
            return link;
        }

        // Opens the attachment's detail (the documents' display) in a dialog.
        public virtual MVCViewLink InitializeDocumentDetailLink3GenElement(MVCViewElement parent, DocumentModelValueNode item, int rowIdxAttachmentRepeater)
        {
            var link = new MVCViewLink("CommonLibrary.Messages.MessageDisplay.lnkDocumentDetailLink3Gen@")
            {
                Controller = this,
                Id = "lnkDocumentDetailLink3Gen_" + rowIdxAttachmentRepeater,
                ParentElement = parent,
                Text = new StringValueWrapper("Detail"),
            };
            link.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger
            {
                ModalDialogId = "DocumentDisplay",
                AreaName = "Documents",
                ControllerName = "DocumentDisplay",
                ActionName = "Detail",
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Name = "id", Value = item.Value.Id }),
            });
            return link;
        }

        // A recipient's name in the distribution list; hovering it shows the address.
        public virtual MVCViewSpan InitializeDistributionListAddressReceiverNameElement(MVCViewElement parent, MessageRecipientModelValueNode item, int rowIdxDistributionList)
        {
            var span = Span("spnReceiverName_" + rowIdxDistributionList, item.Value.ReceiverName.Value, parent);
            span.Title = new StringValueWrapper(item.Value.Address.Value);
            return span;
        }

        private MVCViewSpan Span(string id, string text, MVCViewElement parent)
        {
            return new MVCViewSpan { Controller = this, Id = id, ParentElement = parent, Text = new StringValueWrapper(text) };
        }
    }
}
