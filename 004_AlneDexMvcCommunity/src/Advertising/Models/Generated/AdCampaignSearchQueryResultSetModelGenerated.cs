/*
 * Builds the ad-campaign search result-set model as a tree of seven typed value nodes: an Int64
 * node, two string nodes, a target node, two date-time nodes and an activation-state node. The
 * constructor creates and registers each node with AddChildNode and then installs the concrete
 * validator. IsDirty combines the model's own flag with every child's flags. The abstract
 * validator, value-node and collection bases get their concrete subclasses in the non-generated
 * file.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Logging;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
	/// <summary>
	/// Generated MVC model AdCampaignSearchQueryResultSetModel
	/// </summary>	
	[Serializable]
	public abstract class AdCampaignSearchQueryResultSetModelGenerated : MVCModelBase
	{
	
		#region fields
	
		/// <summary>
		/// The constructor assigns each field once, and IsDirty reads the fields directly, so every
		/// one must stay non-null.
		/// </summary>
		private Int64ValueNode _id;
		private StringValueNode _name;
		private AdCampaignTargetTypeValueNode _target;
		private DateTimeValueNode _startDate;
		private DateTimeValueNode _endDate;
		private ActivationStateLovValueNode _activationState;
		private StringValueNode _ownerName;
			
		#endregion
	
		#region public properties
		/// <summary>
		/// Virtual properties with protected setters let callers read each node but not replace it
		/// from outside the hierarchy.
		/// </summary>
		public virtual Int64ValueNode Id
		{
			get { return _id; }
			protected set { _id = value; }
		}
		public virtual StringValueNode Name
		{
			get { return _name; }
			protected set { _name = value; }
		}
		public virtual AdCampaignTargetTypeValueNode Target
		{
			get { return _target; }
			protected set { _target = value; }
		}
		public virtual DateTimeValueNode StartDate
		{
			get { return _startDate; }
			protected set { _startDate = value; }
		}
		public virtual DateTimeValueNode EndDate
		{
			get { return _endDate; }
			protected set { _endDate = value; }
		}
		public virtual ActivationStateLovValueNode ActivationState
		{
			get { return _activationState; }
			protected set { _activationState = value; }
		}
		public virtual StringValueNode OwnerName
		{
			get { return _ownerName; }
			protected set { _ownerName = value; }
		}
		/// <summary>
		/// returns true if any of this node or it's children is dirty
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Evaluation stops at the first true operand. For example, a clean model with a
				// modified _id returns true without touching _name or any later node. Overridden
				// getters are bypassed because the fields are read directly.
				return 	base.IsDirty || (_id.IsDatasetModified || _id.IsDirty)
					   || (_name.IsDatasetModified || _name.IsDirty)
					   || (_target.IsDatasetModified || _target.IsDirty)
					   || (_startDate.IsDatasetModified || _startDate.IsDirty)
					   || (_endDate.IsDatasetModified || _endDate.IsDirty)
					   || (_activationState.IsDatasetModified || _activationState.IsDirty)
					   || (_ownerName.IsDatasetModified || _ownerName.IsDirty);
			}
		}
		#endregion
		/// <summary>
		/// Initializes a new instance of the class.
		/// </summary>
		public AdCampaignSearchQueryResultSetModelGenerated()
		{
			// Assignments go through the virtual setters, so derived overrides run before the
			// derived constructor body. Each node is set before AddChildNode reads it back.
			Id = new Int64ValueNode();
			AddChildNode(Id);
			Name = new StringValueNode();
			AddChildNode(Name);
			Target = new AdCampaignTargetTypeValueNode();
			AddChildNode(Target);
			StartDate = new DateTimeValueNode();
			AddChildNode(StartDate);
			EndDate = new DateTimeValueNode();
			AddChildNode(EndDate);
			ActivationState = new ActivationStateLovValueNode();
			AddChildNode(ActivationState);
			OwnerName = new StringValueNode();
			AddChildNode(OwnerName);
			// The validator is assigned after all seven children are registered.
			Validator = new AdCampaignSearchQueryResultSetModelValidator();
		}
		
	}
	
	[Serializable]
	public abstract class AdCampaignSearchQueryResultSetModelValidatorGenerated
		: NodeValidator<AdCampaignSearchQueryResultSetModel>
	{
		/// <summary>
		/// Every node is accepted: isValid is never changed from true.
		/// </summary>
		protected override bool OnValidate(AdCampaignSearchQueryResultSetModel node)
		{
			bool isValid = true;
			return isValid;
		}
		
	}
	
	/// <summary>
	/// Generated MVC model value node AdCampaignSearchQueryResultSetModelValueNode
	/// </summary>
	[Serializable]
	public abstract class AdCampaignSearchQueryResultSetModelValueNodeGenerated
		: MVCModelValueNodeBase<AdCampaignSearchQueryResultSetModel>
	{
		public AdCampaignSearchQueryResultSetModelValueNodeGenerated()
			: base()
		{
			}
		/// <summary>
		/// Forwards the wrapped model instance unchanged to MVCModelValueNodeBase.
		/// </summary>
		public AdCampaignSearchQueryResultSetModelValueNodeGenerated(AdCampaignSearchQueryResultSetModel value)
			: base(value)
		{
			}
	}
	
	/// <summary>
	/// Class representing model collection of the AdCampaignSearchQueryResultSetModel class.
	/// </summary>	
	[Serializable]
	public abstract class AdCampaignSearchQueryResultSetModelCollectionGenerated
		: NodeBase<AdCampaignSearchQueryResultSetModel>
		
	{
	
	}
	
	/// <summary>
	/// Class representing model collection value node of the AdCampaignSearchQueryResultSetModel class
	/// </summary>
	[Serializable]
	public abstract class AdCampaignSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
		: MVCModelValueNodeCollectionBase<AdCampaignSearchQueryResultSetModelValueNode, AdCampaignSearchQueryResultSetModel>
	{
	
	}
}
