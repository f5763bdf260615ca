/*
 * Defines the generated validation rule for a specific legal framework item. OnValidate starts
 * from success and checks only the Description node, and only when the validation context allows
 * both that node and its "requiredDescription" rule. A Description with no value makes the result
 * false and attaches an error message to that node. SpecificLegalFrameworkItemModelValidator,
 * created in the model's constructor, derives from this class.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.EXTJS;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Global;
using Fenlalio.CommonLibrary.MvcLib.Kendo;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.LocalizedValueNodes;
using Fenlalio.CommonLibrary.MvcLib.HtmlControls;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Notifications;


using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Models;
using AlneDex.Mvc.Community.SupportData.Models;
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
    /// Other fields of the item, such as Name or BASECode, have no rules here, so they pass
    /// validation whatever their values.
    /// </summary>
    [Serializable]
	public abstract class SpecificLegalFrameworkItemModelValidatorGenerated : NodeValidator<SpecificLegalFrameworkItemModel>
    {
        #region Methods

        /// <summary>
        /// Method used for validating the node
        /// </summary>
        /// <param name="node">node to validate</param>
        /// <returns>True if the node is validated successfully</returns>
        protected override bool OnValidate(SpecificLegalFrameworkItemModel node)
        {
            // The flag starts true and is only ever set to false, so the method fails only when a
            // rule that applies finds a problem.
            bool nodesValidation = true;
            #region Descrition

            // If the context skips the node or the rule, an empty Description passes; for example,
            // when "requiredDescription" is switched off, a model with no description returns
            // true.
            if (NodeValidationContext.ShouldValidateNode(node.Description) && NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription"))
            {
                if (node.Description.HasValue == false)
                {
                    nodesValidation = false;
                    // The message is attached to the Description node itself, so it is reported
                    // against that field and not against the model as a whole.
                    ValidationHelper.AddValidationErrorMessage(node.Description, ValidationMessagesTypeEnum.Error, "Fix this node.Description");
                }
            }
            #endregion Descrition

            return nodesValidation;
        }
        #endregion

    }
}
