//#------------------------------------------------------------------------------
//#                            THIS FILE IS AUTO-GENERATED
//#------------------------------------------------------------------------------
//#
//#  If you need any more complex modification, please derive from this class
//#  and override any method that you need.
//#
//#  WARNING :
//#    Any modification brought to this file will be erased if this file is
//#    re-generated from scratch. You have been warned.
//#
//#------------------------------------------------------------------------------

using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.PersistableValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models.JsonConverters;
using Newtonsoft.Json;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{


	/// <summary>
	/// Represents the generated base model for "AdCampaign".
	/// </summary>
	[Serializable]
	public abstract class AdCampaignModelGenerated : MVCEntityModelBase
	{
	/// <summary>
	/// This is the backup field for <see cref="Name" />, serves internal purposes only.
	/// It is however available for the child classes to use.
	/// </summary>
	private StringValueNode _name;
	/// <summary>
	/// Gets or sets the value of the name field. 
	/// </summary>
	public virtual StringValueNode Name
	{
		get
		{
			return _name;
		}
		protected set
		{
	  		_name = value;
		}
	}
	/// <summary>
	/// This is the backup field for <see cref="Description" />, serves internal purposes only.
	/// It is however available for the child classes to use.
	/// </summary>
	private StringValueNode _description;
	/// <summary>
	/// Gets or sets the value of the description field. 
	/// </summary>
	public virtual StringValueNode Description
	{
		get
		{
			return _description;
		}
		protected set
		{
	  		_description = value;
		}
	}
	/// <summary>
	/// This is the backup field for <see cref="StartDate" />, serves internal purposes only.
	/// It is however available for the child classes to use.
	/// </summary>
	private DateTimeValueNode _startDate;
	/// <summary>
	/// Gets or sets the value of the startDate field. 
	/// </summary>
	public virtual DateTimeValueNode StartDate
	{
		get
		{
			return _startDate;
		}
		protected set
		{
	  		_startDate = value;
		}
	}
	/// <summary>
	/// This is the backup field for <see cref="EndDate" />, serves internal purposes only.
	/// It is however available for the child classes to use.
	/// </summary>
	private DateTimeValueNode _endDate;
	/// <summary>
	/// Gets or sets the value of the endDate field. 
	/// </summary>
	public virtual DateTimeValueNode EndDate
	{
		get
		{
			return _endDate;
		}
		protected set
		{
	  		_endDate = value;
		}
	}
	/// <summary>
	/// This is the backup field for <see cref="PlafondValue" />, serves internal purposes only.
	/// It is however available for the child classes to use.
	/// </summary>
	private DecimalValueNode _plafondValue;
	/// <summary>
	/// Gets or sets the value of the plafondValue field. 
	/// </summary>
	public virtual DecimalValueNode PlafondValue
	{
		get
		{
			return _plafondValue;
		}
		protected set
		{
	  		_plafondValue = value;
		}
	}
	/// <summary>
	/// This is the backup field for <see cref="Target" />, serves internal purposes only.
	/// It is however available for the child classes to use.
	/// </summary>
	private AdCampaignTargetTypeValueNode _target;
	/// <summary>
	/// Gets or sets the value of the target field. 
	/// </summary>
	public virtual AdCampaignTargetTypeValueNode Target
	{
		get
		{
			return _target;
		}
		protected set
		{
	  		_target = value;
		}
	}
	/// <summary>
	/// This is the backup field for <see cref="OwnerId" />, serves internal purposes only.
	/// It is however available for the child classes to use.
	/// </summary>
	private Int64ValueNode _ownerId;
	/// <summary>
	/// Gets or sets the value of the ownerId field. 
	/// </summary>
	public virtual Int64ValueNode OwnerId
	{
		get
		{
			return _ownerId;
		}
		protected set
		{
	  		_ownerId = value;
		}
	}
	/// <summary>
	/// This is the backup field for <see cref="ActivationState" />, serves internal purposes only.
	/// It is however available for the child classes to use.
	/// </summary>
	private BaseStateValueNode _activationState;
	/// <summary>
	/// Gets or sets the value of the activationState field. 
	/// </summary>
	public virtual BaseStateValueNode ActivationState
	{
		get
		{
			return _activationState;
		}
		protected set
		{
	  		_activationState = value;
		}
	}
	/// <summary>
	/// This is the backup field for <see cref="PlafondCurrencyCode" />, serves internal purposes only.
	/// It is however available for the child classes to use.
	/// </summary>
	private StringValueNode _plafondCurrencyCode;
	/// <summary>
	/// Gets or sets the value of the plafondCurrencyCode field. 
	/// </summary>
	public virtual StringValueNode PlafondCurrencyCode
	{
		get
		{
			return _plafondCurrencyCode;
		}
		protected set
		{
	  		_plafondCurrencyCode = value;
		}
	}
		/// <summary>
		/// Every child node is created and registered before the validator is set, so the Clone and
		/// IsDirty members can rely on all backing fields being non-null.
		/// </summary>
		public AdCampaignModelGenerated()
		{
			this.Name = new StringValueNode();
			this.AddChildNode(this.Name);
			this.Description = new StringValueNode();
			this.AddChildNode(this.Description);
			this.StartDate = new DateTimeValueNode();
			this.AddChildNode(this.StartDate);
			this.EndDate = new DateTimeValueNode();
			this.AddChildNode(this.EndDate);
			this.PlafondValue = new DecimalValueNode();
			this.AddChildNode(this.PlafondValue);
			this.Target = new AdCampaignTargetTypeValueNode();
			this.AddChildNode(this.Target);
			this.OwnerId = new Int64ValueNode();
			this.AddChildNode(this.OwnerId);
			this.ActivationState = new BaseStateValueNode();
			this.AddChildNode(this.ActivationState);
			this.PlafondCurrencyCode = new StringValueNode();
			this.AddChildNode(this.PlafondCurrencyCode);
			// The validator is attached after all child nodes exist.
			INodeValidator __validator = new AdCampaignModelValidator();
			Validator = __validator;
		}
		/// <summary>
		/// Overriden IsDirty getter.
		/// </summary>
		public override bool IsDirty
		{
	 		get
	 		{
				// Any single field change, or a change in the base entity state, marks the whole
				// campaign as dirty.
				return base.IsDirty 
				   || _name.IsDirty 
				   || _description.IsDirty 
				   || _startDate.IsDirty 
				   || _endDate.IsDirty 
				   || _plafondValue.IsDirty 
				   || _target.IsDirty 
				   || _ownerId.IsDirty 
				   || _activationState.IsDirty 
				   || _plafondCurrencyCode.IsDirty;
	 		}
	  	}
		
		/// <summary>
		/// Generates a clone of this model.
		/// </summary>
		public override object Clone()
		{
			// The parameterless clone keeps the source Id, so the copy refers to the same entity.
			return Clone(false);
		}
		/// <summary>
		/// Generates a clone of this model.
		/// </summary>
		public virtual AdCampaignModel Clone(bool markAsNew)
		{
	 		// A new AdCampaignModel starts with its own fresh child nodes; only their Values are
	 		// copied, so the clone's tree never shares node objects with the source.
	 		var result = new AdCampaignModel();
	 		result.Name.Value = Name.Value;
	 		result.Description.Value = Description.Value;
	 		result.StartDate.Value = StartDate.Value;
	 		result.EndDate.Value = EndDate.Value;
	 		result.PlafondValue.Value = PlafondValue.Value;
	 		result.Target.Value = Target.Value;
	 		result.OwnerId.Value = OwnerId.Value;
	 		// Id is copied with the other values so that a plain clone identifies the same
	 		// campaign; when markAsNew is true it is replaced just below.
	 		result.Id.Value = Id.Value;
	 		result.ActivationState.Value = ActivationState.Value;
	 		result.PlafondCurrencyCode.Value = PlafondCurrencyCode.Value;
	 		// With markAsNew the copy is flagged as new and given a generated Id, so saving it
	 		// would not target the source campaign's Id.
	 		if (markAsNew)
	 		{
	  			result.MarkNew();
	  			// The Id node itself is replaced rather than its Value set, so the copied Id above
	  			// is discarded entirely.
	  			result.Id = GenerateRandomId();
	 		}
	 		return result;
		}
	}
}
