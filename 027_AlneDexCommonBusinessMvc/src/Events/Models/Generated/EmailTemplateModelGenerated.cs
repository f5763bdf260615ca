using System;
using System.Diagnostics.CodeAnalysis;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using System.Linq;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Services.Contracts;
using System.Collections.Generic;
using AlneDex.CommonBusiness.Mvc.Events.Models;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
	/// <summary>
	/// The <see cref="EmailTemplateModel"/> type.
	/// </summary>
	[Serializable()]
	public abstract class EmailTemplateModelGenerated : MVCEntityModelBase
	{
		#region Nodes
		
		private StringValueNode _name;
		private StringValueNode _description;
		private MultiLanguageStringValueNode _hTMLCode;
		private StringValueNode _defaultLanguage;

		/// <summary> 
		/// Gets/protected sets the <see cref="EmailTemplateModel.Name"/> node, subtype <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode"/>.
		/// </summary>
		public virtual StringValueNode Name 
		{
			get { return _name; }
			protected set 
			{
				_name = value;
			}
		}
		
		/// <summary> 
		/// Gets/protected sets the <see cref="EmailTemplateModel.Description"/> node, subtype <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode"/>.
		/// </summary>
		public virtual StringValueNode Description 
		{
			get { return _description; }
			protected set 
			{
				_description = value;
			}
		}
		
		/// <summary> 
		/// Gets/protected sets the <see cref="EmailTemplateModel.HTMLCode"/> node, subtype <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.MultiLanguageStringValueNode"/>.
		/// </summary>
		public virtual MultiLanguageStringValueNode HTMLCode 
		{
			get { return _hTMLCode; }
			protected set 
			{
				_hTMLCode = value;
			}
		}
		
		/// <summary> 
		/// Gets/protected sets the <see cref="EmailTemplateModel.DefaultLanguage"/> node, subtype <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode"/>.
		/// </summary>
		public virtual StringValueNode DefaultLanguage 
		{
			get { return _defaultLanguage; }
			protected set 
			{
				_defaultLanguage = value;
			}
		}
		

		/// <summary>
		/// Gets a value indicating whether this instance is dirty.
		/// Overrides <see cref="NodeBase{C}.IsDirty"/>.
		/// </summary>
		public override bool IsDirty
		{
			get 
			{ 
				// Dirty if the entity itself or any one of its four value nodes has changed; a
				// node added later must also be listed here or its edits will not count.
				return base.IsDirty
						||
						this._name.IsDirty
						||
						this._description.IsDirty
						||
						this._hTMLCode.IsDirty
						||
						this._defaultLanguage.IsDirty;
			}
		}

		#endregion
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="EmailTemplateModelGenerated"/> class and adds its child nodes, based 
		/// on the definition of <see cref="AlneDex.CommonBusiness.Services.Contracts.Events.EmailTemplateDataContract">EmailTemplateDataContract</see>. 
		/// </summary>
		public EmailTemplateModelGenerated()
		{
			// Children are registered in this order so the base tree can walk, validate and track
			// changes on each of them; a node created without AddChildNode would sit outside that
			// tree.
			this.Name = new StringValueNode();
			this.AddChildNode(this.Name);
			this.Description = new StringValueNode();
			this.AddChildNode(this.Description);
			this.HTMLCode = new MultiLanguageStringValueNode();
			this.AddChildNode(this.HTMLCode);
			this.DefaultLanguage = new StringValueNode();
			this.AddChildNode(this.DefaultLanguage);
			// Assigned last, once every node the validator reads already exists.
			this.Validator = new EmailTemplateModelValidator();
		}

/// <summary>
/// Clones this object without marking it as new.
/// Overrides <see cref="MVCEntityModelBase.Clone()"/>.
/// </summary>
/// <remarks>
/// To access the strongly typed version (that also takes a markAsNew parameter) use the <see cref="Clone(bool)"/> 
/// method.
/// </remarks>
public override object Clone()
{
	// Object-typed clone for the base contract; it keeps the same Id and does not mark the copy as
	// new.
	return this.Clone(false);
}

		/// <summary>
		/// Clones this instance, giving you a deep copy of it.
		/// </summary>
		public virtual EmailTemplateModel Clone(bool markAsNew)
		{
			// Copies values only, not node instances, so edits to the clone never reach this
			// model.
			var clone = new EmailTemplateModel();
			clone.Name.Value = this.Name.Value;
			clone.Description.Value = this.Description.Value;
			clone.HTMLCode.Value = this.HTMLCode.Value;
				// The Id is copied first so that a plain clone keeps the same identity as the
				// source.
				clone.Id.Value = this.Id.Value;
			clone.DefaultLanguage.Value = this.DefaultLanguage.Value;
			// With markAsNew the copied Id is swapped for a random one and the clone is flagged as
			// new, so a later save creates a record instead of updating the source.
			if(markAsNew)
			{
				clone.MarkNew();
				clone.Id.Value = MVCEntityModelBase.GenerateRandomId();
			}
			return clone;
		}
		#endregion
	}
	#region Validation

	/// <summary>
	/// Validator class for the <see cref="EmailTemplateModel"/> type.
	/// </summary>
	[Serializable()]
	public abstract class EmailTemplateModelValidatorGenerated : NodeValidator<EmailTemplateModel>
	{
		/// <summary>
		/// Called when validation is performed on the specified node.
		/// </summary>
		/// <param name="node">Node being validated.</param>
		/// <returns>
		/// 	<c>true</c> if validation succeeded, otherwise <c>false</c>.
		/// </returns>
		protected override bool OnValidate(EmailTemplateModel node)
		{
			// Every rule is checked, even after one fails, so the user sees all required-field
			// errors at once rather than only the first.
			bool retVal = true;
			// Name is required unless the validation context excludes this node or the
			// "requiredName" rule; an empty value yields an error attached to the Name node.
			if(NodeValidationContext.ShouldValidateNode(node.Name) && NodeValidationContext.ShouldValidateNodeRule(node.Name, "requiredName") && !node.Name.HasValue)
			{
				retVal = false;
				IValueWrapper<string> wrapper = new StringValueWrapper("Name must be defined.");
				var tempValues = new List<object>();
				// A plain StringValueWrapper carries no format arguments, so tempValues is passed
				// on empty here.
				if(wrapper is StringFormatValueWrapper)
				{
					((StringFormatValueWrapper)wrapper).Values.ForEach(v => tempValues.Add(new { name = string.Empty, value = v.Value }));
				}
				// The same text serves as message and fallback, and the dotted key picks the
				// localized message.
				ValidationHelper.AddValidationErrorMessage(node.Name, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Error, wrapper.Value, wrapper.Value, null, null, "CommonBusiness.Events.EmailTemplate.ValidationMessages.Name.requiredName", tempValues);
			}
			// The HTML body is required under the same rule pattern, keyed "requiredHTMLCode"; it
			// is checked through the multi-language node's HasValue.
			if(NodeValidationContext.ShouldValidateNode(node.HTMLCode) && NodeValidationContext.ShouldValidateNodeRule(node.HTMLCode, "requiredHTMLCode") && !node.HTMLCode.HasValue)
			{
				retVal = false;
				IValueWrapper<string> wrapper = new StringValueWrapper("The template must be definied.");
				var tempValues = new List<object>();
				if(wrapper is StringFormatValueWrapper)
				{
					((StringFormatValueWrapper)wrapper).Values.ForEach(v => tempValues.Add(new { name = string.Empty, value = v.Value }));
				}
				ValidationHelper.AddValidationErrorMessage(node.HTMLCode, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Error, wrapper.Value, wrapper.Value, null, null, "CommonBusiness.Events.EmailTemplate.ValidationMessages.HTMLCode.requiredHTMLCode", tempValues);
			}
			return retVal;
		}
	}
	#endregion
	#region Value Node Wrapper

	/// <summary>
	/// A wrapper class for the <see cref="EmailTemplateModel"/> class so it can be used as a <see cref="ValueNode"/> inside 
	/// some other model. 
	/// </summary>
	[Serializable()]
	public abstract class EmailTemplateModelValueNodeGenerated : MVCEntityModelValueNodeBase<EmailTemplateModel>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="EmailTemplateModelValueNodeGenerated"/> class. 
		/// </summary>
		public EmailTemplateModelValueNodeGenerated()
		{
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="EmailTemplateModelValueNodeGenerated"/> class from a <see cref="EmailTemplateModel"/> instance. 
		/// </summary>
		public EmailTemplateModelValueNodeGenerated(EmailTemplateModel value)
			: base(value)
		{
		}
	}

	#endregion
	#region Collection Class

	/// <summary>
	/// A <see cref="NodeBase{EmailTemplateModel}"/> type that is a collection of <see cref="EmailTemplateModel"/> instances.
	/// </summary>
	[Serializable()]
	public abstract class EmailTemplateModelCollectionGenerated : NodeBase<EmailTemplateModel>
	{
	}
	#endregion
	#region Value Node Collection Class

	/// <summary>
	/// A value node that can hold a collection of <see cref="EmailTemplateModel"/> instances inside it.
	/// </summary>
	[Serializable()]
	public abstract class EmailTemplateModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<EmailTemplateModelValueNode, EmailTemplateModel>
	{
	}
	#endregion
}
