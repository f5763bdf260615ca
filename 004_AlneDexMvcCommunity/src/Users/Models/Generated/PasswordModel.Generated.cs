namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    /// <summary>
    /// Defines a validator for class <see cref="PasswordModel"/>. 
    /// </summary>
    /// <remark> 
    /// Derive from this class in order to customize model validations. 
    /// To use derived class, update model.tt template accordingly.
    /// </remark>
    [Serializable()]
    public abstract class PasswordModelValidatorGenerated : NodeValidator<PasswordModel>
    {

        /// <summary>
        /// See base for documentation.
        /// </summary>
        protected override bool OnValidate(PasswordModel node)
        {
            // No rule is checked here, so every PasswordModel passes validation; add checks in
            // PasswordModelValidator rather than in this generated file.
            bool retBool = true;

            // Always true for any node, including one with unset fields.
            return retBool;
        }

    }
    /// <summary>
    /// Defines a typed value node for class <see cref="PasswordModel"/>.
    /// </summary>
    [Serializable()]
    public abstract class PasswordModelValueNodeGenerated : MVCEntityModelValueNodeBase<PasswordModel>
    {

        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        public PasswordModelValueNodeGenerated()
        { }

        /// <summary>
        /// Creates a new instance of this class for <paramref name="value"/> value.
        /// </summary>
        public PasswordModelValueNodeGenerated(PasswordModel value)
            : base(value)
        { }
    }
    /// <summary>
    /// Defines a collection node for class <see cref="PasswordModel"/>.
    /// </summary>
    [Serializable()]
    public abstract class PasswordModelCollectionGenerated : NodeBase<PasswordModel>
    {

        #region Constructors/Destructors

        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        protected PasswordModelCollectionGenerated() { }

        #endregion

    }
    /// <summary>
    /// Defines a collection value node for class <see cref="PasswordModelValueNode"/>.
    /// </summary>
    [Serializable()]
    public abstract class PasswordModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<PasswordModelValueNode, PasswordModel>
    {

        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        protected PasswordModelValueNodeCollectionValueNodeGenerated() { }
    }
}
