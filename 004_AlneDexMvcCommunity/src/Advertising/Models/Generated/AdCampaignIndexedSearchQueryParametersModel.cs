/*
 * Holds the parameters of an indexed ad campaign search as a tree of value nodes under
 * MVCManSearchQueryParametersModelBase. The constructor creates one node for each of the twelve
 * backing fields, registers each one as a child through AddChildNode and then assigns the
 * validator. The properties expose those nodes, and only this class and derived classes can
 * replace them. IsDirty combines the base flag with the flag of every child node, so it depends on
 * the constructor having filled each field. The generated validator accepts any model, and the
 * value-node and collection classes add nothing beyond their base-class constructors.
 */
namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;

	/// <summary>
	/// Model of Ad Campaign indexed Search query params
	/// </summary>
	[Serializable]
	public abstract partial class AdCampaignIndexedSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
	{
		#region Name Backing Field
		/// <summary>
		/// Each backing field is assigned once in the constructor and is never null afterwards
		/// unless a derived class replaces it through the protected setter.
		/// </summary>
		private StringValueNode _name;
		#endregion Name Backing Field

		#region Target Backing Field
		/// <summary>
		/// Holds the campaign target as a typed value node rather than a raw value, so that it
		/// takes part in dirty tracking.
		/// </summary>
		private AdCampaignTargetTypeValueNode _target;
		#endregion Target Backing Field

		#region State Backing Field
		/// <summary>
		/// State node; like the other fields, IsDirty reads it directly.
		/// </summary>
		private BaseStateValueNode _state;
		#endregion State Backing Field

		#region OwnerName Backing Field
		private StringValueNode _ownerName;
		#endregion OwnerName Backing Field

		#region SystemDate Backing Field
		/// <summary>
		/// SystemDate is a separate DateTimeValueNode from the four start and end date bounds that
		/// follow.
		/// </summary>
		private DateTimeValueNode _systemDate;
		#endregion SystemDate Backing Field

		#region StartDateFrom Backing Field
		/// <summary>
		/// Start and end dates each get a From and a To node, giving four independent date bounds
		/// with no cross-check in the generated validator.
		/// </summary>
		private DateTimeValueNode _startDateFrom;
		#endregion StartDateFrom Backing Field

		#region StartDateTo Backing Field
		private DateTimeValueNode _startDateTo;
		#endregion StartDateTo Backing Field

		#region EndDateFrom Backing Field
		private DateTimeValueNode _endDateFrom;
		#endregion EndDateFrom Backing Field

		#region EndDateTo Backing Field
		private DateTimeValueNode _endDateTo;
		#endregion EndDateTo Backing Field

		#region StartIdx Backing Field
		/// <summary>
		/// StartIdx and EndIdx are Int64 nodes, and the generated validator places no ordering or
		/// range constraint between them.
		/// </summary>
		private Int64ValueNode _startIdx;
		#endregion StartIdx Backing Field

		#region EndIdx Backing Field
		private Int64ValueNode _endIdx;
		#endregion EndIdx Backing Field

		#region OrderParam Backing Field
		/// <summary>
		/// Uses the enum wrapper from AdCampaignIndexedSearchOrderParam.cs, so code can compare it
		/// directly with a string enum name.
		/// </summary>
		private AdCampaignIndexedSearchOrderParamValueNode _orderParam;
		#endregion OrderParam Backing Field

		#region Name Public Properties
		/// <summary>
		/// Returns Name StringValueNode
		/// </summary>
		public virtual StringValueNode Name
		{
			get
			{
				return this._name;
			}
			// A replacement assigned here is not passed to AddChildNode, so the new node would not
			// be registered as a child the way the constructor's nodes are.
			protected set
			{
				this._name = value;
			}
		}
		#endregion Name Public Properties

		#region Target Public Properties
		/// <summary>
		/// Returns Target AdCampaignTargetTypeValueNode
		/// </summary>
		public virtual AdCampaignTargetTypeValueNode Target
		{
			get
			{
				return this._target;
			}
			protected set
			{
				this._target = value;
			}
		}
		#endregion Target Public Properties

		#region State Public Properties
		/// <summary>
		/// Returns State BaseStateValueNode
		/// </summary>
		public virtual BaseStateValueNode State
		{
			get
			{
				return this._state;
			}
			protected set
			{
				this._state = value;
			}
		}
		#endregion State Public Properties

		#region OwnerName Public Properties
		/// <summary>
		/// Returns OwnerName StringValueNode
		/// </summary>
		public virtual StringValueNode OwnerName
		{
			get
			{
				return this._ownerName;
			}
			protected set
			{
				this._ownerName = value;
			}
		}
		#endregion OwnerName Public Properties

		#region SystemDate Public Properties
		/// <summary>
		/// Returns SystemDate DateTimeValueNode
		/// </summary>
		public virtual DateTimeValueNode SystemDate
		{
			get
			{
				return this._systemDate;
			}
			protected set
			{
				this._systemDate = value;
			}
		}
		#endregion SystemDate Public Properties

		#region StartDateFrom Public Properties
		/// <summary>
		/// Returns StartDateFrom DateTimeValueNode
		/// </summary>
		public virtual DateTimeValueNode StartDateFrom
		{
			get
			{
				return this._startDateFrom;
			}
			protected set
			{
				this._startDateFrom = value;
			}
		}
		#endregion StartDateFrom Public Properties

		#region StartDateTo Public Properties
		/// <summary>
		/// Returns StartDateTo DateTimeValueNode
		/// </summary>
		public virtual DateTimeValueNode StartDateTo
		{
			get
			{
				return this._startDateTo;
			}
			protected set
			{
				this._startDateTo = value;
			}
		}
		#endregion StartDateTo Public Properties

		#region EndDateFrom Public Properties
		/// <summary>
		/// Returns EndDateFrom DateTimeValueNode
		/// </summary>
		public virtual DateTimeValueNode EndDateFrom
		{
			get
			{
				return this._endDateFrom;
			}
			protected set
			{
				this._endDateFrom = value;
			}
		}
		#endregion EndDateFrom Public Properties

		#region EndDateTo Public Properties
		/// <summary>
		/// Returns EndDateTo DateTimeValueNode
		/// </summary>
		public virtual DateTimeValueNode EndDateTo
		{
			get
			{
				return this._endDateTo;
			}
			protected set
			{
				this._endDateTo = value;
			}
		}
		#endregion EndDateTo Public Properties

		#region StartIdx Public Properties
		/// <summary>
		/// Returns StartIdx Int64ValueNode
		/// </summary>
		public virtual Int64ValueNode StartIdx
		{
			get
			{
				return this._startIdx;
			}
			protected set
			{
				this._startIdx = value;
			}
		}
		#endregion StartIdx Public Properties

		#region EndIdx Public Properties
		/// <summary>
		/// Returns EndIdx Int64ValueNode
		/// </summary>
		public virtual Int64ValueNode EndIdx
		{
			get
			{
				return this._endIdx;
			}
			protected set
			{
				this._endIdx = value;
			}
		}
		#endregion EndIdx Public Properties

		#region OrderParam Public Properties
		/// <summary>
		/// Returns OrderParam AdCampaignIndexedSearchOrderParamValueNode
		/// </summary>
		public virtual AdCampaignIndexedSearchOrderParamValueNode OrderParam
		{
			get
			{
				return this._orderParam;
			}
			protected set
			{
				this._orderParam = value;
			}
		}
		#endregion OrderParam Public Properties

		#region Dirty NodeBase implementation
		/// <summary>
		/// Defines if the container class is dirty
		/// </summary>
		public override bool IsDirty
		{
			// Reports a change when the base node or any of the twelve child nodes is dirty.
			get
			{
				// The OR chain stops at the first dirty node; a null field reached before that
				// point would throw a NullReferenceException.
				return
				base.IsDirty
				|| this._name.IsDirty
				|| this._target.IsDirty
				|| this._state.IsDirty
				|| this._ownerName.IsDirty
				|| this._systemDate.IsDirty
				|| this._startDateFrom.IsDirty
				|| this._startDateTo.IsDirty
				|| this._endDateFrom.IsDirty
				|| this._endDateTo.IsDirty
				|| this._startIdx.IsDirty
				|| this._endIdx.IsDirty
				|| this._orderParam.IsDirty
				;
			}
		}
		#endregion Dirty NodeBase implementation

		/// <summary>
		/// Class constructor,
		/// initializes all fields to default values and creates new ValueNode classes
		/// </summary>
		public AdCampaignIndexedSearchQueryParametersModelGenerated()
		{
			// value node creation
			this.Name = new StringValueNode();
			// Each node is assigned through its property and then registered with AddChildNode, in
			// the same order as the field declarations.
			this.AddChildNode(this.Name);
			// Target is registered right after Name; the pattern of creating a node and then
			// adding it as a child repeats for every field.
			this.Target = new AdCampaignTargetTypeValueNode();
			this.AddChildNode(this.Target);
			this.State = new BaseStateValueNode();
			this.AddChildNode(this.State);
			this.OwnerName = new StringValueNode();
			this.AddChildNode(this.OwnerName);
			// The five date nodes begin here, each created empty with no default date.
			this.SystemDate = new DateTimeValueNode();
			this.AddChildNode(this.SystemDate);
			this.StartDateFrom = new DateTimeValueNode();
			this.AddChildNode(this.StartDateFrom);
			this.StartDateTo = new DateTimeValueNode();
			this.AddChildNode(this.StartDateTo);
			this.EndDateFrom = new DateTimeValueNode();
			this.AddChildNode(this.EndDateFrom);
			this.EndDateTo = new DateTimeValueNode();
			this.AddChildNode(this.EndDateTo);
			// The two Int64 index nodes are created with no initial value.
			this.StartIdx = new Int64ValueNode();
			this.AddChildNode(this.StartIdx);
			this.EndIdx = new Int64ValueNode();
			this.AddChildNode(this.EndIdx);
			// The order node is created through its parameterless constructor, so it starts with
			// no enum value and equals a null or blank string under its == operator.
			this.OrderParam = new AdCampaignIndexedSearchOrderParamValueNode();
			// This is the last child registration, after which the constructor assigns the
			// validator so that it is in place once construction finishes.
			this.AddChildNode(this.OrderParam);
			// validator instantiation
			base.Validator = new AdCampaignIndexedSearchQueryParametersModelValidator();
		}
	}

	/// <summary>
	/// Autogenerated validator base class
	/// </summary>
	[Serializable]
	public abstract partial class AdCampaignIndexedSearchQueryParametersModelValidatorGenerated : NodeValidator<AdCampaignIndexedSearchQueryParametersModel>
	{
		/// <summary>
		/// Generated OnValidate
		/// </summary>
		/// <param name="node">
		/// Ad Campaign indexed Search query params
		/// </param>
		protected override bool OnValidate(AdCampaignIndexedSearchQueryParametersModel node)
		{
			// The generated check applies no rules of its own and starts from a passing result.
			bool result = true;
			// Returns true for any node, so with only this generated part, validation cannot fail.
			return result;
		}
	}
}

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	/// <summary>
	/// AdCampaignIndexedSearchQueryParametersModel MVCModelValueNodeBase
	/// </summary>
	[Serializable]
	public abstract partial class AdCampaignIndexedSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<AdCampaignIndexedSearchQueryParametersModel>
	{
		#region Constructors
		/// <summary>
		/// Default constructor, creates an invalid instance of a AdCampaignIndexedSearchQueryParametersModelValueNode
		/// </summary>
		public AdCampaignIndexedSearchQueryParametersModelValueNodeGenerated() : base()
		{
		}

		/// <summary>
		/// Constructor which accepts a value
		/// </summary>
		/// <param name="value">Value of AdCampaignIndexedSearchQueryParametersModelValueNode Node</param>
		public AdCampaignIndexedSearchQueryParametersModelValueNodeGenerated(AdCampaignIndexedSearchQueryParametersModel value) : base(value)
		{
		}
		#endregion Constructors
	}
}

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	/// <summary>
	/// Model collection representation
	/// </summary>
	[Serializable]
	public abstract partial class AdCampaignIndexedSearchQueryParametersModelCollectionGenerated : NodeBase<AdCampaignIndexedSearchQueryParametersModel>
	{ }

	/// <summary>
	/// Generated AdCampaignIndexedSearchQueryParametersModel Value Node Collection Value Node
	/// </summary>
	[Serializable]
	public abstract partial class AdCampaignIndexedSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AdCampaignIndexedSearchQueryParametersModelValueNode, AdCampaignIndexedSearchQueryParametersModel>
	{ }
}
