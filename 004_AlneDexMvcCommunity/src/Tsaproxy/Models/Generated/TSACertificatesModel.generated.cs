using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.BaseNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Events;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{		
    /// <summary>
    /// Generated abstract class for <see cref="TSACertificatesModel"/>.
    /// </summary>
    [Serializable]
    public abstract class TSACertificatesModelGenerated : MVCEntityModelBase
    {
        #region fields

        private StringValueNode _value;

        private Int64ValueNode _rFC3161TSACertificatesId;

        #endregion

        #region properties        

        /// <summary> 
        /// Gets the <see cref="StringValueNode"/> child-node. 
        /// </summary> 
        /// <value> Child-node. </value> 
        public virtual StringValueNode Value
        {
            get
            {
                return this._value;
            }
            protected set
            {
                this._value = value;
            }
        }
		
        /// <summary> 
        /// Gets the <see cref="Int64ValueNode"/> child-node. 
        /// </summary> 
        /// <value> Child-node. </value> 
        public virtual Int64ValueNode RFC3161TSACertificatesId
        {
            get
            {
                return this._rFC3161TSACertificatesId;
            }
            protected set
            {
                this._rFC3161TSACertificatesId = value;
            }
        }


        /// <summary>
        /// (non-Hidden)
        /// Gets <see cref="IsDirty"/> state. 
        /// </summary>
        /// <remarks>
        /// Indicates whether this node (value accessor) is <see cref="NodeBase.IsDirty"/>.
        /// </remarks>
        public override bool IsDirty
        {
            get
            {
                // Both child nodes always exist after construction. A change in either one makes
                // the certificate model dirty.
                return base.IsDirty || this._value.IsDirty || this._rFC3161TSACertificatesId.IsDirty;
            }
        }

        #endregion

        #region ctor

        /// <summary>
        /// Instantiates new <see cref="TSACertificatesModelGenerated"/>.
        /// </summary>
        public TSACertificatesModelGenerated()
            : base()
        {
            this.Value = new StringValueNode();
            AddChildNode(this.Value);
            // The Id node is registered through AddChildNode like the Value node, so its changes
            // count towards IsDirty and the tree.
            this.RFC3161TSACertificatesId = new Int64ValueNode();
            AddChildNode(this.RFC3161TSACertificatesId);

            // The validator is set last, after every child node exists.
            Validator = new TSACertificatesModelValidator();

        }
        #endregion

        #region operator
        /// <summary>
        /// Clone current instance.
        /// </summary>
        /// <returns>New cloned instance.</returns>
        public override object Clone()
        {
            return this.Clone(false);
        }

        /// <summary>
        /// Clone current instance.
        /// </summary>
        /// <returns>New cloned instance.</returns>
        public virtual TSACertificatesModel Clone(bool markAsNew)
        {
			// The clone gets new nodes with copied values. The Id is copied first and is replaced
			// below only when markAsNew is true.
			TSACertificatesModel clone = new TSACertificatesModel();
			clone.Value.Value = this.Value.Value;
			clone.Id.Value = this.Id.Value;
			clone.RFC3161TSACertificatesId.Value = this.RFC3161TSACertificatesId.Value;

            if (markAsNew)
            {
                clone.MarkNew();
                    // A random Id stops a clone marked as new from sharing its identity with this
                    // instance.
                    clone.Id = GenerateRandomId();
            }

            return clone;
        }

        #endregion
    }
		
    /// <summary>
    /// Validator for <see cref="TSACertificatesModel"/>.
    /// Provides validation methods for every validatable member.
    /// </summary>
    [Serializable]
    public abstract class TSACertificatesModelValidatorGenerated : NodeValidator<TSACertificatesModel>
    {
        #region overrides

        /// <summary>
        /// Method for validating node.
        /// </summary>
        /// <param name="node">Node being validated.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        protected override bool OnValidate(TSACertificatesModel node)
        {
            // Every certificate model passes this step, because no member rule is checked here.
            bool isValid = true;

            return isValid;
        }

        #endregion
    }

    /// <summary>
    /// Value node container for <see cref="TSACertificatesModel"/>.
    /// </summary>
    [Serializable]
    public abstract class TSACertificatesModelValueNodeGenerated : MVCEntityModelValueNodeBase<TSACertificatesModel>
    {
        #region ctor

        /// <summary>
        /// Instantiates new instance of <see cref="TSACertificatesModelValueNode"/>. 
        /// </summary>
        public TSACertificatesModelValueNodeGenerated()
            : base()
        {

        }

        /// <summary>
        /// Instantiates new instance of <see cref="TSACertificatesModelValueNode"/> with value.
        /// </summary> 
        /// <param name="value">Value to set in TSACertificatesModelValueNode. </param>
        public TSACertificatesModelValueNodeGenerated(TSACertificatesModel value)
            : base(value)
        {

        }

        #endregion
    }

    /// <summary>
    /// Collection class for <see cref="TSACertificatesModel"/>.
    /// Provides methods for easier access and manipulation of <see cref="TSACertificatesModel"/>.
    /// </summary>
    [Serializable]
    public abstract class TSACertificatesModelCollectionGenerated : NodeBase<TSACertificatesModel>
    { 
    }

    /// <summary>
    /// Collection class of ModelValueNode for <see cref="TSACertificatesModelValueNode"/>.
    /// </summary>
    [Serializable]
    public abstract class TSACertificatesModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<TSACertificatesModelValueNode, TSACertificatesModel>
    { 
    }
}
