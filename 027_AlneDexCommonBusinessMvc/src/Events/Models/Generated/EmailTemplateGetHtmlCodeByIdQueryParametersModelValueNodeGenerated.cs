using System;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    /// <summary>
    /// This class is the base for the EmailTemplateGetHtmlCodeByIdQueryParametersModelValueNode entity.
    /// It should not be stand-alone instantiated or modified. It implements the base logic for the 
    /// EmailTemplateGetHtmlCodeByIdQueryParametersModelValueNode type generation by the Code Generator.    
    /// </summary>
    [System.Serializable]
    public abstract class EmailTemplateGetHtmlCodeByIdQueryParametersModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AlneDex.CommonBusiness.Mvc.Events.Models.EmailTemplateGetHtmlCodeByIdQueryParametersModel>
    {

        #region ctor

        /// <summary>
        /// Leaves the wrapped query model to the base class.
        /// </summary>
        public EmailTemplateGetHtmlCodeByIdQueryParametersModelValueNodeGenerated() : base() { }

        /// <summary>
        /// Wraps an existing query model so it can be held as a single value in the tree.
        /// </summary>
        public EmailTemplateGetHtmlCodeByIdQueryParametersModelValueNodeGenerated(AlneDex.CommonBusiness.Mvc.Events.Models.EmailTemplateGetHtmlCodeByIdQueryParametersModel value) : base(value) { }

        #endregion
    }
}
