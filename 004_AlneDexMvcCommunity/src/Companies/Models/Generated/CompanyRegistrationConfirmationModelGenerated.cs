namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	using System;
	using System.ComponentModel.DataAnnotations;
	
	using AlneDex.Services.Community.Contracts.Companies;
	using AlneDex.Services.Community.Contracts.Companies.Generated;
	
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.STS;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.SOA;
	using V = Fenlalio.CommonLibrary.Services.Contracts.Common;
	using ValueNodes = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	
	/// <summary>
	/// Models the CompanyRegistrationConfirmation.
	/// </summary>
	[Serializable]
	public abstract partial class CompanyRegistrationConfirmationModelGenerated : MVCEntityModelBase
	{
		
		private ValueNodes.StringValueNode _name;
		/// <summary>
		/// Gets or sets Name node in CompanyRegistrationConfirmationModel.
		/// </summary>
		public virtual ValueNodes.StringValueNode Name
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
		
		private ValueNodes.StringValueNode _description;
		/// <summary>
		/// Gets or sets Description node in CompanyRegistrationConfirmationModel.
		/// </summary>
		public virtual ValueNodes.StringValueNode Description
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
		
		private ValueNodes.MultiLanguageStringValueNode _hTMLCode;
		/// <summary>
		/// Gets or sets HTMLCode node in CompanyRegistrationConfirmationModel.
		/// </summary>
		public virtual ValueNodes.MultiLanguageStringValueNode HTMLCode
		{
			get
			{
				return this._hTMLCode;
			}
			protected set
			{
				this._hTMLCode = value;
			}
		}
		
		private ValueNodes.AggregationListValueNode _wantToDOsIds;
		/// <summary>
		/// Gets or sets WantToDOsIds node in CompanyRegistrationConfirmationModel.
		/// </summary>
		public virtual ValueNodes.AggregationListValueNode WantToDOsIds
		{
			get
			{
				return this._wantToDOsIds;
			}
			protected set
			{
				this._wantToDOsIds = value;
			}
		}
		
		private ValueNodes.AggregationListValueNode _scopesIds;
		/// <summary>
		/// Gets or sets ScopesIds node in CompanyRegistrationConfirmationModel.
		/// </summary>
		public virtual ValueNodes.AggregationListValueNode ScopesIds
		{
			get
			{
				return this._scopesIds;
			}
			protected set
			{
				this._scopesIds = value;
			}
		}
		
		private ValueNodes.AggregationListValueNode _allowedCountriesIds;
		/// <summary>
		/// Gets or sets AllowedCountriesIds node in CompanyRegistrationConfirmationModel.
		/// </summary>
		public virtual ValueNodes.AggregationListValueNode AllowedCountriesIds
		{
			get
			{
				return this._allowedCountriesIds;
			}
			protected set
			{
				this._allowedCountriesIds = value;
			}
		}
		
		private BaseStateValueNode _activationState;
		/// <summary>
		/// Gets or sets ActivationState node in CompanyRegistrationConfirmationModel.
		/// </summary>
		public virtual BaseStateValueNode ActivationState
		{
			get
			{
				return this._activationState;
			}
			protected set
			{
				this._activationState = value;
			}
		}
		
		private ValueNodes.StringValueNode _defaultLanguage;
		/// <summary>
		/// Gets or sets DefaultLanguage node in CompanyRegistrationConfirmationModel.
		/// </summary>
		public virtual ValueNodes.StringValueNode DefaultLanguage
		{
			get
			{
				return this._defaultLanguage;
			}
			protected set
			{
				this._defaultLanguage = value;
			}
		}
		
		/// <summary>
		/// Gets a value indicating whether whether node is dirty aka. has any of its <see cref="INode"/>-derived properties changed to a value different than its current.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// The model counts as dirty when its own base state or any of the eight child
				// nodes has changed, so a new child node must be added to this expression too.
				return base.IsDirty || _name.IsDirty || _description.IsDirty || _hTMLCode.IsDirty || _wantToDOsIds.IsDirty || _scopesIds.IsDirty || _allowedCountriesIds.IsDirty || _activationState.IsDirty || _defaultLanguage.IsDirty;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CompanyRegistrationConfirmationModelGenerated"/> class.
		/// </summary>
		public CompanyRegistrationConfirmationModelGenerated() : base()
		{
			// Each node is created and then registered with AddChildNode before the next, so the
			// model's child list follows property order; dirty checks read the fields directly and
			// need every one of them to be non-null.
			Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(Name);
			Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(Description);
			HTMLCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.MultiLanguageStringValueNode();
			this.AddChildNode(HTMLCode);
			WantToDOsIds = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.AggregationListValueNode();
			this.AddChildNode(WantToDOsIds);
			ScopesIds = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.AggregationListValueNode();
			this.AddChildNode(ScopesIds);
			AllowedCountriesIds = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.AggregationListValueNode();
			this.AddChildNode(AllowedCountriesIds);
			ActivationState = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
			this.AddChildNode(ActivationState);
			DefaultLanguage = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(DefaultLanguage);
			// The validator is set last, after every node it checks has been created and
			// registered.
			this.Validator = new CompanyRegistrationConfirmationModelValidator();
		}
		
		/// <summary>
		/// Creates a clone of this object.
		/// </summary>
		/// <returns>
		/// A clone of this object.
		/// </returns>
		public override System.Object Clone()
		{
			// A plain clone keeps the source Id and does not mark the result as new.
			return Clone(false);
		}
		
		/// <summary>
		/// Creates a clone of this object.
		/// </summary>
		/// <param name="markAsNew">
		/// True to make clone as new, false otherwise.
		/// </param>
		/// <returns>
		/// A clone of this object.
		/// </returns>
		public virtual CompanyRegistrationConfirmationModel Clone(bool markAsNew)
		{
			// The result is built with its own constructor, so every node already exists and only
			// values need to be copied.
			var result = new CompanyRegistrationConfirmationModel();
			result.Name.Value = this.Name.Value;
			result.Description.Value = this.Description.Value;
			result.HTMLCode.Value = this.HTMLCode.Value;
			// An id list with no value or with zero children is left unset on the clone rather
			// than set to an empty list.
			if (WantToDOsIds.HasValue && WantToDOsIds.Value.ChildNodesCount > 0)
			{
				// The clone gets its own list container, and each child node in it is a copy of
				// one read from the source list.
				result.WantToDOsIds.Value = new NodeBase<ValueNodes.Int64ValueNode>();
				foreach (var childNode in WantToDOsIds.Value)
				{
					result.WantToDOsIds.Value.AddChildNode(new ValueNodes.Int64ValueNode { Value = childNode.Value });
				}
			}
			if (ScopesIds.HasValue && ScopesIds.Value.ChildNodesCount > 0)
			{
				result.ScopesIds.Value = new NodeBase<ValueNodes.Int64ValueNode>();
				foreach (var childNode in ScopesIds.Value)
				{
					result.ScopesIds.Value.AddChildNode(new ValueNodes.Int64ValueNode { Value = childNode.Value });
				}
			}
			if (AllowedCountriesIds.HasValue && AllowedCountriesIds.Value.ChildNodesCount > 0)
			{
				result.AllowedCountriesIds.Value = new NodeBase<ValueNodes.Int64ValueNode>();
				foreach (var childNode in AllowedCountriesIds.Value)
				{
					result.AllowedCountriesIds.Value.AddChildNode(new ValueNodes.Int64ValueNode { Value = childNode.Value });
				}
			}
			// The Id is copied first so that a plain clone refers to the same stored entity as the
			// source.
			result.Id.Value = this.Id.Value;
			result.ActivationState.Value = this.ActivationState.Value;
			result.DefaultLanguage.Value = this.DefaultLanguage.Value;
			// When marked as new, the copied Id is replaced with a generated one, so a later
			// Persist goes down the create path instead of updating the source entity.
			if (markAsNew)
			{
				result.MarkNew();
				result.Id = MVCEntityModelBase.GenerateRandomId();
			}
			return result;
		}
	}
}
