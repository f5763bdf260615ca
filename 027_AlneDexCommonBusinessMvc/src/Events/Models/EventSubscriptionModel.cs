/*
 * Holds the generated bases behind the event subscription model types: a required-field validator
 * and abstract bases for the value node, collection and value-node collection. The first namespace
 * block holds only imports, and every type is declared in the Generated namespace. Validation
 * checks each field in turn and records each failure through ValidationHelper. It does not stop at
 * the first error, so one pass reports every missing field.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    #region Imports

	using System;
	using System.Collections.Generic;

	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcBase.Factory;
	using Fenlalio.CommonLibrary.MvcBase.Factory.FModels;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.MvcLib.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;

    #endregion

}
namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
	#region Imports

	using System;
	using System.Collections.Generic;

	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcBase.Factory;
	using Fenlalio.CommonLibrary.MvcBase.Factory.FModels;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	using AlneDex.CommonBusiness.Mvc.Events.Models;

	#endregion

#line hidden
	[System.Serializable]
	public abstract class EventSubscriptionModelValidatorGenerated : NodeValidator<EventSubscriptionModel>
	{
		/// <summary>
		/// Checks Name, Description, EventCatalog and JobType. A field fails only when the context
		/// selects its node, its "requiredX" rule is enabled and the node has no value. For
		/// example, if Name and JobType are empty and both rules are active, two messages are added
		/// and the method returns false.
		/// </summary>
		protected override Boolean OnValidate(EventSubscriptionModel node)
		{
			Boolean isValid = true;
			if (NodeValidationContext.ShouldValidateNode(node.Name) && NodeValidationContext.ShouldValidateNodeRule(node.Name, "requiredName") &&  node.Name.HasValue == false)
			{
				isValid = false;
				ValidationHelper.AddValidationErrorMessage(node.Name, ValidationMessagesTypeEnum.Validation, "Fix this node.Name", null, null, null, null, null);
			}
			if (NodeValidationContext.ShouldValidateNode(node.Description) && NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription") &&  node.Description.HasValue == false)
			{
				isValid = false;
				ValidationHelper.AddValidationErrorMessage(node.Description, ValidationMessagesTypeEnum.Validation, "Fix this node.Description", null, null, null, null, null);
			}
			if (NodeValidationContext.ShouldValidateNode(node.EventCatalog) && NodeValidationContext.ShouldValidateNodeRule(node.EventCatalog, "requiredEventCatalog") &&  node.EventCatalog.HasValue == false)
			{
				isValid = false;
				// Unlike the other fields, EventCatalog's message has readable text and a resource
				// key. tempValues collects format arguments only when the wrapper is a format
				// wrapper, and is otherwise passed empty.
				IValueWrapper<String> validationMsg = new StringValueWrapper("Event Catalog is required.");
				List<Object> tempValues = new List<Object>();
				if ((Object)validationMsg is StringFormatValueWrapper)
				{
					((StringFormatValueWrapper)(Object)validationMsg).Values.ForEach(v => tempValues.Add(new {key = String.Empty, value = v.Value}));                    
				}
				ValidationHelper.AddValidationErrorMessage(node.EventCatalog, ValidationMessagesTypeEnum.Validation, validationMsg.Value, validationMsg.Value,
				                                           null, null, "CommonBusiness.Events.EventSubscription.ValidationMessages.EventCatalog.requiredEventCatalog", tempValues);                                                          
			}
			if (NodeValidationContext.ShouldValidateNode(node.JobType) && NodeValidationContext.ShouldValidateNodeRule(node.JobType, "requiredJobType") &&  node.JobType.HasValue == false)
			{
				isValid = false;
				// Like Name and Description, this message passes nulls for the key and arguments,
				// so only the placeholder text is recorded.
				ValidationHelper.AddValidationErrorMessage(node.JobType, ValidationMessagesTypeEnum.Validation, "Fix this node.JobType", null, null, null, null, null);
			}
			return isValid;
		}
	}
    [System.Serializable]
	public abstract class EventSubscriptionModelValueNodeGenerated : MVCEntityModelValueNodeBase<EventSubscriptionModel>
    {
        public EventSubscriptionModelValueNodeGenerated()
        {

        }

        /// <summary>
        /// Wraps a given model instance. The parameterless constructor leaves the value to be set
        /// later.
        /// </summary>
        public EventSubscriptionModelValueNodeGenerated(EventSubscriptionModel value)
            : base(value)
        {

        }
    }

    /// <summary>
    /// Do not use this class instance directly.
    /// </summary>
    [System.Serializable]
    public abstract class EventSubscriptionModelCollectionGenerated : NodeBase<EventSubscriptionModel>
    {
        protected EventSubscriptionModelCollectionGenerated()
        {
            
        }
	}
	[System.Serializable]
	public abstract class EventSubscriptionModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<EventSubscriptionModelValueNode, EventSubscriptionModel>
    {
        /// <summary>
        /// A protected constructor, so only derived collection types can be created.
        /// </summary>
        protected EventSubscriptionModelValueNodeCollectionValueNodeGenerated()
        {
            
        }
    }
}
