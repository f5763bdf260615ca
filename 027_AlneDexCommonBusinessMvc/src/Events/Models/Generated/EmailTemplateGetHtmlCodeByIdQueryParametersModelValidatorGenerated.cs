using System;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    /// <summary>
	/// This class is the base for the EmailTemplateGetHtmlCodeByIdQueryParametersModel entity Validator.
	/// It should not be stand-alone instantiated or modified. It implements the base logic for the 
	/// EmailTemplateGetHtmlCodeByIdQueryParametersModelValidator type generation by the Code Generator.    
	/// </summary>
    [System.Serializable]
    public abstract class EmailTemplateGetHtmlCodeByIdQueryParametersModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.CommonBusiness.Mvc.Events.Models.EmailTemplateGetHtmlCodeByIdQueryParametersModel>
    {
        /// <summary>
        /// Validate the nodes and set and return the flag indicating whether they are valid or not.
        /// </summary>
        protected override bool OnValidate(AlneDex.CommonBusiness.Mvc.Events.Models.EmailTemplateGetHtmlCodeByIdQueryParametersModel node)
        {
            // No rules are generated, so a missing Id or LanguageCode is not rejected here.
            bool result = true;

            #region node validation
            #endregion
            // Always true unless rules are added that set result to false.
            return result;
        }



    }

}
