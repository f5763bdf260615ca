using System;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    /// <summary>
    /// This class is the base for the EmailTemplateGetHtmlCodeByIdQueryParametersModel entity Collection.
    ///	It should not be stand-alone instantiated or modified. It implements the base logic for the 
    /// EmailTemplateGetHtmlCodeByIdQueryParametersModelCollection type generation by the Code Generator.
    /// </summary>
    [System.Serializable]
    public abstract class EmailTemplateGetHtmlCodeByIdQueryParametersModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.CommonBusiness.Mvc.Events.Models.EmailTemplateGetHtmlCodeByIdQueryParametersModel>
    {
        #region ctor
        /// <summary>
        /// Protected so only the concrete collection can be created.
        /// </summary>
        protected EmailTemplateGetHtmlCodeByIdQueryParametersModelCollectionGenerated() : base() { }
        #endregion
    }
}
