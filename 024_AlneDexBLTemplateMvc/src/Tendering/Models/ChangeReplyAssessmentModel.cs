namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using System;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

    /// <summary>
    /// Assessment Model
    /// </summary>
    [Serializable]
    public class ChangeReplyAssessmentModel : ChangeReplyAssessmentModelGenerated
    {
        /// <summary>
        /// Both arguments go straight to the generated constructor; null for either one gives Index
        /// or Default when the property is read.
        /// </summary>
        public ChangeReplyAssessmentModel(ChangeReplyAssessmentInitActionEnum? initAction, ChangeReplyAssessmentPerspectiveEnum? initPerspective) : base(initAction, initPerspective) { }

    }
    /// <summary>
    /// Concrete value node implementation to use within model hierarchy of the type ChangeReplyAssessmentModel
    /// Only used in the internal model logic. 
    /// DO NOT use if the OpenSEE (business logic) side is used.
    /// </summary>
    [Serializable]
    public class ChangeReplyAssessmentModelValueNode : ChangeReplyAssessmentModelValueNodeGenerated
    {
        /// <summary>
        /// The parameterless constructor is meant for serialization only, not for building a value
        /// node by hand.
        /// </summary>
        public ChangeReplyAssessmentModelValueNode() : base() { }

        /// <summary>
        /// This wraps an existing model as a value node, so the same model instance can sit in a
        /// tree as a child node.
        /// </summary>
        public ChangeReplyAssessmentModelValueNode(ChangeReplyAssessmentModel value) : base(value) { }
    }
    /// <summary>
    /// Concrete list of ChangeReplyAssessmentModel
    /// Only used in the internal model logic. 
    /// DO NOT use if the OpenSEE (business logic) side is used.
    /// </summary>
    [Serializable]
    public class ChangeReplyAssessmentModelCollection : ChangeReplyAssessmentModelCollectionGenerated
    {
        /// <summary>
        /// This collection holds models directly, while
        /// ChangeReplyAssessmentModelValueNodeCollectionValueNode holds them wrapped as value
        /// nodes.
        /// </summary>
        public ChangeReplyAssessmentModelCollection() : base() { }
    }

    /// <summary>
    /// Concrete list of ChangeReplyAssessmentModelValueNodes
    /// Only used in the internal model logic. 
    /// DO NOT use if the OpenSEE (business logic) side is used.
    /// </summary>
    [Serializable]
    public class ChangeReplyAssessmentModelValueNodeCollectionValueNode : ChangeReplyAssessmentModelValueNodeCollectionValueNodeGenerated
    {
        public ChangeReplyAssessmentModelValueNodeCollectionValueNode() 
            : base() { }
    }

    /// <summary>
    /// Concrete validator for ChangeReplyAssessmentModel allows specifying validation logic
    /// /!\ WARNING \!/:
    /// This is used for: Block, Warning and OK validations
    /// Please use Block validations sparingly and only when absolutely necessary/excluding/blocking!
    /// Please make sure your code adheres to performance best practices.
    /// </summary>
    [Serializable]
    public class ChangeReplyAssessmentModelValidator : ChangeReplyAssessmentModelValidatorGenerated
    {
        /// <summary>
        /// The concrete validator has no rules of its own, so every model passes until checks are
        /// added here.
        /// </summary>
        public ChangeReplyAssessmentModelValidator() : base() { }
    }


}
