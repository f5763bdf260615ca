/*
 * Converts auction description update contracts from the tendering service into tree-model values,
 * and builds one outgoing query contract from its model. The single-item Transform copies each
 * contract field into a model, creating the model when none is given, and sets each field's
 * OriginalValue to the Value just written, so the two match after the copy. The list overload
 * merges a batch of contracts into a node list keyed by InternalUID: existing models are updated
 * in place and unseen ones are appended as new nodes. The last Transform runs in the opposite
 * direction and builds a query-parameter contract from a model.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        #region AuctionDescription

        /// <summary>
        /// A null dc returns model exactly as passed, which may itself be null, and no field is
        /// touched; a non-null dc always yields a non-null model.
        /// </summary>
        public static AuctionDescriptionModel Transform(AuctionDescriptionModel model, AuctionDescriptionUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new AuctionDescriptionModel();

                model.InternalUID = dc.InternalUID;

                // Fields copied without a guard always overwrite the model, even with null or
                // default contract values. Only the fields wrapped in null checks keep their
                // earlier model value when the contract leaves them null. For example, a model
                // holding ContractNoticeId X that receives a dc with a null ContractNoticeId still
                // holds X afterwards.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.ContractNoticeId != null)
                {
                    model.ContractNoticeId.Value = dc.ContractNoticeId;
                    model.ContractNoticeId.OriginalValue = model.ContractNoticeId.Value;
                }

                if (dc.NegotiationRoundNoticeId != null)
                {
                    model.NegotiationRoundNoticeId.Value = dc.NegotiationRoundNoticeId;
                    model.NegotiationRoundNoticeId.OriginalValue = model.NegotiationRoundNoticeId.Value;
                }

                model.RequestUniqueIdentifier.Value = dc.RequestUniqueIdentifier;
                model.RequestUniqueIdentifier.OriginalValue = model.RequestUniqueIdentifier.Value;
                model.NumberOfRounds.Value = dc.NumberOfRounds;
                model.NumberOfRounds.OriginalValue = model.NumberOfRounds.Value;
                model.AllowEachBidderToViewTheirCurrentSubmitedValues.Value = dc.AllowEachBidderToViewTheirCurrentSubmitedValues;
                model.AllowEachBidderToViewTheirCurrentSubmitedValues.OriginalValue = model.AllowEachBidderToViewTheirCurrentSubmitedValues.Value;
                model.AllowEachBidderToViewTheirRankingPosition.Value = dc.AllowEachBidderToViewTheirRankingPosition;
                model.AllowEachBidderToViewTheirRankingPosition.OriginalValue = model.AllowEachBidderToViewTheirRankingPosition.Value;
                model.AllowEachBidderToViewBestAuctionValue.Value = dc.AllowEachBidderToViewBestAuctionValue;
                model.AllowEachBidderToViewBestAuctionValue.OriginalValue = model.AllowEachBidderToViewBestAuctionValue.Value;
                model.AllowEachBidderToKnowTheNumberOfParticipants.Value = dc.AllowEachBidderToKnowTheNumberOfParticipants;
                model.AllowEachBidderToKnowTheNumberOfParticipants.OriginalValue = model.AllowEachBidderToKnowTheNumberOfParticipants.Value;
                model.AllowEachBidderToViewTheirEvaluationScore.Value = dc.AllowEachBidderToViewTheirEvaluationScore;
                model.AllowEachBidderToViewTheirEvaluationScore.OriginalValue = model.AllowEachBidderToViewTheirEvaluationScore.Value;
                model.AllowEachBidderToViewOtherParticipantsEvaluation.Value = dc.AllowEachBidderToViewOtherParticipantsEvaluation;
                model.AllowEachBidderToViewOtherParticipantsEvaluation.OriginalValue = model.AllowEachBidderToViewOtherParticipantsEvaluation.Value;
                model.AllowEachBidderToViewOtherParticipantsSubmittedValues.Value = dc.AllowEachBidderToViewOtherParticipantsSubmittedValues;
                model.AllowEachBidderToViewOtherParticipantsSubmittedValues.OriginalValue = model.AllowEachBidderToViewOtherParticipantsSubmittedValues.Value;
                model.ExtensionMethod.Value = dc.ExtensionMethod;
                model.ExtensionMethod.OriginalValue = model.ExtensionMethod.Value;
                // The current nested value and the contract go to the overload for the round type,
                // and whatever it returns is stored. Unlike the user attribute below, no null
                // check guards this call.
                model.AuctionRound.Value = Transform(model.AuctionRound.Value, dc.AuctionRound);
                model.AuctionRound.OriginalValue = model.AuctionRound.Value;
                if (dc.AuctionStartDateTime != null)
                {
                    model.AuctionStartDateTime.Value = dc.AuctionStartDateTime;
                    model.AuctionStartDateTime.OriginalValue = model.AuctionStartDateTime.Value;
                }
                if (dc.AuctionEndDateTime != null)
                {
                    model.AuctionEndDateTime.Value = dc.AuctionEndDateTime;
                    model.AuctionEndDateTime.OriginalValue = model.AuctionEndDateTime.Value;
                }
                model.ManualyInsertedNumberOfRounds.Value = dc.ManualyInsertedNumberOfRounds;
                model.ManualyInsertedNumberOfRounds.OriginalValue = model.ManualyInsertedNumberOfRounds.Value;
                model.MinimumPercentage.Value = dc.MinimumPercentage;
                model.MinimumPercentage.OriginalValue = model.MinimumPercentage.Value;
                model.MaximumPercentage.Value = dc.MaximumPercentage;
                model.MaximumPercentage.OriginalValue = model.MaximumPercentage.Value;
                if (dc.AuctionMinProcedureValue != null)
                {
                    model.AuctionMinProcedureValue.Value = dc.AuctionMinProcedureValue;
                    model.AuctionMinProcedureValue.OriginalValue = model.AuctionMinProcedureValue.Value;
                }
                if (dc.AuctionMaxProcedureValue != null)
                {
                    model.AuctionMaxProcedureValue.Value = dc.AuctionMaxProcedureValue;
                    model.AuctionMaxProcedureValue.OriginalValue = model.AuctionMaxProcedureValue.Value;
                }
                if (dc.AuctionPublishParticipantsDateTime != null)
                {
                    model.AuctionPublishParticipantsDateTime.Value = dc.AuctionPublishParticipantsDateTime;
                    model.AuctionPublishParticipantsDateTime.OriginalValue = model.AuctionPublishParticipantsDateTime.Value;
                }
                if (dc.AuctionPublishingDate != null)
                {
                    model.AuctionPublishingDate.Value = dc.AuctionPublishingDate;
                    model.AuctionPublishingDate.OriginalValue = model.AuctionPublishingDate.Value;
                }
                if (dc.AuctionDescriptionUserAttribute != null)
                {
                    // When the contract carries no user attribute, the existing nested value is
                    // left as it was.
                    model.AuctionDescriptionUserAttribute.Value = Transform(model.AuctionDescriptionUserAttribute.Value, dc.AuctionDescriptionUserAttribute);
                    model.AuctionDescriptionUserAttribute.OriginalValue = model.AuctionDescriptionUserAttribute.Value;
                }
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// A null or empty dcs returns list unchanged, possibly null, and leaves HasMoreChildNodes
        /// untouched. Otherwise a missing list is created first.
        /// </summary>
        public static NodeBase<AuctionDescriptionModelValueNode> Transform(NodeBase<AuctionDescriptionModelValueNode> list, CustomListDataContract<AuctionDescriptionUpdateDataContract> dcs)
        {
            if ((dcs != null) && (dcs.Count > 0))
            {
                if (list == null)
                    list = new NodeBase<AuctionDescriptionModelValueNode>();

                // The paging flag follows the batch being merged, so the flag set by the last
                // non-empty batch is the one that stays.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing nodes share an InternalUID. The map lets
                // each incoming contract find its model with a single lookup.
                var mapList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                AuctionDescriptionModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!mapList.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);

                        list.AddChildNode(new AuctionDescriptionModelValueNode(model));
                        // The new model is recorded at once, so a second contract with the same
                        // InternalUID in the same batch updates this model instead of adding a
                        // duplicate node. For example, the batch [A, A'] gives one node with A'
                        // values, except that null-guarded fields left null in A' keep the values
                        // from A.
                        mapList.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value can be ignored because the model is modified in place.
                        // With a non-null model and dc, Transform returns that same instance.
                        Transform(mapList[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
		#endregion AuctionDescription

		#region CheckContractNoticesCanceledQueryParameters

		/// <summary>
		/// A null model gives a null contract. Otherwise a new contract is filled from the model.
		/// </summary>
		public static CheckContractNoticesCanceledQueryParametersDataContract Transform(CheckContractNoticesCanceledQueryParametersModel model)
		{
			CheckContractNoticesCanceledQueryParametersDataContract dataContract = null;

			if (model != null)
			{
				dataContract = new CheckContractNoticesCanceledQueryParametersDataContract();


				if (model != null)
				{
					dataContract.InternalUID = model.InternalUID;
				}
				// The identifier list is copied only when the node exists and holds a value;
				// otherwise the contract property keeps its initial value.
				if (model.ContractNoticeUniqueIdentifiers != null && model.ContractNoticeUniqueIdentifiers.HasValue)
				{
					// The node's values are read out with ToValueList and wrapped in a new
					// StringListDataRecord for the contract.
					dataContract.ContractNoticeUniqueIdentifiers = new Fenlalio.CommonLibrary.Collections.StringListDataRecord(model.ContractNoticeUniqueIdentifiers.ToValueList());
				}
		
			}

			return dataContract;
		}
		#endregion CheckContractNoticesCanceledQueryParameters
	}
}
