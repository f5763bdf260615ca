/*
 * Defines how an interest model is validated and declares the abstract base types for its value
 * node and its two collection forms. OnValidate goes through the Reference, Title, Scope,
 * StarterUsersGroup and AccessedByAllUsers nodes in turn. Each check runs only when the
 * NodeValidationContext selects both that node and that rule name. A failed check attaches a
 * message to the node it concerns and clears the overall result. The collection and value-node
 * bases add nothing beyond their library base classes.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.ValueFormatters;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.ReferencePath;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.BaseControllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Query;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Community.Interests.Models;
using AlneDex.Services.Community.Contracts.Interests;


namespace AlneDex.Mvc.Community.Interests.Models.Generated
{
	/// <summary>
	/// Abstract validator base for InterestModel; the concrete InterestModelValidator is what model
	/// instances use.
	/// </summary>
	[Serializable] public abstract class InterestModelValidatorGenerated : NodeValidator<InterestModel>
	{
        /// <summary>
        /// Every region runs even after an earlier one fails, so each failing node gets its own
        /// message instead of stopping at the first error.
        /// </summary>
        protected override  bool OnValidate(InterestModel node)
		{
			bool retValue = true;
			#region Interest.Reference

			// The context is asked twice, once for the node and then for the named rule, so a
			// caller can skip a whole node or just one rule on it.
			if(NodeValidationContext.ShouldValidateNode(node.Reference))
			{
				if(NodeValidationContext.ShouldValidateNodeRule(node.Reference, "requiredReference"))
				{
					// Fails only when the node holds no value; this rule does not check the
					// content of the value.
					if(!node.Reference.HasValue) 
					{
						retValue = false;
						
						ValidationHelper.AddValidationErrorMessage(node.Reference, 
								ValidationMessagesTypeEnum.Message, "Fix this node.Reference");
					}
				}
			}
			#endregion
			#region Interest.Title

			if(NodeValidationContext.ShouldValidateNode(node.Title))
			{
				if(NodeValidationContext.ShouldValidateNodeRule(node.Title, "requiredTitle"))
				{
					if(!node.Title.HasValue) 
					{
						retValue = false;
						
						ValidationHelper.AddValidationErrorMessage(node.Title, 
								ValidationMessagesTypeEnum.Message, "Fix this node.Title");
					}
				}
			}
			#endregion
			#region Interest.Scope

			if(NodeValidationContext.ShouldValidateNode(node.Scope))
			{
				if(NodeValidationContext.ShouldValidateNodeRule(node.Scope, "requiredScope"))
				{
					if(!node.Scope.HasValue) 
					{
						retValue = false;
						
						ValidationHelper.AddValidationErrorMessage(node.Scope, 
								ValidationMessagesTypeEnum.Message, "Fix this node.Scope");
					}
				}
			}
			#endregion
			#region Interest.StarterUsersGroup

			if(NodeValidationContext.ShouldValidateNode(node.StarterUsersGroup))
			{
				if(NodeValidationContext.ShouldValidateNodeRule(node.StarterUsersGroup, "requiredStarterUsersGroup"))
				{
					// The group is required only when AccessedByAllUsers is explicitly false: a
					// true value, or an empty one (object.Equals(null, false) is false), skips the
					// check. This reads AccessedByAllUsers even when that node is not selected for
					// validation itself.
					if(object.Equals(node.AccessedByAllUsers.Value, false))
					{
						if(!node.StarterUsersGroup.HasValue) 
						{
							retValue = false;
							// The message text is fixed here; the wrapper just supplies it through
							// the same interface the format-argument step below expects.
							IValueWrapper<string> formatWrapper = new StringValueWrapper("A Users Group is required.");
							List<object> tempValues = new List<object>();							
							// Format arguments are copied as anonymous objects with an empty
							// fieldName; when the wrapper is not a StringFormatValueWrapper the
							// list is passed on empty.
							if(formatWrapper is StringFormatValueWrapper)
							{
								((StringFormatValueWrapper)formatWrapper).Values.ForEach(v => tempValues.Add(new { fieldName = string.Empty, value = v.Value }));
							}
							// Unlike the other rules, this one passes a localization key and the
							// argument list along with the text, so the message can be looked up
							// by that key.
							ValidationHelper.AddValidationErrorMessage(node.StarterUsersGroup, 
									ValidationMessagesTypeEnum.Message, formatWrapper.Value, formatWrapper.Value, null, null,
									"Community.Interests.Interest.ValidationMessages.StarterUsersGroup.requiredStarterUsersGroup", tempValues);
						}
					}
				}
			}
			#endregion
			#region Interest.AccessedByAllUsers

			if(NodeValidationContext.ShouldValidateNode(node.AccessedByAllUsers))
			{
				if(NodeValidationContext.ShouldValidateNodeRule(node.AccessedByAllUsers, "requiredAccessedByAllUsers"))
				{
					if(!node.AccessedByAllUsers.HasValue) 
					{
						retValue = false;
						
						ValidationHelper.AddValidationErrorMessage(node.AccessedByAllUsers, 
								ValidationMessagesTypeEnum.Message, "Fix this node.AccessedByAllUsers");
					}
				}
			}
			#endregion
			// True only if no selected rule failed.
			return retValue;
		}
	}


	/// <summary>
	/// Abstract value-node base that holds an InterestModel as a node value; both constructors
	/// defer to the library base.
	/// </summary>
	[Serializable] public abstract class InterestModelValueNodeGenerated : MVCEntityModelValueNodeBase<InterestModel>
	{
		public InterestModelValueNodeGenerated ()
		: base()
		{
		}

		public InterestModelValueNodeGenerated (InterestModel value)
		: base(value)
		{
		}

	}


	/// <summary>
	/// Abstract node base for a collection of InterestModel items.
	/// </summary>
	[Serializable] public abstract class InterestModelCollectionGenerated : NodeBase<InterestModel>
	{
        protected InterestModelCollectionGenerated() : base() {}
	}


	/// <summary>
	/// Abstract base for a collection whose items are InterestModelValueNode wrappers around
	/// InterestModel values.
	/// </summary>
	[Serializable] public abstract class InterestModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<InterestModelValueNode, InterestModel>
	{
        protected InterestModelValueNodeCollectionValueNodeGenerated() : base() {}
	}
}
