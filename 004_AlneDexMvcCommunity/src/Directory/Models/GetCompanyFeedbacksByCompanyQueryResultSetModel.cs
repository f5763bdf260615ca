/*
 * Concrete, serializable subclasses completing the generated company-feedback types: model, value
 * node, collection, collection-of-value-nodes node and validator. They add no members and the
 * constructors only forward to the base, so fields, child registration and dirty tracking all come
 * from the generated model.
 */
using System;

namespace AlneDex.Mvc.Community.Directory.Models
{
#pragma warning disable 1591
    [Serializable]
    public class GetCompanyFeedbacksByCompanyQueryResultSetModel : Generated.GetCompanyFeedbacksByCompanyQueryResultSetModelGenerated
    {
        /// <summary>
        /// Calling this runs the generated constructor, which builds and registers all eleven field
        /// nodes and sets the validator.
        /// </summary>
        public GetCompanyFeedbacksByCompanyQueryResultSetModel() : base() { }
    }
    
    [Serializable]
    public class GetCompanyFeedbacksByCompanyQueryResultSetModelValueNode : Generated.GetCompanyFeedbacksByCompanyQueryResultSetModelValueNodeGenerated
    {
        public GetCompanyFeedbacksByCompanyQueryResultSetModelValueNode() : base() {}
        
        public GetCompanyFeedbacksByCompanyQueryResultSetModelValueNode(GetCompanyFeedbacksByCompanyQueryResultSetModel value) : base(value) { }
    }
    
    [Serializable]
    public class GetCompanyFeedbacksByCompanyQueryResultSetModelCollection : Generated.GetCompanyFeedbacksByCompanyQueryResultSetModelCollectionGenerated
    {
    }
    
    [Serializable]
    public class GetCompanyFeedbacksByCompanyQueryResultSetModelValueNodeCollectionValueNode : Generated.GetCompanyFeedbacksByCompanyQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
    [Serializable]
    public class GetCompanyFeedbacksByCompanyQueryResultSetModelValidator : Generated.GetCompanyFeedbacksByCompanyQueryResultSetModelValidatorGenerated
    {
    }
#pragma warning restore 1591
}
