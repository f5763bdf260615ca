using System;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
	/// <summary>
	/// This class is the base for the EmailTemplateGetHtmlCodeByIdQueryParametersModelValueNodeCollectionValueNodeGenerated entity.
	/// It should not be stand-alone instantiated or modified. It implements the base logic for the 
	/// EmailTemplateGetHtmlCodeByIdQueryParametersModelValueNodeCollectionValueNodeGenerated type generation by the Code Generator.    
	/// </summary>
    [System.Serializable]
    public abstract class EmailTemplateGetHtmlCodeByIdQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlneDex.CommonBusiness.Mvc.Events.Models.EmailTemplateGetHtmlCodeByIdQueryParametersModelValueNode, AlneDex.CommonBusiness.Mvc.Events.Models.EmailTemplateGetHtmlCodeByIdQueryParametersModel>
    {
        #region ctor

        /// <summary>
        /// Protected so only the concrete value node collection can be created; it pairs the value
        /// node and model types.
        /// </summary>
        protected EmailTemplateGetHtmlCodeByIdQueryParametersModelValueNodeCollectionValueNodeGenerated() : base() { }

        #endregion
    }
}
