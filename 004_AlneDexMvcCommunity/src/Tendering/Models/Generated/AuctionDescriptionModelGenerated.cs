/*
 * Holds the editable data of an auction description as a tree of value nodes: scalar nodes for
 * notice ids, round count, bidder visibility flags, percentages, procedure values and dates, plus
 * two child collections of auction rounds and user attributes. The constructor creates each node
 * and registers it with AddChildNode, and IsDirty reports a change if the base or any of these
 * nodes is dirty. The two collection setters subscribe to add and remove events so that each child
 * entered into a collection gets this description's Id as its link value, and loses it when
 * removed. Clone copies every value into a new AuctionDescriptionModel, deep-clones the children,
 * and finally relinks them to the copy's Id.
 */
using System;
using System.Web;

using Fenlalio.CommonLibrary.MvcLib.Metadata;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Services.Community.Contracts;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Predstavlja generickim model za AuctionDescription el. model
	/// </summary>
	[Serializable]
	public abstract class AuctionDescriptionModelGenerated : MVCEntityModelBase
	{

		#region Properties

		/// <summary>
		/// Each property below wraps one value node in a private field; the setters are protected,
		/// so outside code changes the node's Value rather than swapping the node, and IsDirty can
		/// read the fields directly.
		/// </summary>
		private Int64ValueNode _contractNoticeId;
		public virtual Int64ValueNode ContractNoticeId
		{
			get { return _contractNoticeId; }
			protected set { _contractNoticeId = value; }
		}
		private Int64ValueNode _negotiationRoundNoticeId;
		public virtual Int64ValueNode NegotiationRoundNoticeId
		{
			get { return _negotiationRoundNoticeId; }
			protected set { _negotiationRoundNoticeId = value; }
		}
		private StringValueNode _requestUniqueIdentifier;
		public virtual StringValueNode RequestUniqueIdentifier
		{
			get { return _requestUniqueIdentifier; }
			protected set { _requestUniqueIdentifier = value; }
		}
		private Int64ValueNode _numberOfRounds;
		public virtual Int64ValueNode NumberOfRounds
		{
			get { return _numberOfRounds; }
			protected set { _numberOfRounds = value; }
		}
		private BooleanValueNode _allowEachBidderToViewTheirCurrentSubmitedValues;
		public virtual BooleanValueNode AllowEachBidderToViewTheirCurrentSubmitedValues
		{
			get { return _allowEachBidderToViewTheirCurrentSubmitedValues; }
			protected set { _allowEachBidderToViewTheirCurrentSubmitedValues = value; }
		}
		private BooleanValueNode _allowEachBidderToViewTheirRankingPosition;
		public virtual BooleanValueNode AllowEachBidderToViewTheirRankingPosition
		{
			get { return _allowEachBidderToViewTheirRankingPosition; }
			protected set { _allowEachBidderToViewTheirRankingPosition = value; }
		}
		private BooleanValueNode _allowEachBidderToViewBestAuctionValue;
		public virtual BooleanValueNode AllowEachBidderToViewBestAuctionValue
		{
			get { return _allowEachBidderToViewBestAuctionValue; }
			protected set { _allowEachBidderToViewBestAuctionValue = value; }
		}
		private BooleanValueNode _allowEachBidderToKnowTheNumberOfParticipants;
		public virtual BooleanValueNode AllowEachBidderToKnowTheNumberOfParticipants
		{
			get { return _allowEachBidderToKnowTheNumberOfParticipants; }
			protected set { _allowEachBidderToKnowTheNumberOfParticipants = value; }
		}
		private BooleanValueNode _allowEachBidderToViewTheirEvaluationScore;
		public virtual BooleanValueNode AllowEachBidderToViewTheirEvaluationScore
		{
			get { return _allowEachBidderToViewTheirEvaluationScore; }
			protected set { _allowEachBidderToViewTheirEvaluationScore = value; }
		}
		private BooleanValueNode _allowEachBidderToViewOtherParticipantsEvaluation;
		public virtual BooleanValueNode AllowEachBidderToViewOtherParticipantsEvaluation
		{
			get { return _allowEachBidderToViewOtherParticipantsEvaluation; }
			protected set { _allowEachBidderToViewOtherParticipantsEvaluation = value; }
		}
		private BooleanValueNode _allowEachBidderToViewOtherParticipantsSubmittedValues;
		public virtual BooleanValueNode AllowEachBidderToViewOtherParticipantsSubmittedValues
		{
			get { return _allowEachBidderToViewOtherParticipantsSubmittedValues; }
			protected set { _allowEachBidderToViewOtherParticipantsSubmittedValues = value; }
		}
		/// <summary>
		/// Typed enum node for the extension method; Clone copies its Value like the other scalar
		/// nodes.
		/// </summary>
		private ExtensionMethodEnumValueNode _extensionMethod;
		public virtual ExtensionMethodEnumValueNode ExtensionMethod
		{
			get { return _extensionMethod; }
			protected set { _extensionMethod = value; }
		}
		private AuctionRoundModelValueNodeCollectionValueNode _auctionRound;
		/// <summary>
		/// Collection of auction round nodes; the setter keeps event subscriptions in step with
		/// whichever collection instance is current.
		/// </summary>
		public virtual AuctionRoundModelValueNodeCollectionValueNode AuctionRound
		{
			get { return _auctionRound; }
			protected set
			{
				// Assigning the same instance again does nothing, which prevents a second
				// subscription that would run each handler twice per add or remove.
				if (_auctionRound != value)
				{
					// Handlers are detached from the old collection first, so a replaced
					// collection no longer writes link ids into this model's rounds.
					if (_auctionRound != null)
					{
						_auctionRound.AddedValueItem -= AuctionRoundOnAddedValueItem;
						_auctionRound.RemovedValueItem -= AuctionRoundOnRemovedValueItem;
					}
						_auctionRound = value;
					// A null assignment leaves the property with no subscriptions at all.
					if (_auctionRound != null)
					{
						_auctionRound.AddedValueItem += AuctionRoundOnAddedValueItem;
						_auctionRound.RemovedValueItem += AuctionRoundOnRemovedValueItem;
					}
				}
			}
		}

		/// <summary>
		/// Clears the removed round's link value, so the round no longer points to this
		/// description.
		/// </summary>
		private void AuctionRoundOnRemovedValueItem(AuctionRoundModelValueNode childNode)
		{
			childNode.Value.AuctionDescriptionAuctionRoundId.Value = null;
		}

		/// <summary>
		/// Sets the added round's link to this model's Id.Value as it is at the moment of adding; a
		/// later change of Id is not pushed to rounds already in the collection, which is why Clone
		/// relinks them afterwards.
		/// </summary>
		private void AuctionRoundOnAddedValueItem(AuctionRoundModelValueNode childNode)
		{
			childNode.Value.AuctionDescriptionAuctionRoundId.Value = Id.Value;
		}

		private DateTimeValueNode _auctionStartDateTime;
		public virtual DateTimeValueNode AuctionStartDateTime
		{
			get { return _auctionStartDateTime; }
			protected set { _auctionStartDateTime = value; }
		}
		private DateTimeValueNode _auctionEndDateTime;
		public virtual DateTimeValueNode AuctionEndDateTime
		{
			get { return _auctionEndDateTime; }
			protected set { _auctionEndDateTime = value; }
		}
		private BooleanValueNode _manualyInsertedNumberOfRounds;
		public virtual BooleanValueNode ManualyInsertedNumberOfRounds
		{
			get { return _manualyInsertedNumberOfRounds; }
			protected set { _manualyInsertedNumberOfRounds = value; }
		}
		private FloatValueNode _minimumPercentage;
		public virtual FloatValueNode MinimumPercentage
		{
			get { return _minimumPercentage; }
			protected set { _minimumPercentage = value; }
		}
		private FloatValueNode _maximumPercentage;
		public virtual FloatValueNode MaximumPercentage
		{
			get { return _maximumPercentage; }
			protected set { _maximumPercentage = value; }
		}
		private FloatValueNode _auctionMinProcedureValue;
		public virtual FloatValueNode AuctionMinProcedureValue
		{
			get { return _auctionMinProcedureValue; }
			protected set { _auctionMinProcedureValue = value; }
		}
		private FloatValueNode _auctionMaxProcedureValue;
		public virtual FloatValueNode AuctionMaxProcedureValue
		{
			get { return _auctionMaxProcedureValue; }
			protected set { _auctionMaxProcedureValue = value; }
		}
		private DateTimeValueNode _auctionPublishParticipantsDateTime;
		public virtual DateTimeValueNode AuctionPublishParticipantsDateTime
		{
			get { return _auctionPublishParticipantsDateTime; }
			protected set { _auctionPublishParticipantsDateTime = value; }
		}
		private DateTimeValueNode _auctionPublishingDate;
		public virtual DateTimeValueNode AuctionPublishingDate
		{
			get { return _auctionPublishingDate; }
			protected set { _auctionPublishingDate = value; }
		}
		private AuctionDescriptionUserAttributeModelValueNodeCollectionValueNode _auctionDescriptionUserAttribute;
		/// <summary>
		/// Collection of user attribute nodes, managed exactly like AuctionRound: same-instance
		/// assignments are ignored, old handlers are removed, new ones attached.
		/// </summary>
		public virtual AuctionDescriptionUserAttributeModelValueNodeCollectionValueNode AuctionDescriptionUserAttribute
		{
			get { return _auctionDescriptionUserAttribute; }
			protected set
			{
				if (_auctionDescriptionUserAttribute != value)
				{
					if (_auctionDescriptionUserAttribute != null)
					{
						_auctionDescriptionUserAttribute.AddedValueItem -= AuctionDescriptionUserAttributeOnAddedValueItem;
						_auctionDescriptionUserAttribute.RemovedValueItem -= AuctionDescriptionUserAttributeOnRemovedValueItem;
					}
						_auctionDescriptionUserAttribute = value;
					if (_auctionDescriptionUserAttribute != null)
					{
						_auctionDescriptionUserAttribute.AddedValueItem += AuctionDescriptionUserAttributeOnAddedValueItem;
						_auctionDescriptionUserAttribute.RemovedValueItem += AuctionDescriptionUserAttributeOnRemovedValueItem;
					}
				}
			}
		}

		/// <summary>
		/// Clears the removed attribute's AuctionDescriptionIdId link value.
		/// </summary>
		private void AuctionDescriptionUserAttributeOnRemovedValueItem(AuctionDescriptionUserAttributeModelValueNode childNode)
		{
			childNode.Value.AuctionDescriptionIdId.Value = null;
		}

		/// <summary>
		/// Sets the added attribute's AuctionDescriptionIdId to this model's current Id.Value.
		/// </summary>
		private void AuctionDescriptionUserAttributeOnAddedValueItem(AuctionDescriptionUserAttributeModelValueNode childNode)
		{
			childNode.Value.AuctionDescriptionIdId.Value = Id.Value;
		}


		/// <summary>
		/// The || chain stops at the first dirty node, so the base state is checked before any
		/// field; every field is read directly, so each must hold a node, which the constructor
		/// provides.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return
					base.IsDirty ||
					_contractNoticeId.IsDirty ||
					_negotiationRoundNoticeId.IsDirty ||
					_requestUniqueIdentifier.IsDirty ||
					_numberOfRounds.IsDirty ||
					_allowEachBidderToViewTheirCurrentSubmitedValues.IsDirty ||
					_allowEachBidderToViewTheirRankingPosition.IsDirty ||
					_allowEachBidderToViewBestAuctionValue.IsDirty ||
					_allowEachBidderToKnowTheNumberOfParticipants.IsDirty ||
					_allowEachBidderToViewTheirEvaluationScore.IsDirty ||
					_allowEachBidderToViewOtherParticipantsEvaluation.IsDirty ||
					_allowEachBidderToViewOtherParticipantsSubmittedValues.IsDirty ||
					_extensionMethod.IsDirty ||
					_auctionRound.IsDirty ||
					_auctionStartDateTime.IsDirty ||
					_auctionEndDateTime.IsDirty ||
					_manualyInsertedNumberOfRounds.IsDirty ||
					_minimumPercentage.IsDirty ||
					_maximumPercentage.IsDirty ||
					_auctionMinProcedureValue.IsDirty ||
					_auctionMaxProcedureValue.IsDirty ||
					_auctionPublishParticipantsDateTime.IsDirty ||
					_auctionPublishingDate.IsDirty ||
					_auctionDescriptionUserAttribute.IsDirty;
			}
		}

		#endregion

		#region Construction

		/// <summary>
		/// Every node is created and registered with AddChildNode in declaration order, and the
		/// validator is assigned only after all nodes exist.
		/// </summary>
		public AuctionDescriptionModelGenerated()
		{
			ContractNoticeId = new Int64ValueNode();
			AddChildNode(ContractNoticeId);
			NegotiationRoundNoticeId = new Int64ValueNode();
			AddChildNode(NegotiationRoundNoticeId);
			RequestUniqueIdentifier = new StringValueNode();
			AddChildNode(RequestUniqueIdentifier);
			NumberOfRounds = new Int64ValueNode();
			AddChildNode(NumberOfRounds);
			AllowEachBidderToViewTheirCurrentSubmitedValues = new BooleanValueNode();
			AddChildNode(AllowEachBidderToViewTheirCurrentSubmitedValues);
			AllowEachBidderToViewTheirRankingPosition = new BooleanValueNode();
			AddChildNode(AllowEachBidderToViewTheirRankingPosition);
			AllowEachBidderToViewBestAuctionValue = new BooleanValueNode();
			AddChildNode(AllowEachBidderToViewBestAuctionValue);
			AllowEachBidderToKnowTheNumberOfParticipants = new BooleanValueNode();
			AddChildNode(AllowEachBidderToKnowTheNumberOfParticipants);
			AllowEachBidderToViewTheirEvaluationScore = new BooleanValueNode();
			AddChildNode(AllowEachBidderToViewTheirEvaluationScore);
			AllowEachBidderToViewOtherParticipantsEvaluation = new BooleanValueNode();
			AddChildNode(AllowEachBidderToViewOtherParticipantsEvaluation);
			AllowEachBidderToViewOtherParticipantsSubmittedValues = new BooleanValueNode();
			AddChildNode(AllowEachBidderToViewOtherParticipantsSubmittedValues);
			ExtensionMethod = new ExtensionMethodEnumValueNode();
			AddChildNode(ExtensionMethod);
			// Assigning through the property setter, not the field, is what attaches the added and
			// removed handlers to the new round collection.
			AuctionRound = new AuctionRoundModelValueNodeCollectionValueNode();
			AddChildNode(AuctionRound);
			AuctionStartDateTime = new DateTimeValueNode();
			AddChildNode(AuctionStartDateTime);
			AuctionEndDateTime = new DateTimeValueNode();
			AddChildNode(AuctionEndDateTime);
			ManualyInsertedNumberOfRounds = new BooleanValueNode();
			AddChildNode(ManualyInsertedNumberOfRounds);
			MinimumPercentage = new FloatValueNode();
			AddChildNode(MinimumPercentage);
			MaximumPercentage = new FloatValueNode();
			AddChildNode(MaximumPercentage);
			AuctionMinProcedureValue = new FloatValueNode();
			AddChildNode(AuctionMinProcedureValue);
			AuctionMaxProcedureValue = new FloatValueNode();
			AddChildNode(AuctionMaxProcedureValue);
			AuctionPublishParticipantsDateTime = new DateTimeValueNode();
			AddChildNode(AuctionPublishParticipantsDateTime);
			AuctionPublishingDate = new DateTimeValueNode();
			AddChildNode(AuctionPublishingDate);
			// Same as for rounds: the setter subscribes the attribute handlers to this new
			// collection.
			AuctionDescriptionUserAttribute = new AuctionDescriptionUserAttributeModelValueNodeCollectionValueNode();
			AddChildNode(AuctionDescriptionUserAttribute);

			Validator = new AuctionDescriptionModelValidator();
		}

		#endregion

		#region Clone

		/// <summary>
		/// The untyped clone keeps the source Id and state, since it passes markAsNew as false.
		/// </summary>
		public override object Clone()
		{
			return Clone(false);
		}

		/// <summary>
		/// Builds a separate AuctionDescriptionModel whose nodes hold copies of this model's
		/// values; markAsNew is passed down to every child clone so the whole tree is either kept
		/// or made new together.
		/// </summary>
		public virtual AuctionDescriptionModel Clone(bool markAsNew)
		{
			// The target's own constructor creates fresh nodes, so only their Value properties are
			// set here and no node instance is shared with the source.
			var target = new AuctionDescriptionModel();
			target.ContractNoticeId.Value = ContractNoticeId.Value;
			target.NegotiationRoundNoticeId.Value = NegotiationRoundNoticeId.Value;
			target.RequestUniqueIdentifier.Value = RequestUniqueIdentifier.Value;
			target.NumberOfRounds.Value = NumberOfRounds.Value;
			target.AllowEachBidderToViewTheirCurrentSubmitedValues.Value = AllowEachBidderToViewTheirCurrentSubmitedValues.Value;
			target.AllowEachBidderToViewTheirRankingPosition.Value = AllowEachBidderToViewTheirRankingPosition.Value;
			target.AllowEachBidderToViewBestAuctionValue.Value = AllowEachBidderToViewBestAuctionValue.Value;
			target.AllowEachBidderToKnowTheNumberOfParticipants.Value = AllowEachBidderToKnowTheNumberOfParticipants.Value;
			target.AllowEachBidderToViewTheirEvaluationScore.Value = AllowEachBidderToViewTheirEvaluationScore.Value;
			target.AllowEachBidderToViewOtherParticipantsEvaluation.Value = AllowEachBidderToViewOtherParticipantsEvaluation.Value;
			target.AllowEachBidderToViewOtherParticipantsSubmittedValues.Value = AllowEachBidderToViewOtherParticipantsSubmittedValues.Value;
			target.ExtensionMethod.Value = ExtensionMethod.Value;
			// A new collection is built only when the source has a value with at least one child;
			// otherwise the target keeps the collection created by its constructor.
			if (AuctionRound.HasValue && AuctionRound.Value.ChildNodesCount > 0)
			{
				// Each round is cloned through its own Clone(markAsNew) and wrapped in a new
				// AuctionRoundModelValueNode before being added to a fresh NodeBase.
				target.AuctionRound.Value = new NodeBase<AuctionRoundModelValueNode>();
				foreach(var value in AuctionRound.Value)
					target.AuctionRound.Value.AddChildNode(new AuctionRoundModelValueNode(value.Value.Clone(markAsNew)));
			}
			target.AuctionStartDateTime.Value = AuctionStartDateTime.Value;
			target.AuctionEndDateTime.Value = AuctionEndDateTime.Value;
			target.ManualyInsertedNumberOfRounds.Value = ManualyInsertedNumberOfRounds.Value;
			target.MinimumPercentage.Value = MinimumPercentage.Value;
			target.MaximumPercentage.Value = MaximumPercentage.Value;
			target.AuctionMinProcedureValue.Value = AuctionMinProcedureValue.Value;
			target.AuctionMaxProcedureValue.Value = AuctionMaxProcedureValue.Value;
			target.AuctionPublishParticipantsDateTime.Value = AuctionPublishParticipantsDateTime.Value;
			target.AuctionPublishingDate.Value = AuctionPublishingDate.Value;
			// The source Id is copied before the attribute collection is cloned and before the
			// markAsNew step, so the later relinking sees either this Id or its replacement.
			target.Id.Value = Id.Value;
			// Same rule as for rounds: only a non-empty source collection is deep-cloned into a
			// new NodeBase.
			if (AuctionDescriptionUserAttribute.HasValue && AuctionDescriptionUserAttribute.Value.ChildNodesCount > 0)
			{
				target.AuctionDescriptionUserAttribute.Value = new NodeBase<AuctionDescriptionUserAttributeModelValueNode>();
				foreach(var value in AuctionDescriptionUserAttribute.Value)
					target.AuctionDescriptionUserAttribute.Value.AddChildNode(new AuctionDescriptionUserAttributeModelValueNode(value.Value.Clone(markAsNew)));
			}

			// For a new record the target is flagged as new and its copied Id is swapped for a
			// generated one.
			if (markAsNew)
			{
				target.MarkNew();
				// Replaces the Id node itself. With source Id 42 and markAsNew false, the target
				// and its children end with 42; with markAsNew true the target gets the generated
				// Id and the loops below point every child to it instead of 42.
				target.Id = GenerateRandomId();
			}
			// The cloned rounds and user attributes are linked to the target's final Id: the
			// copied one, or the new one.
			foreach(var value in target.AuctionRound.Value)
				value.Value.AuctionDescriptionAuctionRoundId.Value = target.Id.Value;
			// This loop runs after the Id decision, so each cloned attribute's link matches the
			// target's final Id.
			foreach(var value in target.AuctionDescriptionUserAttribute.Value)
				value.Value.AuctionDescriptionIdId.Value = target.Id.Value;

			// The returned copy holds its own nodes and cloned children, so editing it does not
			// alter this model's nodes.
			return target;
		}
		#endregion
	}
}
