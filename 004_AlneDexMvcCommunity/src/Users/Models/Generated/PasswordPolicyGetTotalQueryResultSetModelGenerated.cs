/*
 * Generated base model for the password policy total result set. Its constructor creates one Int32
 * child node, Total, registers it with AddChildNode and attaches the matching validator. IsDirty
 * reports a change when the base node or Total is dirty.
 */
namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    using System;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using global::System.Collections.Specialized;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Exceptions;
    using global::AlneDex.CertificateValidator.Client;
    using global::System.Reflection;
    
    
    [System.Serializable()]
    public abstract partial class PasswordPolicyGetTotalQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        
        /// <summary>
        /// Backing field set once in the constructor. IsDirty dereferences it without a null check,
        /// so it must never be left null.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _total;
        
        public PasswordPolicyGetTotalQueryResultSetModelGenerated()
        {
            this.Total = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.Total);
            this.Validator = new global::AlneDex.Mvc.Community.Users.Models.PasswordPolicyGetTotalQueryResultSetModelValidator();
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode Total
        {
            get
            {
                return this._total;
            }
            // The protected setter only stores the node and does not call AddChildNode, so a
            // replacement node is not registered the way the constructor's node is.
            protected set
            {
                this._total = value;
            }
        }
        
        /// <summary>
        /// Indicate wheather or not this node has changes
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The || short-circuits, so Total is not read when base.IsDirty is already true.
                return (base.IsDirty || this._total.IsDirty);
            }
        }
    }
}
