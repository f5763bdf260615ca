using System;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    /// <summary>
    /// This class is the EmailTemplateGetHtmlCodeByIdQueryParametersModelCollection entity.
    /// 
    /// Also is the node class for EmailTemplateGetHtmlCodeByIdQueryParametersModel model
    /// and is the interface for accessing the model databinded collection.
    /// This should be the only point where you do not actually have the
    /// EmailTemplateGetHtmlCodeByIdQueryParametersModel type, but a group, as defined in the class specification.
    /// </summary>
    [System.Serializable]
    public class EmailTemplateGetHtmlCodeByIdQueryParametersModelCollection : Generated.EmailTemplateGetHtmlCodeByIdQueryParametersModelCollectionGenerated
    {
        #region ctor

        /// <summary>
        /// A group of these query models bound as one node in the model tree.
        /// </summary>
        public EmailTemplateGetHtmlCodeByIdQueryParametersModelCollection() : base() { ; }

        #endregion
    }
}
