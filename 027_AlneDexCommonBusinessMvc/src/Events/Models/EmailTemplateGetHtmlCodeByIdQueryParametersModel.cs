/*
 * Concrete model with Id and LanguageCode value nodes. Construction, dirty tracking and validator
 * setup are all inherited from EmailTemplateGetHtmlCodeByIdQueryParametersModelGenerated.
 */
using System;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    /// <summary>
    /// This class is the EmailTemplateGetHtmlCodeByIdQueryParametersModel entity.
    /// </summary>
    [System.Serializable]
    public class EmailTemplateGetHtmlCodeByIdQueryParametersModel : Generated.EmailTemplateGetHtmlCodeByIdQueryParametersModelGenerated
    {
        #region ctor

        public EmailTemplateGetHtmlCodeByIdQueryParametersModel() : base() { }
        
        #endregion
    }

}
