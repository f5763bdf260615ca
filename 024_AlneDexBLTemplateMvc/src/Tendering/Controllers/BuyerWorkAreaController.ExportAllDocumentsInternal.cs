/*
 * Handles buyer work area requests: exporting all of a dossier's documents as a zip built in the
 * background, showing or hiding the public contract notice link, and checking whether a contract
 * notice has been created. Each action follows the same pattern. It calls a service client inside
 * a using block, updates model nodes, renders one view div into the writer from
 * CreateHtmlTextWriter, and returns an EmptyResult. InitializePublicContractNoticeElement is
 * shared by the notice actions and builds its div only once per controller instance. The remaining
 * members map the base class's abstract properties onto model nodes or load related dossiers and
 * the initial model through service calls.
 */
using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.Archive.Client.Model;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Community.Contracts.CommonBusiness;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Views;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BuyerWorkAreaController : BuyerWorkAreaControllerGenerated
    {
        /// <summary>
        /// Logs the request, then asks the tendering service whether the procedure's documents are
        /// too large for an asynchronous download. If they are not, it enqueues zip creation.
        /// Otherwise it adds a warning and logs the refusal.
        /// </summary>
        protected override ActionResult ExportAllDocumentsInternal()
        {
            //Log
            string actionUID = "BusinessLine.Tendering.TenderingMessages.UserSelectOptionExportAllDocuments";
            // Logged before the size check, so every export attempt is recorded with the dossier's
            // unique identifier and PPI whatever the outcome.
            EventsHelper.LogEvent(CommonSettings.ApplicationName.ToString(), "BusinessLine.Tendering.BuyerWorkArea.DownloadAllDocuments", Model.CurrentDossier.Value.UniqueIdentifier.Value, "Marketplace.Tendering.BuyerDossier", default(BTResultDataContract), null, Model.CurrentDossier.Value.PPI.Value, null, actionUID, string.Empty);


            // Only the service decides the size limit; this flag starts false and is changed only
            // by the response below.
            bool exceedMaxDownloadAsyncSize = false;
            GetProcedureAllDocumentsSizeResponseMessage response = null;
            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                var request =
                    new GetProcedureAllDocumentsSizeRequestMessage(UserContext.CurrentUserContext);
                request.PPI = Model.CurrentDossier.Value.PPI.Value;

                response = client.GetProcedureAllDocumentsSize(request);
                exceedMaxDownloadAsyncSize = response.ExceedMaxDownloadAsyncSize;
            }

            if (!exceedMaxDownloadAsyncSize)
            {
                EnqueueDocumentsAsynchronousZipCreationResponseMessage asynResponse = null;
                using (DocumentsServiceClient client = new DocumentsServiceClient())
                {
                    var request =
                        new EnqueueDocumentsAsynchronousZipCreationRequestMessage(UserContext.CurrentUserContext);
                    request.UniqueIdentifier = Model.CurrentDossier.Value.UniqueIdentifier.Value;
                    // ProcedureDocuments selects which document set the background zip covers; the
                    // dossier reference and name are sent with it.
                    request.DocumentAsyncType = DocumentAsyncTypeDataContract.ProcedureDocuments;
                    request.Reference = Model.CurrentDossier.Value.Reference;
                    request.Name = Model.CurrentDossier.Value.Name;

                    asynResponse = client.EnqueueDocumentsAsynchronousZipCreation(request);
                }
                // When Success is false, no message is added and nothing is rendered; the action
                // still returns an EmptyResult.
                if (asynResponse.Success)
                {
                    //success
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.DownloadAsynchronousStarted.Value);

                    // Set before the warning panel element is initialized and rendered, so the
                    // panel is built after the model records that asynchronous documents exist.
                    Model.HasAsynchronousDocuments.Value = true;

                    InitializeWorkAreaWarningPanelAsyncDownloadElement();

                    using (HtmlTextWriter html = CreateHtmlTextWriter())
                    {
                        _divWorkAreaWarningPanelAsyncDownload.Render(html);
                    }
                }
            }
            else
            {
                //warning: abort request
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.DownloadAsynchronousWarning.Value);

                //Log
                string logActionUID = "BusinessLine.Tendering.TenderingMessages.DocumentSizeExceeded";
                // A second log entry with its own event name and action UID marks the oversize
                // case; no zip request is sent on this path.
                EventsHelper.LogEvent(CommonSettings.ApplicationName.ToString(), "BusinessLine.Tendering.BuyerWorkArea.DownloadAllDocuments.ExceedMaxDownloadAsyncSize", Model.CurrentDossier.Value.UniqueIdentifier.Value, "Marketplace.Tendering.BuyerDossier", default(BTResultDataContract), null, Model.CurrentDossier.Value.PPI.Value, null, logActionUID, string.Empty);
            }

            return new EmptyResult();
        }
        /// <summary>
        /// Flips the nullable link visibility: null stays null, true becomes false and false
        /// becomes true. It then re-initializes and renders the notice div.
        /// </summary>
        protected override ActionResult ContractNoticeLinkVisibilityInternal()
        {
            Model.IsPublicContractNoticeLinkVisible.Value =
                Model.IsPublicContractNoticeLinkVisible.Value == null ? (bool?)null :
                !Model.IsPublicContractNoticeLinkVisible.Value.Value;

            InitializePublicContractNoticeElement();

            using (var html = CreateHtmlTextWriter())
            {
                _divPublicContractNotice.Render(html); 
            }

            return new EmptyResult();
        }
        /// <summary>
        /// Asks the community tendering service for a contract notice tied to the selected request.
        /// Only when one with a unique identifier comes back is creation marked finished, the
        /// notice UID stored and the div rendered. Otherwise nothing is rendered.
        /// </summary>
        protected override ActionResult CheckContractNoticeCreationStateInternal()
        {
            GetContractNoticeByRequestUniqueIdentifierResponseMessage response = null;
            using (var client = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
            {
                var request = new GetContractNoticeByRequestUniqueIdentifierRequestMessage(CurrentUserContext);
                request.QueryParameters = new GetContractNoticeByRequestUniqueIdentifierQueryParametersDataContract();
                request.QueryParameters.RequestUniqueIdentifier = Model.SelectedRequestUniqueIdentifier.Value;

                response = client.GetContractNoticeByRequestUniqueIdentifier(request);
            }
            // A null response, a null result or a result without a unique identifier all count as
            // "not created yet".
            if (response != null && response.QueryResult != null && response.QueryResult.UniqueIdentifier != null)
            {
                Model.IsContractNoticeCreationFinished.Value = true;
                Model.ContractNoticeUID.Value = response.QueryResult.UniqueIdentifier;

                InitializePublicContractNoticeElement();

                using (var html = CreateHtmlTextWriter())
                {
                    _divPublicContractNotice.Render(html);
                } 
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Builds the notice div only when none exists yet and contract notice creation is
        /// finished, and marks the link area visible in that case. In every other case, including a
        /// later call after the div was built, it sets area visibility to false. The div's
        /// IsVisible delegate reads that flag when the div is rendered.
        /// </summary>
        public override void InitializePublicContractNoticeElement()
        {
            if (_divPublicContractNotice == null && Model.IsContractNoticeCreationFinished.Value.Value)
            {
                Model.IsPublicContractNoticeLinkAreaVisible.Value = true;
                _divPublicContractNotice = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divPublicContractNotice",
                    CssClass = "AlignLeft", //For legacy reasons
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return Model.IsPublicContractNoticeLinkAreaVisible.HasValue && Model.IsPublicContractNoticeLinkAreaVisible.Value.Value == true; }),
                    ParentElement = _divRequestMainInfoContainer,
                };
                _divPublicContractNotice.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The auto-refresh element has to be initialized before it is added as the div's
                // only child.
                InitializeContractNoticeCreationAutoRefreshElement();
                _divPublicContractNotice.ChildElements.Add(_arfContractNoticeCreationAutoRefresh);

                // Registers the div under the "PublicContractNotice" key.
                AddViewElementInstance("PublicContractNotice", _divPublicContractNotice);
            }
            else
            {
                Model.IsPublicContractNoticeLinkAreaVisible.Value = false;
            }
        }


        #region Abstract overrides

        /// <summary>
        /// Stores the step in the model node rather than in a field, so it lives wherever the model
        /// is kept.
        /// </summary>
        public override AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel CurrentStep
        {
            get
            {
                return Model.CurrentStep.Value;
            }
            set
            {
                Model.CurrentStep.Value = value;
            }
        }
        /// <summary>
        /// The current buyer dossier serves as the procedure document for the base class.
        /// </summary>
        public override IProcedureDocumentModel CurrentDocument
        {
            get
            {
                return Model.CurrentDossier.Value;
            }
        }
        protected override MVCViewCompositeElement<MVCViewElement> ApprovalArea
        {
            get
            {
                return _divApprovalArea;
            }
        }

        public override Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TaskApprovalModelKey
        {
            get
            {
                return Model.TaskApprovalModelKey;
            }
            set
            {
                // Copies only the string value into the existing model node instead of replacing
                // the node.
                Model.TaskApprovalModelKey.Value = value.Value;
            }
        }

        /// <summary>
        /// The init action name is the model's InitAction node rendered with ToString.
        /// </summary>
        public override string GetInitActionName()
        {
            return Model.InitAction.ToString();
        }

        public override void RefresPageElements()
        {
            //nothing to do
        }

        #endregion


        #region Private methods

        /// <summary>
        /// Makes sure the related dossiers node holds at least an empty collection. It then queries
        /// the dossier's children by id and PPI, plus the related dossier ids when present. The
        /// stored list is replaced only when the transformed result is non-empty, so an empty
        /// result keeps the previous or empty list.
        /// </summary>
        private void InitializeRelatedDossiersList()
        {
            if (!Model.RelatedDossiersList.HasValue)
            {
                Model.RelatedDossiersList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetBuyerDossierChildrenQueryResultSetModelValueNode>
                {
                };
            }

            using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient client = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
            {
                var request = new GetBuyerDossierChildrenRequestMessage(CurrentUserContext);
                request.QueryParameters = new GetBuyerDossierChildrenQueryParametersDataContract();
                request.QueryParameters.BuyerDossierId = Model.CurrentDossier.Value.Id.Value.Value;
                request.QueryParameters.PPI = Model.CurrentDossier.Value.PPI.Value;

                if (Model.CurrentDossier.Value.RelatedBuyerDossiersIds.HasValue)
                {
                    EntityIdListDataRecord listOfRelatedIds = new EntityIdListDataRecord();
                    // Unwraps each related id node into its raw value for the service's id list
                    // record.
                    Model.CurrentDossier.Value.RelatedBuyerDossiersIds.Value.Each(id =>
                    {
                        listOfRelatedIds.Add(id.Value.Value);
                    });
                    request.QueryParameters.RelatedBuyerDossierIds = listOfRelatedIds;
                }

                GetBuyerDossierChildrenResponseMessage response = client.GetBuyerDossierChildren(request);

                // TenderingModelsAdapter.Transform converts the service result set into the
                // model's node collection, with null passed as its first argument.
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetBuyerDossierChildrenQueryResultSetModelValueNode> relatedDossiersList = TenderingModelsAdapter.Transform(null, response.QueryResult);
                if (relatedDossiersList != null && relatedDossiersList.Count() > 0)
                {
                    Model.RelatedDossiersList.Value = relatedDossiersList;
                }
            }
        }

        /// <summary>
        /// Loads the work area model from the tendering service for the given dossier and request
        /// identifiers. The call is skipped entirely when AvoidCallingInitTransaction is set.
        /// </summary>
        private void CallInitTransactionToFillModel(string buyerDossierUniqueIdentifier, string requestUniqueIdentifier)
        {
            if (!AvoidCallingInitTransaction)
            {
                InitBuyerWorkAreaModelResponseMessage response = null;
                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    InitBuyerWorkAreaModelRequestMessage request = new InitBuyerWorkAreaModelRequestMessage(CurrentUserContext);
                    request.RequestUniqueIdentifier = requestUniqueIdentifier;
                    request.DocUniqueIdentifier = buyerDossierUniqueIdentifier;

                    response = client.InitBuyerWorkAreaModel(request);
                }
                // FillModel runs after the client has been disposed, using only the response
                // already received.
                FillModel(response);
            }

            
        }

        #endregion


    }
}
