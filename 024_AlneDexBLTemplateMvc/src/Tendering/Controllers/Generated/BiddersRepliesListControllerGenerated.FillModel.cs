/*
 * Fills the BiddersRepliesList presentation model from an init response, and fills the init
 * request from the model's chosen init action. FillModel copies each response field only when it
 * is present: non-null, HasValue, or, for AllLists, non-empty. Complex values pass through the
 * tendering or procedure-profile adapters, and each Value assignment is followed by setting
 * OriginalValue to it, so fields the response omits keep whatever the model already held.
 * FillInitModelRequestMessage reads private per-action fields, and the two predicates read model
 * state that FillModel loads.
 */
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Factory;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    ///<summary>
    ///Represents the generated base class for the controller named BiddersRepliesList
    ///</summary>
    public abstract partial class BiddersRepliesListControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BiddersRepliesListModel>
    {
        ///<summary>
        ///Controller's action that populates the presentation model using the information available in the received response message 
        ///</summary>
        ///<param name="resp">Response message with all the needed information to fill the data structures presented to the user</param>
        protected virtual void FillModel(InitBiddersRepliesListModelResponseMessage resp)
        {
            // The adapter is given the model's current value along with the response part, not the
            // response part alone.
            if (resp.CurrentList != null)
            {
                Model.CurrentList.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentList.Value, resp.CurrentList);
                // OriginalValue is assigned right after Value, so immediately after filling both
                // hold the same thing for this field.
                Model.CurrentList.OriginalValue = Model.CurrentList.Value;
            }
            if (resp.CurrentListDetail != null)
            {
                Model.CurrentListDetail.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentListDetail.Value, resp.CurrentListDetail);
                Model.CurrentListDetail.OriginalValue = Model.CurrentListDetail.Value;
            }
            // Unlike the other checks, this one also skips an empty collection. A response with
            // zero lists leaves the model's previous lists in place instead of clearing them.
            if (resp.AllLists != null && resp.AllLists.Count > 0)
            {
                Model.AllLists.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.AllLists.Value, resp.AllLists);
                Model.AllLists.OriginalValue = Model.AllLists.Value;
            }
            if (resp.RequestUniqueIdentifier != null)
            {
                Model.RequestUniqueIdentifier.Value = resp.RequestUniqueIdentifier;
                Model.RequestUniqueIdentifier.OriginalValue = Model.RequestUniqueIdentifier.Value;
            }
            // Nullable flags are copied only when they carry a value. A null flag leaves the
            // model's prior flag untouched, so an explicit false still overwrites, but an absent
            // flag does not.
            if (resp.CanCreateNewVersion.HasValue)
            {
                Model.CanCreateNewVersion.Value = resp.CanCreateNewVersion;
                Model.CanCreateNewVersion.OriginalValue = Model.CanCreateNewVersion.Value;
            }
            if (resp.AllMainFormsConfirmed.HasValue)
            {
                Model.AllMainFormsConfirmed.Value = resp.AllMainFormsConfirmed;
                Model.AllMainFormsConfirmed.OriginalValue = Model.AllMainFormsConfirmed.Value;
            }
            if (resp.Disclaimer != null)
            {
                Model.Disclaimer.Value = resp.Disclaimer;
                Model.Disclaimer.OriginalValue = Model.Disclaimer.Value;
            }
            if (resp.IsPublic.HasValue)
            {
                Model.IsPublic.Value = resp.IsPublic;
                Model.IsPublic.OriginalValue = Model.IsPublic.Value;
            }
            if (resp.ProcessCodeBuyer != null)
            {
                Model.ProcessCodeBuyer.Value = resp.ProcessCodeBuyer;
                Model.ProcessCodeBuyer.OriginalValue = Model.ProcessCodeBuyer.Value;
            }
            if (resp.SupplierBusinessCardName != null)
            {
                Model.SupplierBusinessCardName.Value = resp.SupplierBusinessCardName;
                Model.SupplierBusinessCardName.OriginalValue = Model.SupplierBusinessCardName.Value;
            }
            // CurrentStep is converted by the procedure-profile adapter rather than the tendering
            // adapter used for the list fields.
            if (resp.CurrentStep != null)
            {
                Model.CurrentStep.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(Model.CurrentStep.Value, resp.CurrentStep);
                Model.CurrentStep.OriginalValue = Model.CurrentStep.Value;
            }
            if (resp.IsPublishBiddersListAvailable.HasValue)
            {
                Model.IsPublishBiddersListAvailable.Value = resp.IsPublishBiddersListAvailable;
                Model.IsPublishBiddersListAvailable.OriginalValue = Model.IsPublishBiddersListAvailable.Value;
            }
            if (resp.IsPublishBiddersRepliesListAvailable.HasValue)
            {
                Model.IsPublishBiddersRepliesListAvailable.Value = resp.IsPublishBiddersRepliesListAvailable;
                Model.IsPublishBiddersRepliesListAvailable.OriginalValue = Model.IsPublishBiddersRepliesListAvailable.Value;
            }
            if (resp.PhaseId.HasValue)
            {
                Model.PhaseId.Value = resp.PhaseId;
                Model.PhaseId.OriginalValue = Model.PhaseId.Value;
            }
            // The hook runs after every field has been considered, even when the response carried
            // none of them.
            OnAfterFillModel();
        }
        ///<summary>
        ///Controller's action that populates the InitModelRequestMessage with all the parameters available in the respective request
        ///</summary>
        ///<param name="req">Request message conveying all the parameters to identify the information that presented to the user</param>
        protected virtual void FillInitModelRequestMessage(InitBiddersRepliesListModelRequestMessage req)
        {
            // The two checks are independent ifs. When InitAction is neither value, req is
            // returned unchanged, and ControllerInitActionName receives the enum member's name,
            // for example "BiddersList".
            if (Model.InitAction == BiddersRepliesListInitActionEnum.BiddersList)
            {
                req.RequestUniqueIdentifier = _biddersListRequestUniqueIdentifier;
                req.PhaseId = _biddersListPhaseId;
                req.ControllerInitActionName = BiddersRepliesListInitActionEnum.BiddersList.ToString();
            }
            if (Model.InitAction==BiddersRepliesListInitActionEnum.RepliesList)
            {
                req.RequestUniqueIdentifier = _repliesListRequestUniqueIdentifier;
                req.PhaseId = _repliesListPhaseId;
                req.ControllerInitActionName = BiddersRepliesListInitActionEnum.RepliesList.ToString();
            }
        }
        /// <summary>
        /// Yields true only when the perspective is BiddersList, the bidders list detail is in
        /// Draft, and publishing the bidders list is available. Because &amp;&amp; short-circuits,
        /// the later Value chains are evaluated only once the earlier conditions hold. From that
        /// point on, those chains expect CurrentList, its detail, its state and the availability
        /// flag to hold values.
        /// </summary>
        private bool? canModifyProcedure()
        {
			return (Model.CurrentPerspective.Equals(BiddersRepliesListPerspectiveEnum.BiddersList) && Model.CurrentList.Value.BiddersListDetail.Value.State.Value.Equals(ListToPublishStateDataContract.Draft) && Model.IsPublishBiddersListAvailable.Value.Value);
        }

        /// <summary>
        /// Yields true only in the RepliesList perspective, with the bidders list already
        /// Published, the replies list still in Draft, and publishing the replies list available.
        /// The conditions are checked in that order and stop at the first false one.
        /// </summary>
        private bool? canModifyProcedure40()
        {
			return (Model.CurrentPerspective.Equals(BiddersRepliesListPerspectiveEnum.RepliesList) && Model.CurrentList.Value.BiddersListDetail.Value.State.Value.Equals(ListToPublishStateDataContract.Published) && Model.CurrentList.Value.RepliesListDetail.Value.State.Value.Equals(ListToPublishStateDataContract.Draft) && Model.IsPublishBiddersRepliesListAvailable.Value.Value);
        }
        /// <summary>
        /// The constructor is protected because the class is abstract and is reached only through a
        /// derived controller.
        /// </summary>
        protected BiddersRepliesListControllerGenerated() : base()
        {
        }
    }
}
