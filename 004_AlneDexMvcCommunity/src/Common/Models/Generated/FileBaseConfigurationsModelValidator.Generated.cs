namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    using System;
    
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    /// <summary>
    /// Generated rule: the size is mandatory.
    /// </summary>
    [Serializable()]
	public abstract class FileBaseConfigurationsModelValidatorGenerated : NodeValidator<FileBaseConfigurationsModel>
	{
        #region Methods
        /// <summary>
        /// This method is invoked when validation for specified node is required by the caller. This method performs the 
        /// validation of the node and appends the result in node itself (<see cref="INode.ValidationMessages"/>).
        /// </summary>
        /// <param name="node">The node to be validated.</param>
        /// <returns><c>true</c> if node is valid according to validation definition; <c>false</c> otherwise</returns>
        protected override bool OnValidate(FileBaseConfigurationsModel node)
        {
			var isValid = true;
            
            // Runs the mandatory check only when the validation context lets both this node and
            // the named rule run.
            if (NodeValidationContext.ShouldValidateNode(node.MaxAllowedFileSizeInMegaBytes) && NodeValidationContext.ShouldValidateNodeRule(node.MaxAllowedFileSizeInMegaBytes, "MaxAllowedFileSizeInMegaBytes")) if (!node.MaxAllowedFileSizeInMegaBytes.HasValue)
            {
                isValid = false;
                // Records an IsMandatory message on the size node itself, so the error can be
                // shown next to that field.
                ValidationHelper.AddValidationErrorMessage(node.MaxAllowedFileSizeInMegaBytes,
                    ValidationMessagesTypeEnum.IsMandatory, "Fix this node.MaxAllowedFileSizeInMegaBytes");
            }
            
            return isValid;
        }
		
		#endregion
    }  
}
