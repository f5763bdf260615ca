/*
 * Declares the concrete, serializable classes for the opportunities widget: the model itself, a
 * value node wrapping one model, a collection, a value-node collection and a validator. Each class
 * only forwards its constructor arguments to its generated base class.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;

    [Serializable]
    public class OpportunitiesWidgetModel : OpportunitiesWidgetModelGenerated
    {
        /// <summary>
        /// Both the init action and the init perspective are nullable and are passed unchanged to
        /// the generated base.
        /// </summary>
        public OpportunitiesWidgetModel(OpportunitiesWidgetInitActionEnum? initAction, OpportunitiesWidgetPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }
    }

    [Serializable]
    public class OpportunitiesWidgetModelValueNode : OpportunitiesWidgetModelValueNodeGenerated
    {
        public OpportunitiesWidgetModelValueNode()
            : base()
        {
        }

        /// <summary>
        /// Wraps the given model by handing it to the value-node base constructor.
        /// </summary>
        public OpportunitiesWidgetModelValueNode(OpportunitiesWidgetModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// Acts as a tree node holding OpportunitiesWidgetModel items through its NodeBase ancestor.
    /// </summary>
    [Serializable]
    public class OpportunitiesWidgetModelCollection : OpportunitiesWidgetModelCollectionGenerated
    {
        public OpportunitiesWidgetModelCollection()
            : base()
        {
        }
    }

    [Serializable]
    public class OpportunitiesWidgetModelValueNodeCollectionValueNode : OpportunitiesWidgetModelValueNodeCollectionValueNodeGenerated
    {
        public OpportunitiesWidgetModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }

    [Serializable]
    public class OpportunitiesWidgetModelValidator : OpportunitiesWidgetModelValidatorGenerated
    {
        public OpportunitiesWidgetModelValidator()
            : base()
        {
        }
    }
}
