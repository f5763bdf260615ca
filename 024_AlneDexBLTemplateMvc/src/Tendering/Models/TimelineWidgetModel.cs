/*
 * Declares the concrete TimelineWidget model classes. Each derives from its generated base and
 * only forwards its constructor arguments.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [Serializable]
    public class TimelineWidgetModel : BLTemplate.Mvc.Tendering.Models.Generated.TimelineWidgetModelGenerated {
        /// <summary>
        /// Both arguments are nullable and go to the generated base unchanged.
        /// </summary>
        public TimelineWidgetModel(TimelineWidgetInitActionEnum? initAction, TimelineWidgetPerspectiveEnum? initPerspective) : base(initAction, initPerspective) { 
        }

    }
    [Serializable]
    public class TimelineWidgetModelValueNode : BLTemplate.Mvc.Tendering.Models.Generated.TimelineWidgetModelValueNodeGenerated {
        public TimelineWidgetModelValueNode() : base() { }

        /// <summary>
        /// Passes an already built model to the generated base as the cached value.
        /// </summary>
        public TimelineWidgetModelValueNode(TimelineWidgetModel value)
            : base(value) { }
    }

    [Serializable]
    public class TimelineWidgetModelCollection : BLTemplate.Mvc.Tendering.Models.Generated.TimelineWidgetModelCollectionGenerated {
        public TimelineWidgetModelCollection() : base() { }
    }

    [Serializable]
    public class TimelineWidgetModelValueNodeCollectionValueNode : BLTemplate.Mvc.Tendering.Models.Generated.TimelineWidgetModelValueNodeCollectionValueNodeGenerated {
        public TimelineWidgetModelValueNodeCollectionValueNode() : base() { }
    }

    /// <summary>
    /// The concrete validator adds no rules of its own and relies on the generated validator base.
    /// </summary>
    [Serializable]
    public class TimelineWidgetModelValidator : BLTemplate.Mvc.Tendering.Models.Generated.TimelineWidgetModelValidatorGenerated {
        public TimelineWidgetModelValidator() : base() { }
    }

}
