/*
 * Builds the state of an auction round model as a tree of typed value nodes: each field is a node
 * created and registered as a child in the constructor. IsDirty is true when the base or any of
 * those nodes reports a change. The user attribute collection is wired to add and remove handlers
 * that set or clear each child's AuctionRoundIdId from this round's Id. Clone copies values and
 * deep-clones the attribute children, and it can mark the copy as new with a random Id that is
 * then written into every child. The validator base accepts every node, and the remaining bases
 * add no members.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validators;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Validator;
using AlneDex.CommonBusiness.Services.Contracts;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.DocumentsManager;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Tendering.Models;




namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[Serializable]
	public abstract class AuctionRoundModelGenerated : MVCEntityModelBase
	{
		/// <summary>
		/// Every node field is assigned in the constructor. IsDirty dereferences all of them
		/// without null checks.
		/// </summary>
		private Int64ValueNode _roundNumber;
		private DateTimeValueNode _expectedRoundStartDate;
		private DateTimeValueNode _expectedRoundEndDate;
		private Int64ValueNode _roundExtensionTime;
		private Int64ValueNode _maximumNumberOfRoundExtensions;
		private Int64ValueNode _periodForRoundExtensionActivation;
		private AuctionRoundUserAttributeModelValueNodeCollectionValueNode _auctionRoundUserAttribute;
		private Int64ValueNode _auctionDescriptionAuctionRoundId;
		#region Properties

		/// <summary>
		/// The setters are protected, so only this class and its subclasses can replace a node.
		/// Callers change the node's Value instead.
		/// </summary>
		public virtual Int64ValueNode RoundNumber
		{
			get
			{
				return _roundNumber;
			}
			protected set
			{
				_roundNumber = value;
			}
		}

		public virtual DateTimeValueNode ExpectedRoundStartDate
		{
			get
			{
				return _expectedRoundStartDate;
			}
			protected set
			{
				_expectedRoundStartDate = value;
			}
		}

		public virtual DateTimeValueNode ExpectedRoundEndDate
		{
			get
			{
				return _expectedRoundEndDate;
			}
			protected set
			{
				_expectedRoundEndDate = value;
			}
		}

		public virtual Int64ValueNode RoundExtensionTime
		{
			get
			{
				return _roundExtensionTime;
			}
			protected set
			{
				_roundExtensionTime = value;
			}
		}

		public virtual Int64ValueNode MaximumNumberOfRoundExtensions
		{
			get
			{
				return _maximumNumberOfRoundExtensions;
			}
			protected set
			{
				_maximumNumberOfRoundExtensions = value;
			}
		}

		public virtual Int64ValueNode PeriodForRoundExtensionActivation
		{
			get
			{
				return _periodForRoundExtensionActivation;
			}
			protected set
			{
				_periodForRoundExtensionActivation = value;
			}
		}

		public virtual AuctionRoundUserAttributeModelValueNodeCollectionValueNode AuctionRoundUserAttribute
		{
			get
			{
				return _auctionRoundUserAttribute;
			}
			// Replacing the collection moves both handlers from the old instance to the new one,
			// so only the current collection updates child links. Assigning null detaches the old
			// handlers and attaches nothing. Reassigning the current instance does nothing.
			protected set
			{
				if (!ReferenceEquals(_auctionRoundUserAttribute, value))
				{
					if (_auctionRoundUserAttribute != null)
					{
						_auctionRoundUserAttribute.AddedValueItem -= AuctionRoundUserAttributeOnAddedValueItem;
						_auctionRoundUserAttribute.RemovedValueItem -= AuctionRoundUserAttributeOnRemovedValueItem;
					}

					_auctionRoundUserAttribute = value;

					if (_auctionRoundUserAttribute != null)
					{
						_auctionRoundUserAttribute.AddedValueItem += AuctionRoundUserAttributeOnAddedValueItem;
						_auctionRoundUserAttribute.RemovedValueItem += AuctionRoundUserAttributeOnRemovedValueItem;
					}
				}
			}
		}

		/// <summary>
		/// Clearing the foreign key unlinks a removed attribute from this round.
		/// </summary>
		private void AuctionRoundUserAttributeOnRemovedValueItem(AuctionRoundUserAttributeModelValueNode childNode)
		{
			childNode.Value.AuctionRoundIdId.Value = null;
		}

		/// <summary>
		/// The child takes Id.Value as it stands at the moment it is added. A later change to Id
		/// does not reach children already added, which is why Clone rewrites them.
		/// </summary>
		private void AuctionRoundUserAttributeOnAddedValueItem(AuctionRoundUserAttributeModelValueNode childNode)
		{
			childNode.Value.AuctionRoundIdId.Value = Id.Value;
		}

		public virtual Int64ValueNode AuctionDescriptionAuctionRoundId
		{
			get
			{
				return _auctionDescriptionAuctionRoundId;
			}
			protected set
			{
				_auctionDescriptionAuctionRoundId = value;
			}
		}

		/// <summary>
		/// The || chain stops at the first dirty part, so the base is checked first, then each node
		/// in field order.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty || 
						_roundNumber.IsDirty || 
						_expectedRoundStartDate.IsDirty || 
						_expectedRoundEndDate.IsDirty || 
						_roundExtensionTime.IsDirty || 
						_maximumNumberOfRoundExtensions.IsDirty || 
						_periodForRoundExtensionActivation.IsDirty || 
						_auctionRoundUserAttribute.IsDirty || 
						_auctionDescriptionAuctionRoundId.IsDirty;
			}
		}

		#endregion
	

		/// <summary>
		/// Each node is created through its property and then added as a child, so the collection's
		/// handlers are attached before it joins the tree. The validator is set last.
		/// </summary>
		public AuctionRoundModelGenerated()
		{
			RoundNumber = new Int64ValueNode();
			AddChildNode(RoundNumber);
			ExpectedRoundStartDate = new DateTimeValueNode();
			AddChildNode(ExpectedRoundStartDate);
			ExpectedRoundEndDate = new DateTimeValueNode();
			AddChildNode(ExpectedRoundEndDate);
			RoundExtensionTime = new Int64ValueNode();
			AddChildNode(RoundExtensionTime);
			MaximumNumberOfRoundExtensions = new Int64ValueNode();
			AddChildNode(MaximumNumberOfRoundExtensions);
			PeriodForRoundExtensionActivation = new Int64ValueNode();
			AddChildNode(PeriodForRoundExtensionActivation);
			AuctionRoundUserAttribute = new AuctionRoundUserAttributeModelValueNodeCollectionValueNode();
			AddChildNode(AuctionRoundUserAttribute);
			AuctionDescriptionAuctionRoundId = new Int64ValueNode();
			AddChildNode(AuctionDescriptionAuctionRoundId);

            Validator = new AuctionRoundModelValidator();
        }

		/// <summary>
		/// A plain clone keeps the source Id and is not marked as new.
		/// </summary>
		public override object Clone()
		{
			return Clone(markAsNew: false);
		}

		/// <summary>
		/// For example, cloning round Id 5 with two attributes and markAsNew true gives a new round
		/// with a random Id. Each attribute is cloned with the same flag, and then each one's
		/// AuctionRoundIdId is set to the new Id.
		/// </summary>
		public virtual AuctionRoundModel Clone(bool markAsNew)
		{
			var clone = new AuctionRoundModel(); 
			clone.RoundNumber.Value = RoundNumber.Value;
			clone.ExpectedRoundStartDate.Value = ExpectedRoundStartDate.Value;
			clone.ExpectedRoundEndDate.Value = ExpectedRoundEndDate.Value;
			clone.RoundExtensionTime.Value = RoundExtensionTime.Value;
			clone.MaximumNumberOfRoundExtensions.Value = MaximumNumberOfRoundExtensions.Value;
			clone.PeriodForRoundExtensionActivation.Value = PeriodForRoundExtensionActivation.Value;
			clone.Id.Value = Id.Value;
			// The attributes are copied only when the collection has a value and at least one
			// child. Otherwise the clone keeps the empty collection node from its constructor.
			if (AuctionRoundUserAttribute.HasValue && AuctionRoundUserAttribute.Value.ChildNodesCount > 0)
			{
				// A fresh NodeBase holds the cloned children, so the clone shares no child nodes
				// with the source.
				clone.AuctionRoundUserAttribute.Value = new NodeBase<AuctionRoundUserAttributeModelValueNode>();
				foreach (var childNode in AuctionRoundUserAttribute.Value)
				{
					clone.AuctionRoundUserAttribute.Value.AddChildNode(new AuctionRoundUserAttributeModelValueNode(childNode.Value.Clone(markAsNew)));
				}
			}
			clone.AuctionDescriptionAuctionRoundId.Value = AuctionDescriptionAuctionRoundId.Value;
			if (markAsNew)
			{
				clone.MarkNew();
				// Runs after the attributes are cloned, so cloned children are then linked to
				// this new Id.
				clone.Id = GenerateRandomId();
				// When the source had no attributes, this guard lets the loop be skipped if the
				// clone's collection holds no value.
				if (clone.AuctionRoundUserAttribute.HasValue)
				{
					foreach (var childNode in clone.AuctionRoundUserAttribute.Value)
					{
						childNode.Value.AuctionRoundIdId.Value = clone.Id.Value;
					}
				}
			}

			return clone; 
		}
	}


	[Serializable]
	public abstract class AuctionRoundModelValidatorGenerated : NodeValidator<AuctionRoundModel>
	{
		/// <summary>
		/// No field rules are checked here, so isValid stays true and every AuctionRoundModel
		/// passes this validator.
		/// </summary>
		protected override bool OnValidate(AuctionRoundModel node)
		{
			var isValid = true;
			
			
			return isValid;
		}
	}

	/// <summary>
	/// Wraps one AuctionRoundModel as a value node. Both constructors forward to the base, one of
	/// them with the wrapped model.
	/// </summary>
	[Serializable]
	public abstract class AuctionRoundModelValueNodeGenerated : MVCEntityModelValueNodeBase<AuctionRoundModel>
	{
		public AuctionRoundModelValueNodeGenerated()
		{
		}

		public AuctionRoundModelValueNodeGenerated(AuctionRoundModel value) : base(value)
		{
		}
	}

	[Serializable]
	public abstract class AuctionRoundModelCollectionGenerated : NodeBase<AuctionRoundModel>
	{
	}

	/// <summary>
	/// Holds a collection of AuctionRoundModelValueNode items as a single value node and adds no
	/// members of its own.
	/// </summary>
	[Serializable]
	public abstract class AuctionRoundModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<AuctionRoundModelValueNode, AuctionRoundModel>
	{
	}
}
