/*
 * Removes one "other document" from a procedure request's attestation documents, fills model
 * identifiers before the index and amendment actions run, and exposes the current step and
 * document. On removal, the posted document id is matched against the model's document list and
 * its attestation id is collected. Only when an id was found is the tendering service called. A
 * non-null response then updates the local model: the amendment perspective either flags the
 * document as removed or drops it, while the request perspective drops both the document and its
 * attestation. Every path finishes by clearing the pending-removal list and refreshing the
 * other-documents view.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Context;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.Common.Generated;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class RequestAttestationDocumentsController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.RequestAttestationDocumentsControllerGenerated
    {
        #region Methods

        #region Overrides

        /// <summary>
        /// The list holds at most one id. If the posted id is null, no node matches, or the node
        /// has no attestation id, no service call is made, but the removal list is still cleared
        /// and the documents refreshed.
        /// </summary>
        protected override System.Web.Mvc.ActionResult RemoveOtherDocumentInternal()
        {
            CustomList<long> requestAttestationIds = new CustomList<long>();

            if (this.RemoveOtherDocumentOtherDocId != null)
            {
                // FirstOrDefault gives null when no child's Id matches the posted id, and only the
                // first match is used if several share it.
                RequiredOtherDocumentModelValueNode nodeToRemove = this.Model.OtherDocumentsList.Value.ChildNodes.FirstOrDefault(n => n.Value.Id.Value == this.RemoveOtherDocumentOtherDocId.Value);
                if (nodeToRemove != null && nodeToRemove.Value.RequestAttestationId.HasValue)
                {
                    // RequestAttestationId is a value node wrapping a nullable long, so the node
                    // must have a value and the inner nullable must also be set before the id is
                    // added.
                    long? requestAttestationId = nodeToRemove.Value.RequestAttestationId.Value;
                    if (requestAttestationId.HasValue)
                    {
                        requestAttestationIds.Add(nodeToRemove.Value.RequestAttestationId.Value.Value);
                    }
                }
            }

            // An id can only be here if RemoveOtherDocumentOtherDocId was set, so the lookups
            // below can read its Value.
            if (requestAttestationIds.Count > 0)
            {
                RemoveOtherDocumentsFromRequestResponseMessage response = null;

                // The using block disposes the client as soon as the call returns, so the response
                // is kept in a variable declared outside it.
                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient serviceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    RemoveOtherDocumentsFromRequestRequestMessage request =
                        new RemoveOtherDocumentsFromRequestRequestMessage(this.CurrentUserContext);
                    request.ProcedureRequestUniqueIdentifier = this.Model.ProcedureRequestUID.Value;
                    // Without a current amendment, an empty amendment identifier is sent.
                    request.AmendmentUniqueIdentifier = this.Model.CurrentAmendment.HasValue
                        ? this.Model.CurrentAmendment.Value.UniqueIdentifier.Value
                        : string.Empty;
                    // The service is told this is an amendment only in the Amendment perspective,
                    // matching the branch chosen below.
                    request.IsRequestAmendment = this.Model.CurrentPerspective ==
                                                 RequestAttestationDocumentsPerspectiveEnum.Amendment;
                    request.RequestAttestationIds = new CustomListDataContract<long>(requestAttestationIds);

                    response = serviceClient.RemoveOtherDocumentsFromRequest(request);
                }

                // Only a null response is checked, and its contents are not read; any non-null
                // response leads to the local changes.
                if (response != null)
                {
                    // The node is looked up again because the earlier variable is scoped to the
                    // first block.
                    RequiredOtherDocumentModelValueNode nodeToRemove =
                        this.Model.OtherDocumentsList.Value.ChildNodes.FirstOrDefault(n =>
                            n.Value.Id.Value == this.RemoveOtherDocumentOtherDocId.Value);
                    if (nodeToRemove != null)
                    {
                        // The attestation in Result is matched through the document's attestation
                        // id; if none is found, the local model stays unchanged.
                        RequestAttestationModelValueNode attestation =
                            this.Model.Result.Value.FirstOrDefault(n =>
                                n.Value.Id.Value == nodeToRemove.Value.RequestAttestationId.Value);
                        if (attestation != null)
                        {
                            // In the amendment perspective the checks run in order: a document
                            // changed on this amendment keeps its node but is marked removed.
                            // Failing that, a document added on an amendment loses both nodes.
                            // Otherwise the document is marked removed unless it already is, so
                            // repeating a removal changes nothing.
                            if (this.Model.CurrentPerspective ==
                                RequestAttestationDocumentsPerspectiveEnum.Amendment)
                            {
                                //amendment
                                if (nodeToRemove.Value.AmendmentChange.HasValue &&
                                    nodeToRemove.Value.AmendmentChange.Value.HasValue &&
                                    nodeToRemove.Value.AmendmentChange.Value.Value)
                                {
                                    //added on this amendment. delete only value
                                    nodeToRemove.Value.AmendmentChange.Value = false;
                                    nodeToRemove.Value.RemovedOnAmendment.Value = true;
                                }
                                else if (nodeToRemove.Value.AddedOnAmendment.HasValue &&
                                         nodeToRemove.Value.AddedOnAmendment.Value.HasValue &&
                                         nodeToRemove.Value.AddedOnAmendment.Value.Value)
                                {
                                    //added at earlier amendment. remove node
                                    this.Model.OtherDocumentsList.Value.RemoveChildNode(nodeToRemove);
                                    this.Model.Result.Value.RemoveChildNode(attestation);
                                }
                                else if (!nodeToRemove.Value.RemovedOnAmendment.HasValue ||
                                         !nodeToRemove.Value.RemovedOnAmendment.Value.HasValue ||
                                         !nodeToRemove.Value.RemovedOnAmendment.Value.Value)
                                {
                                    //was not already removed on this amendment. remove value
                                    nodeToRemove.Value.RemovedOnAmendment.Value = true;
                                }
                            }
                            else
                            {
                                //request
                                this.Model.OtherDocumentsList.Value.RemoveChildNode(nodeToRemove);
                                this.Model.Result.Value.RemoveChildNode(attestation);
                            }
                        }
                    }
                }
            }

            // The list is cleared on every path, including when nothing was removed.
            this.Model.OtherDocumentsToRemove.Value.ClearChildNodes();

            return this.RefreshOtherDocuments();
        }

        protected override ActionResult AmendmentInternal()
        {
            // The action parameters are copied into the model before the base action runs, so the
            // base logic sees the requested type and request identifier.
            this.Model.AttestationDocumentsType.Value = this.AmendmentAttestationType;
            this.Model.ProcedureRequestUID.Value = this.AmendmentProcedureRequestUID;

            return base.AmendmentInternal();
        }

        protected override ActionResult IndexInternal()
        {
            // Same as the amendment action, but using the index action's parameters.
            this.Model.AttestationDocumentsType.Value = this.IndexAttestationType;
            this.Model.ProcedureRequestUID.Value = this.IndexProcedureRequestUID;

            return base.IndexInternal();
        }

        /// <summary>
        /// Builds a comma-separated label of each period's year, followed by "-" and the fraction
        /// when present. If values print as plain numbers, periods 2020 with fraction 2 and 2021
        /// with none give "2020-2, 2021". It returns an empty string when Periods has no value or
        /// is empty.
        /// </summary>
        private string CreatePeriodLabel(RequestAttestationModel attestation)
        {
            bool first = true;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            if (attestation.Periods.HasValue && attestation.Periods.Value.Count() > 0)
            {
                foreach (var period in attestation.Periods.Value)
                {
                    // The first flag places the separator only between entries, never before the
                    // first.
                    if (!first)
                        sb.Append(", ");
                    sb.Append(period.Year.Value.ToString());
                    if (period.YearFraction.HasValue)
                    {
                        sb.Append("-");
                        sb.Append(period.YearFraction.Value.ToString());
                    }
                    first = false;
                }
            }

            return sb.ToString();
        }

        #endregion Overrides

        #endregion

        #region Properties

        #region Overrides

        public override StepMetaDataModel CurrentStep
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
        /// When an amendment is present it takes priority over the request as the current document.
        /// </summary>
        public override IProcedureDocumentModel CurrentDocument
        {
            get
            {
                if (Model.CurrentAmendment.HasValue)
                    return Model.CurrentAmendment.Value;
                return Model.CurrentRequest.Value;
            }
        }
        /// <summary>
        /// No approval area is supplied for this page.
        /// </summary>
        protected override MVCViewCompositeElement<MVCViewElement> ApprovalArea
        {
            get { return null; }
        }
        /// <summary>
        /// There is no task approval key: the getter returns null and the setter discards the
        /// assigned value.
        /// </summary>
        public override StringValueNode TaskApprovalModelKey
        {
            get { return null; }
            set { }
        }
        #endregion Overrides
        
        #endregion

        #region Methods

        #region Overrides

        /// <summary>
        /// Returns the string form of the model's InitAction node.
        /// </summary>
        public override string GetInitActionName()
        {
            return Model.InitAction.ToString();
        }

        /// <summary>
        /// Refreshing page elements here only reinitializes the element built by
        /// InitializeAdminDocsP2GenElement.
        /// </summary>
        public override void RefresPageElements()
        {
            InitializeAdminDocsP2GenElement();
        }

        #endregion Overrides

        #endregion
    }
}
