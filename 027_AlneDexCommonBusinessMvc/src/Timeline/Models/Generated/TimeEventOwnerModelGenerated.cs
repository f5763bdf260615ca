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
	/// Node class TimeEventOwnerModel.
    /// </summary>             
	[Serializable]
	public abstract class TimeEventOwnerModelGenerated : MVCEntityModelBase
	{
		
		
		/// <summary>
		/// Backing field for "Type" node of type TimeEventOwnerTypeValueNode
		/// </summary>
		private TimeEventOwnerTypeValueNode _type;
		
		/// <summary>
		/// Backing field for "Description" node of type StringValueNode
		/// </summary>
		private StringValueNode _description;
		
		/// <summary>
		///  Property Type for TimeEventOwnerTypeValueNode
		/// </summary>		
		public virtual TimeEventOwnerTypeValueNode Type
		{
			get
			{
				return this._type;
			}
			protected set
			{
				this._type = value;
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
		/// True when the owner itself, its Type or its Description has unsaved changes.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty ||
		this._type.IsDirty ||
		this._description.IsDirty;
			}
		}
		
        /// <summary>
        /// Constructor, initializes all child nodes.
        /// </summary>
		public TimeEventOwnerModelGenerated() : base()
		{
 			// Each child node is stored and registered with the tree before the validator is
 			// attached.
 			Type = new TimeEventOwnerTypeValueNode();
			this.AddChildNode(Type);
 			Description = new StringValueNode();
			this.AddChildNode(Description);
	        Validator = new TimeEventOwnerModelValidator();
		} 


        /// <summary>
        /// Clone without marking as new.
        /// </summary>
		public override object Clone()
		{
		    // Keeps the same Id and new-state as the source.
		    return Clone(false);
		}

        /// <summary>
        /// Clone method. Should be used for all child elements cloning.
        /// </summary>
        public virtual TimeEventOwnerModel Clone(bool markAsNew)
		{ 
 			// Type and Description are copied by value, so the copy shares no node instances with
 			// the source.
 			var retVal = new TimeEventOwnerModel();
 			retVal.Type.Value = this.Type.Value;
 			retVal.Description.Value = this.Description.Value;
 
			// Copied first, then replaced by a generated Id when the copy is marked new.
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
	/// Node validator TimeEventOwnerModelValidator for node class TimeEventOwnerModel.
	/// </summary>
	[Serializable]
	public abstract class TimeEventOwnerModelValidatorGenerated : NodeValidator<TimeEventOwnerModel>
	{
		/// <summary>
		/// Validation method for node TimeEventOwnerModel. Should NEVER be directly called from outside of INodeValidator instance.
		/// </summary>
		/// <param name="node"></param>
		/// <returns></returns>
		protected override bool OnValidate(TimeEventOwnerModel node)			    		
		{		
			// No rules are checked, so every owner passes validation.
			bool isValid = true;

			return isValid;
		}
	}
	
	/// <summary>
	/// ValueNode class for node TimeEventOwnerModel.
    /// </summary>             
	[Serializable]
	public abstract class TimeEventOwnerModelValueNodeGenerated : MVCEntityModelValueNodeBase<TimeEventOwnerModel>
	{
        /// <summary>
        /// Creates a value node holding no owner.
        /// </summary>
        public TimeEventOwnerModelValueNodeGenerated() : base()
        {
        
        }
    
        /// <summary>
        /// Wraps an existing owner model as the node's value.
        /// </summary>
        public TimeEventOwnerModelValueNodeGenerated(TimeEventOwnerModel value) : base(value)
        {

        }
    }

	
	/// <summary>
	/// Node class TimeEventOwnerModelCollection.
	/// </summary>		
	[Serializable]
	public abstract class TimeEventOwnerModelCollectionGenerated : NodeBase<TimeEventOwnerModel>
	{
	}
	
	/// <summary>
	/// ValueNode collection class for node TimeEventOwnerModel.
    /// </summary>             
	[Serializable]
	public abstract class TimeEventOwnerModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<TimeEventOwnerModelValueNode, TimeEventOwnerModel>
	{
	}
}
