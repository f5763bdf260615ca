/*
 * Supplies the concrete, serializable email-content-management types the program instantiates,
 * each a thin subclass of an abstract base in the Generated namespace. The model passes its
 * optional init action and perspective to its base. The value node wraps one model instance. The
 * collection types and the validator add nothing to their bases, so all child nodes, dirty
 * tracking and validation live in those bases.
 */
using System;

namespace AlneDex.Mvc.Community.Events.Models
{
    [Serializable]
    public class EmailContentManagementModel : AlneDex.Mvc.Community.Events.Models.Generated.EmailContentManagementModelGenerated
    {
        /// <summary>
        /// Null is accepted for either argument; reads then fall back to Index for the action and
        /// Default for the perspective.
        /// </summary>
        public EmailContentManagementModel(Nullable<EmailContentManagementInitActionEnum> initAction, Nullable<EmailContentManagementPerspectiveEnum> initPerspective) : base(initAction, initPerspective) { }
    }

    [Serializable]
    public class EmailContentManagementModelValueNode : AlneDex.Mvc.Community.Events.Models.Generated.EmailContentManagementModelValueNodeGenerated
    {
        public EmailContentManagementModelValueNode() { }
        public EmailContentManagementModelValueNode(EmailContentManagementModel value) : base(value) { }
    }

    [Serializable]
    public class EmailContentManagementModelCollection : AlneDex.Mvc.Community.Events.Models.Generated.EmailContentManagementModelCollectionGenerated
    {
        public EmailContentManagementModelCollection() { }
    }

    [Serializable]
    public class EmailContentManagementModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Events.Models.Generated.EmailContentManagementModelValueNodeCollectionValueNodeGenerated
    {
        public EmailContentManagementModelValueNodeCollectionValueNode() { }
    }

    [Serializable]
    public class EmailContentManagementModelValidator : AlneDex.Mvc.Community.Events.Models.Generated.EmailContentManagementModelValidatorGenerated
    {
        public EmailContentManagementModelValidator() { }
    }
}
