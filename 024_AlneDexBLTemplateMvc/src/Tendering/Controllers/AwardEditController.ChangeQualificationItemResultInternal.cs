/*
 * Sends one chosen qualification or lot assessment state for the current award to the tendering
 * service, mirrors a successful result into the page model, and attaches documents to that award
 * as owner. ChangeQualificationItemResultInternal takes its identifiers and chosen state from
 * controller properties, falling back to Model.ChangeReplyAssessmentArgs when no state is set,
 * then builds one update request. The service response decides whether the method shows a message,
 * re-renders the classification flat tree, or updates the matching AwardQualificationItems entry
 * and calls Save. GetDocument picks a cloned, reloaded or given document, adds an "Award" owner
 * keyed by the current award's UniqueIdentifier, and persists it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common;
using System.Web.UI;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Messages.Generated;
using AlneDex.Mvc.Marketplace.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.Common.Resources;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Marketplace.Contracts.Cpv;
using Fenlalio.CommonLibrary.Serialization;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Common.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class AwardEditController : Generated.AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        /// <summary>
        /// Returns EmptyResult, so its visible output is the message panel, the flat tree written
        /// through CreateHtmlTextWriter, or whatever Save produces.
        /// </summary>
        protected override ActionResult ChangeQualificationItemResultInternal()
        {
            // Reset on each call and set back to true on every path except the one that reaches
            // Save, so in this method only a saved change leaves it false.
            this.avoidFlatTreeRender = false;
            if (!ChangeQualificationItemResultChoosenAssessmentState.HasValue || !ChangeQualificationItemResultChoosenAssessmentState.HasValue)
            {
                // An empty dictionary lets the key lookups below find nothing and keep the current
                // property values.
                if (Model.ChangeReplyAssessmentArgs == null) Model.ChangeReplyAssessmentArgs = new Dictionary<string, string>();
                if (Model.ChangeReplyAssessmentArgs.ContainsKey("ReplyAnalysisIdentifier"))
                    ChangeQualificationItemResultReplyAnalysisIdentifier = Model.ChangeReplyAssessmentArgs["ReplyAnalysisIdentifier"];
                if (Model.ChangeReplyAssessmentArgs.ContainsKey("LotIdentifier"))
                    ChangeQualificationItemResultLotIdentifier = Model.ChangeReplyAssessmentArgs["LotIdentifier"];
                // Enum.Parse needs a name or value of AwardItemResultDataContract and throws for
                // any other text.
                if (Model.ChangeReplyAssessmentArgs.ContainsKey("ChoosenAssessmentState"))
                    ChangeQualificationItemResultChoosenAssessmentState = (AwardItemResultDataContract)Enum.Parse(typeof(AwardItemResultDataContract), Model.ChangeReplyAssessmentArgs["ChoosenAssessmentState"]);
            }

            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient sc = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                UpdateAwardQualificationAndLotAssessmentStateRequestMessage request = new UpdateAwardQualificationAndLotAssessmentStateRequestMessage(this.CurrentUserContext);
                // The request carries a list of lots, but this action sends a one-element list
                // holding the single chosen lot.
                request.LotIdentifiers = new StringListDataRecord(new[] { ChangeQualificationItemResultLotIdentifier });
                request.ReplyAnalysisIdentifier = ChangeQualificationItemResultReplyAnalysisIdentifier;
                request.AwardItemResultState = this.ChangeQualificationItemResultChoosenAssessmentState;
                request.HasLots = Model.HasLots.Value;
                // Model.HasLots and Model.CurrentAward with its Id must have values here, as both
                // are read through .Value directly.
                request.AwardId = Model.CurrentAward.Value.Id.Value.Value;
                UpdateAwardQualificationAndLotAssessmentStateResponseMessage res = sc.UpdateAwardQualificationAndLotAssessmentState(request);
                // This error code is matched by its exact string, so renaming it on the service
                // side stops this branch from running. Any other failure shows the service's
                // error message and saves nothing.
                if (!res.Success && res.ErrorMessage == "UpdateLotAssessmentStateAndAwardQualification_ExistingFinishedAward")
                {
                    AddMessageToPanel(MessageType.Informational, BusinessLineSentences.TenderingMessages.UpdateLotAssessmentStateAndAwardQualification_ExistingFinishedAward.Value);
                    // The tree is rebuilt and written straight to the response here, and the flag
                    // is then set to true after it.
                    InitializeClassificationFlatTreeElement();
                    using (HtmlTextWriter htw = CreateHtmlTextWriter())
                    {
                        _fltClassificationFlatTree.Render(htw);
                    }
                    this.avoidFlatTreeRender = true;
                }
                else if (!res.Success)
                {
                    // The service's own text is shown as is, and the model is left unchanged.
                    AddMessageToPanel(MessageType.Error, res.ErrorMessage);
                    this.avoidFlatTreeRender = true;
                }
                if (res.Success)
                {
                    // The local model is updated only when the service returned the item, the
                    // model holds a qualification item list and the request asked for a save;
                    // otherwise the service change stands without a local update and the flag is
                    // set to true.
                    if (res.AwardQualificationItem != null
                        && Model.AwardQualificationItems != null && Model.AwardQualificationItems.HasValue
                        && ChangeQualificationItemValueIsSave.HasValue && ChangeQualificationItemValueIsSave.Value && ChangeQualificationItemValueIsSave.HasValue)
                    {
                        // Matches the model entry whose QualificationItemID equals the Id the
                        // service returned; with several matches the first is taken.
                        var q = Model.AwardQualificationItems.Value
                            .Where(o => o.Value.QualificationItemID.Value == res.AwardQualificationItem.Id)
                            .FirstOrDefault();
                        // The chosen state is copied into the model so the following Save writes
                        // the same value the service accepted.
                        q.Value.Result.Value = ChangeQualificationItemResultChoosenAssessmentState;
                        // The first argument is false and the refresh choice comes from the
                        // request, so ChangeQualificationItemValueIsRefresh must have a value
                        // here.
                        Save(false, ChangeQualificationItemValueIsRefresh.Value);
                    }
                    else
                    {
                        this.avoidFlatTreeRender = true;
                    }
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Callers should use the returned instance, which is the one persisted with the award
        /// among its owners, rather than the argument.
        /// </summary>
        private DocumentModel GetDocument(DocumentModel document, bool clone)
        {
            DocumentModel result = null;

            // The clone's owners are cleared, so after the step below the award is its only owner.
            if (clone)
            {
                result = document.Clone(true);
                result.Owners.Value.ClearChildNodes();
            }
            else
            {
                // An Id above zero means a stored document, which is loaded again by id; e.g. Id 0
                // keeps the passed instance, Id 42 uses the instance GetById returns.
                if (document.Id.Value.Value > 0)
                {
                    result = DocumentModel.GetById(document.Id.Value.Value);
                }
                else
                {
                    result = document;
                }
            }

            // Ownership is recorded by the award's UniqueIdentifier and the fixed type text
            // "Award", not by its numeric Id.
            OwnerModel owner = new OwnerModel();
            owner.Code.Value = Model.CurrentAward.Value.UniqueIdentifier.Value;
            owner.OwnerType.Value = "Award";
            if (result.Owners == null || result.Owners.Value == null)
            {
                result.Owners.Value = new NodeBase<OwnerModelValueNode>();
            }
            result.Owners.Value.AddChildNode(new OwnerModelValueNode(owner));
            // Persisting happens on every path, so even a reloaded document is written again with
            // the added owner.
            result.Persist();
            return result;
        }
    }
}
