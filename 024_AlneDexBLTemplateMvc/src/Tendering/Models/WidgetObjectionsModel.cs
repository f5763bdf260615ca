/*
 * Provides the instantiable classes over the abstract WidgetObjections bases: the model, its
 * value-node wrapper, its two collection types and its validator. Each class only forwards
 * constructor arguments, leaving the nine child nodes, IsDirty and validation to the bases. The
 * validator here is the one the model's base constructor instantiates as its last step.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models;


    [global::System.Serializable]
    public class WidgetObjectionsModel : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetObjectionsModelGenerated
    {
        /// <summary>
        /// Either argument may be null; the base stores them as given and falls back to Index or
        /// Default when they are read.
        /// </summary>
        public WidgetObjectionsModel(global::System.Nullable<global::AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetObjectionsInitActionEnum> initAction, global::System.Nullable<global::AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetObjectionsPerspectiveEnum> initPerspective) : base(initAction, initPerspective) { }
    }

    [global::System.Serializable]
    public class WidgetObjectionsModelValueNode : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetObjectionsModelValueNodeGenerated
    {
        public WidgetObjectionsModelValueNode() : base() { }
        /// <summary>
        /// Hands the given model to the base unchanged.
        /// </summary>
        public WidgetObjectionsModelValueNode(global::AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetObjectionsModel value) : base(value) { }
    }

    [global::System.Serializable]
    public class WidgetObjectionsModelCollection : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetObjectionsModelCollectionGenerated
    {
        public WidgetObjectionsModelCollection() : base() { }
    }

    [global::System.Serializable]
    public class WidgetObjectionsModelValueNodeCollectionValueNode : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetObjectionsModelValueNodeCollectionValueNodeGenerated
    {
        public WidgetObjectionsModelValueNodeCollectionValueNode() : base() { }
    }

    [global::System.Serializable]
    public class WidgetObjectionsModelValidator : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetObjectionsModelValidatorGenerated
    {
        /// <summary>
        /// Declares no override, so validation of a WidgetObjectionsModel uses the base OnValidate,
        /// which returns true.
        /// </summary>
        public WidgetObjectionsModelValidator() : base() { }
    }
}
