/*
 * Concrete classes for cancelling a procedure request before it has been published. Each class
 * derives from its generated base and only forwards constructors. Unlike the after-publish
 * variant, this model does not override required attributes and its validator adds no rules. The
 * generated OnValidate, which always returns true, therefore decides validation.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using System;

    using Generated;

    [Serializable]
    public class CancelProcedureRequestBeforePublishModel : CancelProcedureRequestBeforePublishModelGenerated
    {
        /// <summary>
        /// Passing null for initAction makes InitAction read as Index, and passing null for
        /// initPerspective makes CurrentPerspective read as Default; both defaults are applied in
        /// the generated base.
        /// </summary>
        public CancelProcedureRequestBeforePublishModel(CancelProcedureRequestBeforePublishInitActionEnum? initAction, CancelProcedureRequestBeforePublishPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }
    }

    [Serializable]
    public class CancelProcedureRequestBeforePublishModelValueNode : CancelProcedureRequestBeforePublishModelValueNodeGenerated
    {
        public CancelProcedureRequestBeforePublishModelValueNode() : base()
        {
        }

        /// <summary>
        /// Wraps an existing model so it can be placed as a node in a tree.
        /// </summary>
        public CancelProcedureRequestBeforePublishModelValueNode(CancelProcedureRequestBeforePublishModel value) : base(value)
        {
        }
    }

    [Serializable]
    public class CancelProcedureRequestBeforePublishModelCollection : CancelProcedureRequestBeforePublishModelCollectionGenerated
    {
        public CancelProcedureRequestBeforePublishModelCollection() : base()
        {
        }
    }

    [Serializable]
    public class CancelProcedureRequestBeforePublishModelValueNodeCollectionValueNode : CancelProcedureRequestBeforePublishModelValueNodeCollectionValueNodeGenerated
    {
        public CancelProcedureRequestBeforePublishModelValueNodeCollectionValueNode() : base()
        {
        }
    }

    /// <summary>
    /// No override, so validation of this model always succeeds.
    /// </summary>
    [Serializable]
    public class CancelProcedureRequestBeforePublishModelValidator : CancelProcedureRequestBeforePublishModelValidatorGenerated
    {
    }
}
