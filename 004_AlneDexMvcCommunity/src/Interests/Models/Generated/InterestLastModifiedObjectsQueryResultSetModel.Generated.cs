/*
 * Builds the result-set model as a tree node with three child value nodes: a class-name string, a
 * 64-bit id and a name string. The constructor creates each node, registers it through
 * AddChildNode and attaches the concrete validator. IsDirty combines the base flag with the flags
 * of the three children.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Interests.Models;

namespace AlneDex.Mvc.Community.Interests.Models.Generated
{
    [Serializable]
    public abstract class InterestLastModifiedObjectsQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Backing fields are written only through the protected setters, and the constructor fills
        /// all three, so IsDirty can dereference them.
        /// </summary>
        private StringValueNode _className;
        public virtual StringValueNode ClassName
        {
            get
            {
                return _className;
            }
            protected set
            {
                _className = value;
            }
        }

        private Int64ValueNode _id;
        public virtual Int64ValueNode Id
        {
            get
            {
                return _id;
            }
            protected set
            {
                _id = value;
            }
        }

        private StringValueNode _name;
        public virtual StringValueNode Name
        {
            get
            {
                return _name;
            }
            protected set
            {
                _name = value;
            }
        }

        public override bool IsDirty
        {
            get
            {
                bool isDirty = false;
                // Short-circuit evaluation checks base.IsDirty first and then each child in order.
                // It reads the fields directly, so overriding a property getter in a derived class
                // does not change this result.
                isDirty = base.IsDirty ||
                        this._className.IsDirty ||
                        this._id.IsDirty ||
                        this._name.IsDirty;
                return isDirty;
            }
        }

        /// <summary>
        /// The setters are virtual, so a derived override runs here, before the derived constructor
        /// body.
        /// </summary>
        public InterestLastModifiedObjectsQueryResultSetModelGenerated() : base()
        {
            this.ClassName = new StringValueNode();
            this.AddChildNode(this.ClassName);

            this.Id = new Int64ValueNode();
            this.AddChildNode(this.Id);

            this.Name = new StringValueNode();
            this.AddChildNode(this.Name);

            // This new expression needs the validator class to be concrete with an accessible
            // parameterless constructor. Its OnValidate below returns true.
            this.Validator = new InterestLastModifiedObjectsQueryResultSetModelValidator();
        }
    }

    [Serializable]
    public abstract class InterestLastModifiedObjectsQueryResultSetModelValidatorGenerated : NodeValidator<InterestLastModifiedObjectsQueryResultSetModel>
    {
        
        /// <param name="node"></param>
        /// <returns></returns>
        protected override bool OnValidate(InterestLastModifiedObjectsQueryResultSetModel node)
        {
            // As in the parameters validator, no field is checked, so every result-set node
            // passes.
            bool isValid = true;
            return isValid;
        }
    }
}
