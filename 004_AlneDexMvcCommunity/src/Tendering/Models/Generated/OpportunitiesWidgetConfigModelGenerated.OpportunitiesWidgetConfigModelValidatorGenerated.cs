/*
 * Checks that a widget configuration node has both a Title and a Description. For each missing
 * value it records one error message with a localization key, and it returns false if either is
 * missing. Each rule runs only when the validation context enables both the node and that named
 * rule, so a context can switch off either check on its own. The file also declares abstract bases
 * for a value node wrapping one model, a plain node and a collection of value nodes, which the
 * non-generated classes derive from.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Dependency;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// OpportunitiesWidgetConfigModelValidatorGenerated
    /// </summary>
    [Serializable]
    public abstract class  OpportunitiesWidgetConfigModelValidatorGenerated : NodeValidator<OpportunitiesWidgetConfigModel>
    {
        /// <summary>
        /// Method OnValidate
        /// </summary>
        /// <param name="node"></param>
        /// <returns>System.Boolean</returns>
        protected override bool OnValidate(OpportunitiesWidgetConfigModel node)
        {
            // The result starts true and can only flip to false, and both checks always run, so
            // one pass reports every missing field instead of stopping at the first.
            bool result = true;
            // The rule name requiredTitle must match the name the validation context uses to
            // enable or skip this rule; both context checks must pass before Title is tested.
            if (NodeValidationContext.ShouldValidateNode(node.Title) &&
		        NodeValidationContext.ShouldValidateNodeRule(node.Title, @"requiredTitle"))
	        {
                // The rule fails only when the Title node has no value; what counts as a value is
                // decided by the node type.
                if (node.Title.HasValue == false)
                {
                    result = false;   
                    IValueWrapper<String> exceptionMessage = new StringValueWrapper(@"Title is a required field.");
                    List<object> tempValues = new List<object>();
                    if(exceptionMessage is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                    {
                        //if we have StringFormatValueWrapper we need to push all parameters for use in the localization
                        ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)exceptionMessage).Values.ForEach((v) =>
                        {
                            // Each format argument becomes an anonymous object with an empty key
                            // and the argument's value, and the list is passed with the message
                            // for localization.
                            tempValues.Add( new { FormattedArgumentKey = "", FormattedArgumentValue =  v.Value});
                        });
                    }
                    // The same text is passed as both message arguments, and the last string is
                    // the localization key, built as
                    // Community.Tendering.OpportunitiesWidgetConfig.ValidationMessages, then the
                    // field, then the rule name.
                    ValidationHelper.AddValidationErrorMessage(node.Title, ValidationMessagesTypeEnum.Error, exceptionMessage.Value, exceptionMessage.Value,
                             null, null, "Community.Tendering.OpportunitiesWidgetConfig.ValidationMessages.Title.requiredTitle",tempValues );
                }
	        }
	        // This mirrors the Title check but for Description under rule requiredDescription, so
	        // each rule can be skipped on its own.
	        if (NodeValidationContext.ShouldValidateNode(node.Description) &&
		        NodeValidationContext.ShouldValidateNodeRule(node.Description, @"requiredDescription"))
	        {
                if (node.Description.HasValue == false)
                {
                    result = false;   
                    IValueWrapper<String> exceptionMessage = new StringValueWrapper(@"Description is a required field.");
                    List<object> tempValues = new List<object>();
                    if(exceptionMessage is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                    {
                        //if we have StringFormatValueWrapper we need to push all parameters for use in the localization
                        ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)exceptionMessage).Values.ForEach((v) =>
                        {
                            tempValues.Add( new { FormattedArgumentKey = "", FormattedArgumentValue =  v.Value});
                        });
                    }
                    ValidationHelper.AddValidationErrorMessage(node.Description, ValidationMessagesTypeEnum.Error, exceptionMessage.Value, exceptionMessage.Value,
                             null, null, "Community.Tendering.OpportunitiesWidgetConfig.ValidationMessages.Description.requiredDescription",tempValues );
                }
	        }
            // The result is true when both fields have values, or when the context skipped both
            // failing checks.
            return result;
        }
    }

    /// <summary>
    /// OpportunitiesWidgetConfigModelValueNodeGenerated
    /// </summary>
    [Serializable]
    public abstract class OpportunitiesWidgetConfigModelValueNodeGenerated : MVCEntityModelValueNodeBase<OpportunitiesWidgetConfigModel>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public OpportunitiesWidgetConfigModelValueNodeGenerated()
            : base()
        {}

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="value"></param>
        public OpportunitiesWidgetConfigModelValueNodeGenerated(OpportunitiesWidgetConfigModel value)
            :base(value)
        {}
    }

    /// <summary>
    /// OpportunitiesWidgetConfigModelCollectionGenerated
    /// </summary>
    [Serializable]
    public abstract class OpportunitiesWidgetConfigModelCollectionGenerated : NodeBase<OpportunitiesWidgetConfigModel> 
    {
        /// <summary>
        /// Constructor
        /// </summary>
        protected OpportunitiesWidgetConfigModelCollectionGenerated()
            : base()
        {}
   }

    /// <summary>
    /// OpportunitiesWidgetConfigModelValueNodeCollectionValueNodeGenerated
    /// </summary>
    [Serializable]
    public abstract class OpportunitiesWidgetConfigModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<OpportunitiesWidgetConfigModelValueNode, OpportunitiesWidgetConfigModel>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        protected OpportunitiesWidgetConfigModelValueNodeCollectionValueNodeGenerated()
            : base()
        {}
   }
}
