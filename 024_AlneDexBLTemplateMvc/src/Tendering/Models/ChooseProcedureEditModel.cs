namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using System;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

    /// <summary>
    /// Index model
    /// </summary>
    [Serializable]
    public class ChooseProcedureEditModel : ChooseProcedureEditModelGenerated
    {
        /// <summary>
        /// Both arguments go straight to the generated constructor, which builds all fifteen child
        /// nodes and attaches the validator.
        /// </summary>
        public ChooseProcedureEditModel(ChooseProcedureEditInitActionEnum? initAction, ChooseProcedureEditPerspectiveEnum? initPerspective) : base(initAction, initPerspective) { }

    }
    /// <summary>
    /// Concrete value node implementation to use within model hierarchy of the type ChooseProcedureEditModel
    /// Only used in the internal model logic. 
    /// DO NOT use if the OpenSEE (business logic) side is used.
    /// </summary>
    [Serializable]
    public class ChooseProcedureEditModelValueNode : ChooseProcedureEditModelValueNodeGenerated
    {
        /// <summary>
        /// The parameterless constructor is meant for serialization only, not for building a value
        /// node by hand.
        /// </summary>
        public ChooseProcedureEditModelValueNode() : base() { }

        /// <summary>
        /// This wraps an existing model so it can sit in a parent tree as a single value node.
        /// </summary>
        public ChooseProcedureEditModelValueNode(ChooseProcedureEditModel value) : base(value) { }
    }
    /// <summary>
    /// Concrete list of ChooseProcedureEditModel
    /// Only used in the internal model logic. 
    /// DO NOT use if the OpenSEE (business logic) side is used.
    /// </summary>
    [Serializable]
    public class ChooseProcedureEditModelCollection : ChooseProcedureEditModelCollectionGenerated
    {
        /// <summary>
        /// This collection holds models directly, unlike the value node collection below, which
        /// holds them wrapped as value nodes.
        /// </summary>
        public ChooseProcedureEditModelCollection() : base() { }
    }

    /// <summary>
    /// Concrete list of ChooseProcedureEditModelValueNodes
    /// Only used in the internal model logic. 
    /// DO NOT use if the OpenSEE (business logic) side is used.
    /// </summary>
    [Serializable]
    public class ChooseProcedureEditModelValueNodeCollectionValueNode : ChooseProcedureEditModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// The parameterless base constructor starts the collection empty.
        /// </summary>
        public ChooseProcedureEditModelValueNodeCollectionValueNode() 
            : base() { }
    }

    /// <summary>
    /// Concrete validator for ChooseProcedureEditModel allows specifying validation logic
    /// /!\ WARNING \!/:
    /// This is used for: Block, Warning and OK validations
    /// Please use Block validations sparingly and only when absolutely necessary/excluding/blocking!
    /// Please make sure your code adheres to performance best practices.
    /// </summary>
    [Serializable]
    public class ChooseProcedureEditModelValidator : ChooseProcedureEditModelValidatorGenerated
    {
        /// <summary>
        /// The concrete validator has no rules of its own, so every ChooseProcedureEditModel
        /// currently passes validation.
        /// </summary>
        public ChooseProcedureEditModelValidator() : base() { }
    }


}
