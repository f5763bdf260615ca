/*
 * Builds the ad-campaign search parameter model as a tree of typed value nodes: four string nodes
 * for search words, a name string, a target node, a state node, an owner string, five date-time
 * nodes, two Int64 nodes and an order node. The constructor creates each node, registers it with
 * AddChildNode and then installs the concrete validator, so the tree is complete once construction
 * ends. IsDirty combines the model's own flag with each child's modified and dirty flags. The
 * validator, value-node and collection bases here are abstract and get their concrete subclasses
 * in the non-generated model file.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Logging;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
	/// <summary>
	/// Generated MVC model AdCampaignSearchQueryParametersModel
	/// </summary>	
	[Serializable]
	public abstract class AdCampaignSearchQueryParametersModelGenerated : MVCModelBase
	{
	
		#region fields
	
		/// <summary>
		/// The constructor assigns each field exactly once, and IsDirty reads the fields directly
		/// rather than going through the virtual properties.
		/// </summary>
		private StringValueNode _allWords2Search;
		private StringValueNode _exactPhrase2Search;
		private StringValueNode _oneOrMoreWords2Search;
		private StringValueNode _wordsToExclude2Search;
		private StringValueNode _name;
		private AdCampaignTargetTypeValueNode _target;
		private BaseStateValueNode _state;
		private StringValueNode _ownerName;
		private DateTimeValueNode _systemDate;
		private DateTimeValueNode _startDateFrom;
		private DateTimeValueNode _startDateTo;
		private DateTimeValueNode _endDateFrom;
		private DateTimeValueNode _endDateTo;
		private Int64ValueNode _startIdx;
		private Int64ValueNode _endIdx;
		private AdCampaignSearchOrderParamValueNode _orderParam;
			
		#endregion
	
		#region public properties
		/// <summary>
		/// Properties are virtual with protected setters, so code outside the class hierarchy can
		/// read and edit a node's value but cannot swap the node itself.
		/// </summary>
		public virtual StringValueNode AllWords2Search
		{
			get { return _allWords2Search; }
			protected set { _allWords2Search = value; }
		}
		public virtual StringValueNode ExactPhrase2Search
		{
			get { return _exactPhrase2Search; }
			protected set { _exactPhrase2Search = value; }
		}
		public virtual StringValueNode OneOrMoreWords2Search
		{
			get { return _oneOrMoreWords2Search; }
			protected set { _oneOrMoreWords2Search = value; }
		}
		public virtual StringValueNode WordsToExclude2Search
		{
			get { return _wordsToExclude2Search; }
			protected set { _wordsToExclude2Search = value; }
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
		public virtual BaseStateValueNode State
		{
			get { return _state; }
			protected set { _state = value; }
		}
		public virtual StringValueNode OwnerName
		{
			get { return _ownerName; }
			protected set { _ownerName = value; }
		}
		public virtual DateTimeValueNode SystemDate
		{
			get { return _systemDate; }
			protected set { _systemDate = value; }
		}
		public virtual DateTimeValueNode StartDateFrom
		{
			get { return _startDateFrom; }
			protected set { _startDateFrom = value; }
		}
		public virtual DateTimeValueNode StartDateTo
		{
			get { return _startDateTo; }
			protected set { _startDateTo = value; }
		}
		public virtual DateTimeValueNode EndDateFrom
		{
			get { return _endDateFrom; }
			protected set { _endDateFrom = value; }
		}
		public virtual DateTimeValueNode EndDateTo
		{
			get { return _endDateTo; }
			protected set { _endDateTo = value; }
		}
		public virtual Int64ValueNode StartIdx
		{
			get { return _startIdx; }
			protected set { _startIdx = value; }
		}
		public virtual Int64ValueNode EndIdx
		{
			get { return _endIdx; }
			protected set { _endIdx = value; }
		}
		public virtual AdCampaignSearchOrderParamValueNode OrderParam
		{
			get { return _orderParam; }
			protected set { _orderParam = value; }
		}
		/// <summary>
		/// returns true if any of this node or it's children is dirty
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// The check short-circuits from left to right, with base.IsDirty first, and stops
				// at the first child reporting IsDatasetModified or IsDirty. For example, if the
				// model's own flag is clear but Name is dirty, the result is true and the checks
				// from Target onward never run. Because the fields are read directly, an
				// overridden getter does not change the result. Every field must be non-null here.
				return 	base.IsDirty || (_allWords2Search.IsDatasetModified || _allWords2Search.IsDirty)
					   || (_exactPhrase2Search.IsDatasetModified || _exactPhrase2Search.IsDirty)
					   || (_oneOrMoreWords2Search.IsDatasetModified || _oneOrMoreWords2Search.IsDirty)
					   || (_wordsToExclude2Search.IsDatasetModified || _wordsToExclude2Search.IsDirty)
					   || (_name.IsDatasetModified || _name.IsDirty)
					   || (_target.IsDatasetModified || _target.IsDirty)
					   || (_state.IsDatasetModified || _state.IsDirty)
					   || (_ownerName.IsDatasetModified || _ownerName.IsDirty)
					   || (_systemDate.IsDatasetModified || _systemDate.IsDirty)
					   || (_startDateFrom.IsDatasetModified || _startDateFrom.IsDirty)
					   || (_startDateTo.IsDatasetModified || _startDateTo.IsDirty)
					   || (_endDateFrom.IsDatasetModified || _endDateFrom.IsDirty)
					   || (_endDateTo.IsDatasetModified || _endDateTo.IsDirty)
					   || (_startIdx.IsDatasetModified || _startIdx.IsDirty)
					   || (_endIdx.IsDatasetModified || _endIdx.IsDirty)
					   || (_orderParam.IsDatasetModified || _orderParam.IsDirty);
			}
		}
		#endregion
		/// <summary>
		/// Initializes a new instance of the class.
		/// </summary>
		public AdCampaignSearchQueryParametersModelGenerated()
		{
			// Each node goes through its virtual setter before AddChildNode reads it back through
			// the getter. A derived override of a setter therefore runs before the derived
			// constructor body.
			AllWords2Search = new StringValueNode();
			AddChildNode(AllWords2Search);
			ExactPhrase2Search = new StringValueNode();
			AddChildNode(ExactPhrase2Search);
			OneOrMoreWords2Search = new StringValueNode();
			AddChildNode(OneOrMoreWords2Search);
			WordsToExclude2Search = new StringValueNode();
			AddChildNode(WordsToExclude2Search);
			Name = new StringValueNode();
			AddChildNode(Name);
			Target = new AdCampaignTargetTypeValueNode();
			AddChildNode(Target);
			State = new BaseStateValueNode();
			AddChildNode(State);
			OwnerName = new StringValueNode();
			AddChildNode(OwnerName);
			SystemDate = new DateTimeValueNode();
			AddChildNode(SystemDate);
			StartDateFrom = new DateTimeValueNode();
			AddChildNode(StartDateFrom);
			StartDateTo = new DateTimeValueNode();
			AddChildNode(StartDateTo);
			EndDateFrom = new DateTimeValueNode();
			AddChildNode(EndDateFrom);
			EndDateTo = new DateTimeValueNode();
			AddChildNode(EndDateTo);
			StartIdx = new Int64ValueNode();
			AddChildNode(StartIdx);
			EndIdx = new Int64ValueNode();
			AddChildNode(EndIdx);
			OrderParam = new AdCampaignSearchOrderParamValueNode();
			AddChildNode(OrderParam);
			// The validator is assigned last, once all sixteen children are registered. Its type
			// is the concrete subclass, since the generated validator base is abstract.
			Validator = new AdCampaignSearchQueryParametersModelValidator();
		}
		
	}
	
	/// <summary>
	/// The generic argument is the concrete model type rather than this abstract base, so
	/// validation sees the final subclass.
	/// </summary>
	[Serializable]
	public abstract class AdCampaignSearchQueryParametersModelValidatorGenerated
		: NodeValidator<AdCampaignSearchQueryParametersModel>
	{
		/// <summary>
		/// Every node passes, because isValid starts as true and no field is checked before it is
		/// returned.
		/// </summary>
		protected override bool OnValidate(AdCampaignSearchQueryParametersModel node)
		{
			bool isValid = true;
			return isValid;
		}
		
	}
	
	/// <summary>
	/// Generated MVC model value node AdCampaignSearchQueryParametersModelValueNode
	/// </summary>
	[Serializable]
	public abstract class AdCampaignSearchQueryParametersModelValueNodeGenerated
		: MVCModelValueNodeBase<AdCampaignSearchQueryParametersModel>
	{
		/// <summary>
		/// Both constructors only forward to MVCModelValueNodeBase; the second wraps an existing
		/// model instance.
		/// </summary>
		public AdCampaignSearchQueryParametersModelValueNodeGenerated()
			: base()
		{
			}
		public AdCampaignSearchQueryParametersModelValueNodeGenerated(AdCampaignSearchQueryParametersModel value)
			: base(value)
		{
			}
	}
	
	/// <summary>
	/// Class representing model collection of the AdCampaignSearchQueryParametersModel class.
	/// </summary>	
	[Serializable]
	public abstract class AdCampaignSearchQueryParametersModelCollectionGenerated
		: NodeBase<AdCampaignSearchQueryParametersModel>
		
	{
	
	}
	
	/// <summary>
	/// Class representing model collection value node of the AdCampaignSearchQueryParametersModel class
	/// </summary>
	[Serializable]
	public abstract class AdCampaignSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
		: MVCModelValueNodeCollectionBase<AdCampaignSearchQueryParametersModelValueNode, AdCampaignSearchQueryParametersModel>
	{
	
	}
}
