/*
 * Provides the instantiable classes over the abstract WidgetNegotiationNotices bases: the model,
 * its value-node wrapper, its two collection types and its validator. Each class only forwards its
 * constructor arguments to its base, so fields, child registration, dirty tracking and validation
 * all come from those bases. The validator declared here is the one the model's base constructor
 * creates and assigns.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using AlneDex.Mvc.Community.Tendering.Models;


    [global::System.Serializable]
    public class WidgetNegotiationNoticesModel : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetNegotiationNoticesModelGenerated
    {
        /// <summary>
        /// Both nullable arguments pass straight to the base, which applies the Index and Default
        /// fallbacks when they are null.
        /// </summary>
        public WidgetNegotiationNoticesModel(global::AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetNegotiationNoticesInitActionEnum? initAction, global::AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetNegotiationNoticesPerspectiveEnum? initPerspective) : base(initAction, initPerspective) { }
    }

    [global::System.Serializable]
    public class WidgetNegotiationNoticesModelValueNode : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetNegotiationNoticesModelValueNodeGenerated
    {
        public WidgetNegotiationNoticesModelValueNode() : base() { }
        /// <summary>
        /// Passes the wrapped model to the base unchanged.
        /// </summary>
        public WidgetNegotiationNoticesModelValueNode(global::AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetNegotiationNoticesModel value) : base(value) { }
    }

    [global::System.Serializable]
    public class WidgetNegotiationNoticesModelCollection : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetNegotiationNoticesModelCollectionGenerated
    {
        public WidgetNegotiationNoticesModelCollection() : base() { }
    }

    [global::System.Serializable]
    public class WidgetNegotiationNoticesModelValueNodeCollectionValueNode : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetNegotiationNoticesModelValueNodeCollectionValueNodeGenerated
    {
        public WidgetNegotiationNoticesModelValueNodeCollectionValueNode() : base() { }
    }

    [global::System.Serializable]
    public class WidgetNegotiationNoticesModelValidator : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetNegotiationNoticesModelValidatorGenerated
    {
        /// <summary>
        /// Adds no validation of its own, so validating a WidgetNegotiationNoticesModel goes
        /// through the base OnValidate, which returns true.
        /// </summary>
        public WidgetNegotiationNoticesModelValidator() : base() { }
    }
}
