/*
 * Validator that the EmailTemplateGetHtmlCodeByIdQueryParametersModel constructor creates and
 * assigns to Validator. Its OnValidate override comes from the generated base class unchanged.
 */
using System;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	/// <summary>
	/// This class is the EmailTemplateGetHtmlCodeByIdQueryParametersModelValidator entity.
	/// </summary>
    [System.Serializable]
    public class EmailTemplateGetHtmlCodeByIdQueryParametersModelValidator : Generated.EmailTemplateGetHtmlCodeByIdQueryParametersModelValidatorGenerated
    {
        #region ctor

        public EmailTemplateGetHtmlCodeByIdQueryParametersModelValidator() : base() { }
        #endregion
    }

}
