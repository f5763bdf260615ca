/*
 * Defines the generated base of an entity model that holds an IP string and a name string
 * alongside the Id inherited from the entity base. The constructor creates and registers both
 * child nodes, then assigns the concrete validator. Cloning copies the node values into a fresh
 * model and can mark the copy as a new entity with its own random Id. The validator flags Name and
 * IP when they lack a value, each rule gated by the validation context. The remaining abstract
 * classes supply the value-node and collection bases.
 */
using System;
using System.Collections.Generic; 
using System.ComponentModel.DataAnnotations; 
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Helpers; 
using Fenlalio.CommonLibrary.ExtensionMethods; 
 
namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class AdminIpModelGenerated : MVCEntityModelBase
    {
        #region Private Fields
            /// <summary>
            /// IsDirty dereferences both fields, so they must hold the nodes created in the
            /// constructor.
            /// </summary>
            private StringValueNode _iP;
            private StringValueNode _name;
        #endregion

        #region Constructor
        public AdminIpModelGenerated()
        {
            
            // Each property is assigned before AddChildNode reads it, so a non-null node is
            // registered.
            this.IP = new StringValueNode();
            this.AddChildNode(IP);

            this.Name = new StringValueNode();
            this.AddChildNode(Name);

            // Installed after the children, using the concrete validator subclass.
            Validator = new AdminIpModelValidator();
        }
        #endregion

        #region Clone Methods
        /// <summary>
        /// The parameterless clone keeps the source Id, so the copy represents the same entity.
        /// </summary>
        public override object Clone()
        {
            return this.Clone(false);
        }

        /// <summary>
        /// Copies values, not node objects, so later edits to the clone do not reach the source.
        /// With markAsNew true, the copy is marked new and its Id node is replaced with a freshly
        /// generated random one, which overwrites the Id copied just above.
        /// </summary>
        public virtual AdminIpModel Clone(bool markAsNew)
        {
            var model = new AdminIpModel();
            model.IP.Value = this.IP.Value;
            model.Name.Value = this.Name.Value;
            model.Id.Value = this.Id.Value;

            if (markAsNew)
            {
                model.MarkNew();
                model.Id = MVCEntityModelBase.GenerateRandomId();
            }
            return model;
        }
        #endregion

        #region Children

        /// <summary>
        /// The protected setters allow a subclass to swap nodes. Clone reads the nodes through
        /// these properties.
        /// </summary>
        public virtual StringValueNode IP
        {
            get { return _iP; }
            protected set { _iP = value; }
        }

        public virtual StringValueNode Name
        {
            get { return _name; }
            protected set { _name = value; }
        }

        #endregion

        #region Properties
        /// <summary>
        /// True when the entity base or either child node reports a change.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                    || this._iP.IsDirty 
                    || this._name.IsDirty ;
            }
        }
        #endregion
    }
     
    [Serializable]
    public abstract class AdminIpModelValidatorGenerated : NodeValidator<AdminIpModel>
    {
        /// <summary>
        /// Both rules run in a single pass with no early return, so a model missing both values
        /// collects two error messages. Name is checked before IP. Each rule fires only when the
        /// context allows that node and that named rule, and the node has no value.
        /// </summary>
        protected override bool OnValidate(AdminIpModel node)
        {
            bool valid = true;
            // The rule name "requiredName" is the key the validation context uses to enable or
            // skip this check.
            if (NodeValidationContext.ShouldValidateNode(node.Name) && NodeValidationContext.ShouldValidateNodeRule(node.Name, "requiredName") && !node.Name.HasValue)
            {
                valid = false;
                // Any format arguments carried by a format wrapper are copied into tempValues as
                // entries with an empty Name, and then passed along with the message.
                IValueWrapper<string> expr1 = new StringValueWrapper("Name is required.");
                var tempValues = new List<Object>();
                {
                    if (expr1 is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                    {
                        ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)expr1).Values.ForEach(v => tempValues.Add(new
                        {
                            Name = String.Empty,
                            Value = v.Value
                        }));
                    }
                    // The message text is passed twice, and the resource key identifies the Name
                    // rule for localized lookup.
                    ValidationHelper.AddValidationErrorMessage(node.Name, ValidationMessagesTypeEnum.Error, expr1.Value, expr1.Value, null, null, "Community.Users.AdminIp.ValidationMessages.Name.requiredName", tempValues);
                }
            }
            // Applies the same gating and handling as the Name rule, using the "requiredIP" rule
            // key and the IP resource key.
            if (NodeValidationContext.ShouldValidateNode(node.IP) && NodeValidationContext.ShouldValidateNodeRule(node.IP, "requiredIP") && !node.IP.HasValue)
            {
                valid = false;
                IValueWrapper<string> expr1 = new StringValueWrapper("IP is required.");
                var tempValues = new List<Object>();
                {
                    if (expr1 is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                    {
                        ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)expr1).Values.ForEach(v => tempValues.Add(new
                        {
                            Name = String.Empty,
                            Value = v.Value
                        }));
                    }
                    ValidationHelper.AddValidationErrorMessage(node.IP, ValidationMessagesTypeEnum.Error, expr1.Value, expr1.Value, null, null, "Community.Users.AdminIp.ValidationMessages.IP.requiredIP", tempValues);
                }
            }
            // False if at least one enabled required rule found a missing value.
            return valid;
        }
    }

    /// <summary>
    /// Value-node wrapper base for holding an AdminIp entity as a node value.
    /// </summary>
    [Serializable]
    public abstract class AdminIpModelValueNodeGenerated : MVCEntityModelValueNodeBase<AdminIpModel>
    {
        public AdminIpModelValueNodeGenerated() : base() { }
        public AdminIpModelValueNodeGenerated(AdminIpModel value) : base(value) { }
    }
     
    [Serializable]
    public abstract class AdminIpModelCollectionGenerated : NodeBase<AdminIpModel>
    {
        #region Constructor
        protected AdminIpModelCollectionGenerated() : base() { }
        #endregion
    }

    /// <summary>
    /// Collection base of wrapped AdminIp value nodes, built on the entity variant of the
    /// collection base.
    /// </summary>
    [Serializable]
    public abstract class AdminIpModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<AdminIpModelValueNode, AdminIpModel>
    {
        protected AdminIpModelValueNodeCollectionValueNodeGenerated() : base() { }
    } 
}
