/*
 * Validates a LocationModel with two required-value checks, on StreetAddress and on
 * SelectedLocationCode, each run only when its node and its named rule are enabled. A failing
 * check adds an error message to that node and makes OnValidate return false. Both checks always
 * run, so both messages can appear together.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{

    [Serializable]
    public abstract class LocationModelValidatorGenerated : NodeValidator<LocationModel>
    {
        protected override bool OnValidate(LocationModel node)
        {
            bool isValid = true;
            
			// Fails only when the node is enabled for validation, the RequiredStreetAddress rule
			// is enabled for it, and it has no value.
			if (node.StreetAddress.ShouldValidateNode() && node.StreetAddress.ShouldValidateNodeRule("RequiredStreetAddress") && !node.StreetAddress.HasValue)
            {
                isValid = false;
	            node.StreetAddress.AddValidationErrorMessage(Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Error, "Fix this node.StreetAddress");
            }	
			
			if (node.SelectedLocationCode.ShouldValidateNode() && node.SelectedLocationCode.ShouldValidateNodeRule("requiredLocation") && !node.SelectedLocationCode.HasValue)
            {
                isValid = false;
	            IValueWrapper<string> errorValue;
                errorValue = new StringValueWrapper("Location is required!");
                // tempValues gets entries only when the wrapper is a StringFormatValueWrapper,
                // each format value paired with an empty name; they are sent as messageParameters
                // with the resource key.
                List<object> tempValues = new List<object>();
                if(errorValue is StringFormatValueWrapper)
                {
                    ((StringFormatValueWrapper)errorValue).Values.ForEach(v => tempValues.Add(new { p = string.Empty, v = v.Value }));
                }
                node.SelectedLocationCode.AddValidationErrorMessage(
                    ValidationMessagesTypeEnum.Error,
                    errorValue.Value,
                    defaultMessage: errorValue.Value,
                    resourceKey: "Community.Common.Location.ValidationMessages.SelectedLocationCode.requiredLocation",
                    messageParameters: tempValues);
                
            }	
            return isValid;
        }
    }
}
