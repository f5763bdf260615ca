/*
 * Runs the base validation, then adds its own checks. Each failed check attaches an error message
 * to a child node and clears the result, so one pass can report several errors. It requires a
 * non-blank first value parameter when a field name is set, at least one field, and a selected
 * page identification when an object class name is set.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.CommonBusiness.Mvc.Common.Models.Generated;
 
namespace AlneDex.CommonBusiness.Mvc.Common.Models
{
    [Serializable]
    public class ObjectContextEditModelValidator : ObjectContextEditModelValidatorGenerated
    {
        public override bool Validate(ObjectContextEditModel node)
        {
            bool isValid = base.Validate(node);

            // Only the first ValueParameters entry is checked, and the error is attached to that
            // entry's inner node.
            if (node.MetaObjectContext.Value.FieldName.HasValue && string.IsNullOrWhiteSpace(node.ValueParameters.Value[0].Value.Value.Value))
            {
                isValid = false;
                ValidationHelper.AddValidationErrorMessage(node.ValueParameters.Value[0].Value.Value, ValidationMessagesTypeEnum.Error, AlneDex.CommonBusiness.Mvc.Helpers.CommonBusinessSentences.ObjectContextMessages.RequiredFieldValue.Value);
            }

            if (!node.FieldsList.HasValue || node.FieldsList.Value.ChildNodesCount == 0)
            {
                isValid = false;
                ValidationHelper.AddValidationErrorMessage(node.ValueParameters.Value, ValidationMessagesTypeEnum.Error, AlneDex.CommonBusiness.Mvc.Helpers.CommonBusinessSentences.ObjectContextMessages.RequiredMetaUserAttribute.Value);
            }

            if (node.MetaObjectContext.Value.ObjectClassName.HasValue)
            {
                // The first selected entry returns at once with the result so far, which keeps any
                // earlier failures. Finishing the loop means no entry was selected.
                foreach (PageIdentificationModelValueNode pageIdent in node.PageIdentificationList.Value)
                {
                    if (pageIdent.Value.IsSelected.Value.Value)
                        return isValid;
                }

                isValid = false;
                ValidationHelper.AddValidationErrorMessage(node.PageIdentificationList.Value, ValidationMessagesTypeEnum.Error, AlneDex.CommonBusiness.Mvc.Helpers.CommonBusinessSentences.ObjectContextMessages.RequiredPageIdentification.Value);
            }

            return isValid;
        }
    }
}
