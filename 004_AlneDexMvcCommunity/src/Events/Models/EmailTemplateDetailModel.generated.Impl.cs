/*
 * Supplies the concrete, serializable email-template-detail types the program instantiates, each a
 * thin subclass of an abstract base in the Generated namespace. The model passes its optional init
 * action and perspective to its base, and the value node wraps one model instance. The collection
 * types and the validator add nothing to their bases, so child nodes, dirty tracking and
 * validation all live there.
 */
using System;

namespace AlneDex.Mvc.Community.Events.Models
{
    [Serializable]
    public class EmailTemplateDetailModel : AlneDex.Mvc.Community.Events.Models.Generated.EmailTemplateDetailModelGenerated
    {
        /// <summary>
        /// Null is accepted for either argument; reads then fall back to View for the action and
        /// Default for the perspective.
        /// </summary>
        public EmailTemplateDetailModel(Nullable<EmailTemplateDetailInitActionEnum> initAction, Nullable<EmailTemplateDetailPerspectiveEnum> initPerspective) : base(initAction, initPerspective) { }
    }

    [Serializable]
    public class EmailTemplateDetailModelValueNode : AlneDex.Mvc.Community.Events.Models.Generated.EmailTemplateDetailModelValueNodeGenerated
    {
        public EmailTemplateDetailModelValueNode() { }
        public EmailTemplateDetailModelValueNode(EmailTemplateDetailModel value) : base(value) { }
    }

    [Serializable]
    public class EmailTemplateDetailModelCollection : AlneDex.Mvc.Community.Events.Models.Generated.EmailTemplateDetailModelCollectionGenerated
    {
        public EmailTemplateDetailModelCollection() { }
    }

    [Serializable]
    public class EmailTemplateDetailModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Events.Models.Generated.EmailTemplateDetailModelValueNodeCollectionValueNodeGenerated
    {
        public EmailTemplateDetailModelValueNodeCollectionValueNode() { }
    }

    [Serializable]
    public class EmailTemplateDetailModelValidator : AlneDex.Mvc.Community.Events.Models.Generated.EmailTemplateDetailModelValidatorGenerated
    {
        public EmailTemplateDetailModelValidator() { }
    }
}
