namespace AlneDex.CommonBusiness.Mvc.Timeline.Models.Generated
{
	using System;
	using System.Linq;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using AlneDex.CommonBusiness.Mvc.Timeline.Models;
	using AlneDex.CommonBusiness.Services.Contracts.Timeline;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib;
	using LocalizationResources = Fenlalio.CommonLibrary.MvcLib.Resources.Localization;
	
	/// <summary>
	/// Node class TimeEventModel.
    /// </summary>             
	[Serializable]
	public abstract class TimeEventModelGenerated : MVCEntityModelBase
	{
		
		
		/// <summary>
		/// Backing field for "Name" node of type StringValueNode
		/// </summary>
		private StringValueNode _name;
		
		/// <summary>
		/// Backing field for "Description" node of type StringValueNode
		/// </summary>
		private StringValueNode _description;
		
		/// <summary>
		/// Backing field for "Links" node of type TimeEventLinkModelValueNode
		/// </summary>
		private TimeEventLinkModelValueNode _links;
		
		/// <summary>
		/// Backing field for "Owner" node of type TimeEventOwnerModelValueNode
		/// </summary>
		private TimeEventOwnerModelValueNode _owner;
		
		/// <summary>
		/// Backing field for "ApplyStyle" node of type StringValueNode
		/// </summary>
		private StringValueNode _applyStyle;
		
		/// <summary>
		/// Backing field for "ScaleLimit" node of type ScaleLimitValueNode
		/// </summary>
		private ScaleLimitValueNode _scaleLimit;
		
		/// <summary>
		/// Backing field for "EventStartDate" node of type TimeEventStartDateModelValueNode
		/// </summary>
		private TimeEventStartDateModelValueNode _eventStartDate;
		
		/// <summary>
		/// Backing field for "EventEndDate" node of type TimeEventEndDateModelValueNode
		/// </summary>
		private TimeEventEndDateModelValueNode _eventEndDate;
		
		/// <summary>
		/// Backing field for "Actions" node of type TimeEventActionModelValueNodeCollectionValueNode
		/// </summary>
		private TimeEventActionModelValueNodeCollectionValueNode _actions;
		
		/// <summary>
		///  Property Name for StringValueNode
		/// </summary>		
		public virtual StringValueNode Name
		{
			get
			{
				return this._name;
			}
			protected set
			{
				this._name = value;
			}
		} 
		/// <summary>
		///  Property Description for StringValueNode
		/// </summary>		
		public virtual StringValueNode Description
		{
			get
			{
				return this._description;
			}
			protected set
			{
				this._description = value;
			}
		} 
		/// <summary>
		///  Property Links for TimeEventLinkModelValueNode
		/// </summary>		
		public virtual TimeEventLinkModelValueNode Links
		{
			get
			{
				return this._links;
			}
			protected set
			{
				this._links = value;
			}
		} 
		/// <summary>
		///  Property Owner for TimeEventOwnerModelValueNode
		/// </summary>		
		public virtual TimeEventOwnerModelValueNode Owner
		{
			get
			{
				return this._owner;
			}
			protected set
			{
				this._owner = value;
			}
		} 
		/// <summary>
		///  Property ApplyStyle for StringValueNode
		/// </summary>		
		public virtual StringValueNode ApplyStyle
		{
			get
			{
				return this._applyStyle;
			}
			protected set
			{
				this._applyStyle = value;
			}
		} 
		/// <summary>
		///  Property ScaleLimit for ScaleLimitValueNode
		/// </summary>		
		public virtual ScaleLimitValueNode ScaleLimit
		{
			get
			{
				return this._scaleLimit;
			}
			protected set
			{
				this._scaleLimit = value;
			}
		} 
		/// <summary>
		///  Property EventStartDate for TimeEventStartDateModelValueNode
		/// </summary>		
		public virtual TimeEventStartDateModelValueNode EventStartDate
		{
			get
			{
				return this._eventStartDate;
			}
			protected set
			{
				this._eventStartDate = value;
			}
		} 
		/// <summary>
		///  Property EventEndDate for TimeEventEndDateModelValueNode
		/// </summary>		
		public virtual TimeEventEndDateModelValueNode EventEndDate
		{
			get
			{
				return this._eventEndDate;
			}
			protected set
			{
				this._eventEndDate = value;
			}
		} 
		/// <summary>
		///  Property Actions for TimeEventActionModelValueNodeCollectionValueNode
		/// </summary>		
		public virtual TimeEventActionModelValueNodeCollectionValueNode Actions
		{
			get
			{
				return this._actions;
			}
			protected set
			{
				this._actions = value;
			}
		}

		/// <summary>
		/// True when the model itself or any of its nine child nodes has unsaved changes; every
		/// backing field must be non-null here, which the constructor guarantees.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty ||
		this._name.IsDirty ||
		this._description.IsDirty ||
		this._links.IsDirty ||
		this._owner.IsDirty ||
		this._applyStyle.IsDirty ||
		this._scaleLimit.IsDirty ||
		this._eventStartDate.IsDirty ||
		this._eventEndDate.IsDirty ||
		this._actions.IsDirty;
			}
		}
		
        /// <summary>
        /// Constructor, initializes all child nodes.
        /// </summary>
		public TimeEventModelGenerated() : base()
		{
 			// Each node is both stored in its property and added as a child, so the base tree sees
 			// it; a new field added without AddChildNode would be missed by tree operations but
 			// still counted by IsDirty.
 			Name = new StringValueNode();
			this.AddChildNode(Name);
 			Description = new StringValueNode();
			this.AddChildNode(Description);
 			Links = new TimeEventLinkModelValueNode();
			this.AddChildNode(Links);
 			Owner = new TimeEventOwnerModelValueNode();
			this.AddChildNode(Owner);
 			ApplyStyle = new StringValueNode();
			this.AddChildNode(ApplyStyle);
 			ScaleLimit = new ScaleLimitValueNode();
			this.AddChildNode(ScaleLimit);
 			EventStartDate = new TimeEventStartDateModelValueNode();
			this.AddChildNode(EventStartDate);
 			EventEndDate = new TimeEventEndDateModelValueNode();
			this.AddChildNode(EventEndDate);
 			Actions = new TimeEventActionModelValueNodeCollectionValueNode();
			this.AddChildNode(Actions);
	        // The validator is set last, after all child nodes exist.
	        Validator = new TimeEventModelValidator();
		} 


        /// <summary>
        /// Clone without marking as new.
        /// </summary>
		public override object Clone()
		{
		    // Keeps the same Id and new-state as the source, so the copy refers to the same
		    // record.
		    return Clone(false);
		}

        /// <summary>
        /// Clone method. Should be used for all child elements cloning.
        /// </summary>
        public virtual TimeEventModel Clone(bool markAsNew)
		{ 
 			// Builds a fresh TimeEventModel, so a clone of a subclass instance loses its subclass
 			// type.
 			var retVal = new TimeEventModel();
 						// Plain string and scale values are copied by value; nested models below
 						// are cloned recursively with the same markAsNew flag.
 						retVal.Name.Value = this.Name.Value;
 						retVal.Description.Value = this.Description.Value;
 						// An empty nested node stays empty in the copy instead of being cloned.
 						retVal.Links.Value = this.Links.HasValue ? this.Links.Value.Clone(markAsNew) : null;
 						retVal.Owner.Value = this.Owner.HasValue ? this.Owner.Value.Clone(markAsNew) : null;
 						retVal.ApplyStyle.Value = this.ApplyStyle.Value;
 						retVal.ScaleLimit.Value = this.ScaleLimit.Value;
 						retVal.EventStartDate.Value = this.EventStartDate.HasValue ? this.EventStartDate.Value.Clone(markAsNew) : null;
 						retVal.EventEndDate.Value = this.EventEndDate.HasValue ? this.EventEndDate.Value.Clone(markAsNew) : null;
			// An empty or absent action list leaves the copy's Actions node at its default value
			// rather than an empty collection.
			if (Actions.HasValue && Actions.Value.ChildNodesCount > 0)
			{
			    retVal.Actions.Value = new NodeBase<TimeEventActionModelValueNode>();
				// Each action is wrapped in a new value node around its own clone, so the copy
				// shares no action instances with the source.
				foreach (var snippet in this.Actions.Value)
					retVal.Actions.Value.AddChildNode(new TimeEventActionModelValueNode(snippet.Value.Clone(markAsNew)));
			} 

			// The Id is copied first and then replaced when marking as new, so a new record never
			// reuses the source Id.
			retVal.Id.Value = this.Id.Value;
			if (markAsNew) 
			{
				retVal.MarkNew();
                retVal.Id = GenerateRandomId();
			}

			return retVal;
		}
	}

	
	/// <summary>
	/// Node validator TimeEventModelValidator for node class TimeEventModel.
	/// </summary>
	[Serializable]
	public abstract class TimeEventModelValidatorGenerated : NodeValidator<TimeEventModel>
	{
		/// <summary>
		/// Validation method for node TimeEventModel. Should NEVER be directly called from outside of INodeValidator instance.
		/// </summary>
		/// <param name="node"></param>
		/// <returns></returns>
		protected override bool OnValidate(TimeEventModel node)			    		
		{		
			// No rules are checked, so every TimeEventModel passes validation.
			bool isValid = true;

			return isValid;
		}
	}
	
	/// <summary>
	/// ValueNode class for node TimeEventModel.
    /// </summary>             
	[Serializable]
	public abstract class TimeEventModelValueNodeGenerated : MVCEntityModelValueNodeBase<TimeEventModel>
	{
        /// <summary>
        /// Creates a value node holding no model.
        /// </summary>
        public TimeEventModelValueNodeGenerated() : base()
        {
        
        }
    
        /// <summary>
        /// Wraps an existing model as the node's value.
        /// </summary>
        public TimeEventModelValueNodeGenerated(TimeEventModel value) : base(value)
        {

        }
    }

	
	/// <summary>
	/// Node class TimeEventModelCollection.
	/// </summary>		
	[Serializable]
	public abstract class TimeEventModelCollectionGenerated : NodeBase<TimeEventModel>
	{
	}
	
	/// <summary>
	/// ValueNode collection class for node TimeEventModel.
    /// </summary>             
	[Serializable]
	public abstract class TimeEventModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<TimeEventModelValueNode, TimeEventModel>
	{
	}
}
