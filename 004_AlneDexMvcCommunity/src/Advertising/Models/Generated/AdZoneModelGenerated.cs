/*
 * Defines the generated base of the ad zone model and its companion node types. The model holds
 * five value nodes (name, width, height, allowed type ids and activation state). The constructor
 * creates each node and registers it as a child, so IsDirty can combine their dirty flags with the
 * base flag. Clone builds a new AdZoneModel with fresh nodes holding the same values, and it can
 * mark the copy as new with a fresh random id. The validator checks that Name is present and that
 * Width and Height are present and lie between 1 and 32333.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controller;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filtering;
using Fenlalio.CommonLibrary.MvcLib.Filtering.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Homepage;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Navigation.Models;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
	[Serializable]
	public abstract class AdZoneModelGenerated : MVCEntityModelBase
	{
		

		/// <summary>
		/// Each node field is set once in the constructor, and the protected setters mean only
		/// derived classes can replace a node.
		/// </summary>
		private StringValueNode _name;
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

		private Int32ValueNode _width;
		public virtual Int32ValueNode Width
		{
			get
			{
				return _width;
			}
			protected set
			{
				_width = value;
			}
		}

		private Int32ValueNode _height;
		public virtual Int32ValueNode Height
		{
			get
			{
				return _height;
			}
			protected set
			{
				_height = value;
			}
		}

		/// <summary>
		/// Holds a list of Int64ValueNode children, as Clone shows when it walks it.
		/// </summary>
		private AggregationListValueNode _allowedTypesIds;
		public virtual AggregationListValueNode AllowedTypesIds
		{
			get
			{
				return _allowedTypesIds;
			}
			protected set
			{
				_allowedTypesIds = value;
			}
		}

		private BaseStateValueNode _activationState;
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
		/// Dirty if the base or any of the five child nodes is dirty. It reads the fields directly,
		/// which depends on the constructor having set all of them.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty 
				|| _name.IsDirty
				|| _width.IsDirty
				|| _height.IsDirty
				|| _allowedTypesIds.IsDirty
				|| _activationState.IsDirty;
			}
		}

		/// <summary>
		/// Every node is created and then registered with AddChildNode, so it joins the model's
		/// node tree. Validator is set last to an AdZoneModelValidator.
		/// </summary>
		public AdZoneModelGenerated() : 
			base()
		{
				Name = new StringValueNode();
				AddChildNode(Name);

				Width = new Int32ValueNode();
				AddChildNode(Width);

				Height = new Int32ValueNode();
				AddChildNode(Height);

				AllowedTypesIds = new AggregationListValueNode();
				AddChildNode(AllowedTypesIds);

				ActivationState = new BaseStateValueNode();
				AddChildNode(ActivationState);

				Validator = new AdZoneModelValidator();

			
		}

		/// <summary>
		/// Keeps the source's Id and does not mark the copy as new.
		/// </summary>
		public override object Clone()
		{
			return Clone(false);
		}

		/// <summary>
		/// Copies values into the fresh nodes of a new AdZoneModel instead of sharing node
		/// instances. For example, a source with allowed type ids [3, 7] yields a clone holding two
		/// new Int64ValueNode children with 3 and 7.
		/// </summary>
		public virtual AdZoneModel Clone(bool markAsNew)
		{
			AdZoneModel clone = new AdZoneModel();
				clone.Name.Value=this.Name.Value;

				clone.Width.Value=this.Width.Value;

				clone.Height.Value=this.Height.Value;

				// When the list has no value or no children, the clone keeps the empty list node
				// its own constructor made.
				if(this.AllowedTypesIds.HasValue && this.AllowedTypesIds.Value.ChildNodesCount > 0)
				{
					clone.AllowedTypesIds.Value = new NodeBase<Int64ValueNode>();
					foreach(Int64ValueNode child in this.AllowedTypesIds.Value)
					{
						// Each child node is copied, so the clone's list does not share
						// Int64ValueNode instances with the source.
						Int64ValueNode copy = new Int64ValueNode();
						// A child without a value is still added to the copy, so the copy's child
						// count matches the source.
						if (child.HasValue)
						{
							copy.Value = child.Value;
						}
						clone.AllowedTypesIds.Value.AddChildNode(copy);
					}
				}

					clone.Id.Value=this.Id.Value;

				clone.ActivationState.Value=this.ActivationState.Value;

				// When markAsNew is set, MarkNew is called and the copied Id is replaced by a
				// generated random id, so the clone does not carry the source's id.
				if (markAsNew)
				{
					clone.MarkNew();
					clone.Id = MVCEntityModelBase.GenerateRandomId();
				}

				return clone;
		}

	

	}

	[Serializable]
	public abstract class AdZoneModelValidatorGenerated : NodeValidator<AdZoneModel>
	{
		/// <summary>
		/// Each rule runs only when the context selects both the node and the rule by name. Each
		/// rule is checked on its own, so one call records every failing rule and returns false if
		/// any of them failed.
		/// </summary>
		protected override bool OnValidate(AdZoneModel node)
		{
			bool parentResult = true;
		
				if (NodeValidationContext.ShouldValidateNode(node.Name)
					&& NodeValidationContext.ShouldValidateNodeRule(node.Name, "requiredName")
					&& !node.Name.HasValue)
				{
					parentResult = false;
					ValidationHelper.AddValidationErrorMessage(
						node: node.Name, 
						type: ValidationMessagesTypeEnum.Required, 
						message: "Fix this node.Name");
				}

				// The required, max and min rules for Width are all checked, even after an earlier
				// one has failed.
				if (NodeValidationContext.ShouldValidateNode(node.Width))
				{
					
					if (NodeValidationContext.ShouldValidateNodeRule(node.Width, "requiredWidth")
						&& !node.Width.HasValue)
					{
						parentResult = false;
						ValidationHelper.AddValidationErrorMessage(
							node: node.Width, 
							type: ValidationMessagesTypeEnum.Required, 
							message: "Fix this node.Width");
					}
					
					// Inclusive upper bound: 32333 passes and 32334 fails.
					if (NodeValidationContext.ShouldValidateNodeRule(node.Width, "maxWidth") 
						&& !(node.Width.Value <= 32333))
					{
						parentResult = false;

						IValueWrapper<string> messageWrapper = new StringValueWrapper("Width (pix) must be lower then 32333");
						string message = messageWrapper.Value;
						var tempValues = new System.Collections.Generic.List<object>();
						// Format arguments are collected only when the wrapper is a
						// StringFormatValueWrapper. Each one becomes a tuple of an empty string
						// and the argument's value.
						if(messageWrapper is StringFormatValueWrapper)
						{
						var values = ((StringFormatValueWrapper)messageWrapper).Values;
						values.ForEach(v => tempValues.Add(new Tuple<string , string>(string.Empty, v.Value)));
						}
						// Passes the resource key along with the literal text, which is given as
						// both the message and the default message.
						ValidationHelper.AddValidationErrorMessage(
							node: node.Width, 
							type: ValidationMessagesTypeEnum.MaxValue,
							message: message,
							defaultMessage: messageWrapper.Value,
							messageKey : "Community.Advertising.AdZone.ValidationMessages.Width.maxWidth",
							tempValues: tempValues);
					}
					
					// Strict lower bound: 0 fails and 1 passes, so together with maxWidth the
					// valid range is 1 to 32333.
					if (NodeValidationContext.ShouldValidateNodeRule(node.Width, "minWidth") 
						&& !(node.Width.Value > 0))
					{
						parentResult = false;
						IValueWrapper<string> messageWrapper = new StringValueWrapper("Width (pix) must be greater then 0");
						string message = messageWrapper.Value;
						var tempValues = new System.Collections.Generic.List<object>();
						if(messageWrapper is StringFormatValueWrapper)
						{
						var values = ((StringFormatValueWrapper)messageWrapper).Values;
						values.ForEach(v => tempValues.Add(new Tuple<string , string>(string.Empty, v.Value)));
						}
						ValidationHelper.AddValidationErrorMessage(
							node: node.Width, 
							type: ValidationMessagesTypeEnum.MinValue,
							message: message,
							defaultMessage: messageWrapper.Value,
							messageKey : "Community.Advertising.AdZone.ValidationMessages.Width.minWidth",
							tempValues: tempValues);
					}
				}

				// Height uses the same three rules and the same bounds as Width, each with its own
				// rule names and message keys.
				if (NodeValidationContext.ShouldValidateNode(node.Height))
				{
					
					if (NodeValidationContext.ShouldValidateNodeRule(node.Height, "requiredHeight")
						&& !node.Height.HasValue)
					{
						parentResult = false;
						ValidationHelper.AddValidationErrorMessage(
							node: node.Height, 
							type: ValidationMessagesTypeEnum.Required, 
							message: "Fix this node.Height");
					}
					
					if (NodeValidationContext.ShouldValidateNodeRule(node.Height, "maxHeight") 
						&& !(node.Height.Value <= 32333))
					{
						parentResult = false;

						IValueWrapper<string> messageWrapper = new StringValueWrapper("Height (pix) must be lower then 32333");
						string message = messageWrapper.Value;
						var tempValues = new System.Collections.Generic.List<object>();
						if(messageWrapper is StringFormatValueWrapper)
						{
						var values = ((StringFormatValueWrapper)messageWrapper).Values;
						values.ForEach(v => tempValues.Add(new Tuple<string , string>(string.Empty, v.Value)));
						}
						ValidationHelper.AddValidationErrorMessage(
							node: node.Height, 
							type: ValidationMessagesTypeEnum.MaxValue,
							message: message,
							defaultMessage: messageWrapper.Value,
							messageKey : "Community.Advertising.AdZone.ValidationMessages.Height.maxHeight",
							tempValues: tempValues);
					}
					
					if (NodeValidationContext.ShouldValidateNodeRule(node.Height, "minHeight") 
						&& !(node.Height.Value > 0))
					{
						parentResult = false;
						IValueWrapper<string> messageWrapper = new StringValueWrapper("Height (pix) must be greater then 0");
						string message = messageWrapper.Value;
						var tempValues = new System.Collections.Generic.List<object>();
						if(messageWrapper is StringFormatValueWrapper)
						{
						var values = ((StringFormatValueWrapper)messageWrapper).Values;
						values.ForEach(v => tempValues.Add(new Tuple<string , string>(string.Empty, v.Value)));
						}
						ValidationHelper.AddValidationErrorMessage(
							node: node.Height, 
							type: ValidationMessagesTypeEnum.MinValue,
							message: message,
							defaultMessage: messageWrapper.Value,
							messageKey : "Community.Advertising.AdZone.ValidationMessages.Height.minHeight",
							tempValues: tempValues);
					}
				}

		
			// Stays true only when no selected rule failed.
			return parentResult;
		}
	}

	/// <summary>
	/// Value node that wraps a single AdZoneModel.
	/// </summary>
	[Serializable]
	public abstract class AdZoneModelValueNodeGenerated : MVCEntityModelValueNodeBase<AdZoneModel>
	{
		

		public AdZoneModelValueNodeGenerated() : base(){}

		public AdZoneModelValueNodeGenerated(AdZoneModel value) : base(value){}
	}

	/// <summary>
	/// Collection node whose children are AdZoneModel instances.
	/// </summary>
	[Serializable]
	public abstract class AdZoneModelCollectionGenerated : NodeBase<AdZoneModel>
	{
	}

	[Serializable]
	public abstract class AdZoneModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<AdZoneModelValueNode, AdZoneModel>
	{
	}
}
