/*
 * Validates a company sector item against a single rule: its Description must hold a value.
 */
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Resources;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [global::System.Serializable]
    public abstract class CompanySectorItemModelValidatorGenerated : NodeValidator<CompanySectorItemModel>
    {
        #region Validation Functions
        /// <summary>
        /// Returns true unless the context allows both the Description node and its
        /// requiredDescription rule and Description has no value. In that case it returns false and
        /// attaches an info-level message to the Description node.
        /// </summary>
        protected override bool OnValidate(CompanySectorItemModel node)
        {
            bool valid = true;

			// Validation of node.Description
			if (NodeValidationContext.ShouldValidateNode(node.Description))
			{
				// required Validation Rule verify
				if (NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription") && node.Description.HasValue == false)
				{
					valid = false;
					ValidationHelper.AddValidationErrorMessage(node.Description, ValidationMessagesTypeEnum.InfoValidation, "Fix this node.Description", null, null, null, null, null);
				}
            }
            
            return valid;
        }
        #endregion
    }
}
