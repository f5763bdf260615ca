/*
 * Holds an amendment record as an entity model with five value nodes for the buyer company id,
 * activation and expiration dates, activation state and code. The constructor creates each node,
 * registers it as a child and attaches a validator. Clone builds a new model and copies each
 * node's Value, plus the inherited Id. When asked to, it marks the copy as new and gives it a
 * random Id. IsDirty combines the base flag with each node's flag.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Fenlalio.CommonLibrary.Services.Contracts.Validation;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// (Generated) Model for displaying Amendment information on the public side
    /// </summary>
    [Serializable()]
    public abstract class PublicityAmendmentModelGenerated : MVCEntityModelBase
    {
        #region -- Properties --
        
        private Int64ValueNode _buyerCompanyId;
        public virtual Int64ValueNode BuyerCompanyId
        {
            get
            {
                return (_buyerCompanyId);
            }
            protected set
            {
                _buyerCompanyId = value;
            }
        }
        
        
        private DateTimeValueNode _activationDate;
        public virtual DateTimeValueNode ActivationDate
        {
            get
            {
                return (_activationDate);
            }
            protected set
            {
                _activationDate = value;
            }
        }
        
        
        private DateTimeValueNode _expirationDate;
        public virtual DateTimeValueNode ExpirationDate
        {
            get
            {
                return (_expirationDate);
            }
            protected set
            {
                _expirationDate = value;
            }
        }
        
        
        private BaseStateValueNode _activationState;
        public virtual BaseStateValueNode ActivationState
        {
            get
            {
                return (_activationState);
            }
            protected set
            {
                _activationState = value;
            }
        }
        
        
        private StringValueNode _code;
        public virtual StringValueNode Code
        {
            get
            {
                return (_code);
            }
            protected set
            {
                _code = value;
            }
        }
        #endregion
        #region -- Constructors --
        /// <summary>
        /// Nodes are assigned and registered in the same order that Clone copies them, and each
        /// must exist before IsDirty or Clone reads it.
        /// </summary>
        public PublicityAmendmentModelGenerated()
        {
            this.BuyerCompanyId = new Int64ValueNode();
            this.AddChildNode(this.BuyerCompanyId);
            
            this.ActivationDate = new DateTimeValueNode();
            this.AddChildNode(this.ActivationDate);
            
            this.ExpirationDate = new DateTimeValueNode();
            this.AddChildNode(this.ExpirationDate);
            
            this.ActivationState = new BaseStateValueNode();
            this.AddChildNode(this.ActivationState);
            
            this.Code = new StringValueNode();
            this.AddChildNode(this.Code);
            
            this.Validator = new Models.PublicityAmendmentModelValidator();
        }
        #endregion
        #region -- Cloning --
        /// <summary>
        /// Copies PublicityAmendmentModel instance
        /// </summary>
        /// <dllref><seealso cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.INodeCloneable.Clone()" /></dllref>
        public override object Clone()
        {
            // Delegates with markAsNew false, so the copy keeps the source Id and is not marked
            // new.
            return Clone(false);
        }

        /// <summary>
        /// <dllref><seealso cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.INodeCloneable.Clone()" /></dllref>
        /// </summary>
        /// <param name="markAsNew">
        ///   <para>
        ///     <c>true</c> if the cloned model should be marked as new; otherwise, <c>false</c>.
        ///   </para>
        /// </param>
        public virtual PublicityAmendmentModel Clone(bool markAsNew)
        {
            // The new model's constructor builds its own nodes, so the lines below copy values
            // into separate node objects rather than sharing the source's nodes.
            PublicityAmendmentModel ret = new PublicityAmendmentModel();
            
            ret.BuyerCompanyId.Value = this.BuyerCompanyId.Value;
            ret.ActivationDate.Value = this.ActivationDate.Value;
            ret.ExpirationDate.Value = this.ExpirationDate.Value;
            // Id belongs to MVCEntityModelBase; it is copied here and replaced below when
            // markAsNew is true.
            ret.Id.Value = this.Id.Value;
            ret.ActivationState.Value = this.ActivationState.Value;
            ret.Code.Value = this.Code.Value;
            
            if (markAsNew)
            {
                // Marks the copy as new and replaces the copied Id with a generated one, so the
                // copy is not tied to the source entity's Id.
                ret.MarkNew();
                ret.Id = MVCEntityModelBase.GenerateRandomId();
            }
            return ret;
        }
        #endregion
        #region -- Properties handling --
        /// <summary>
        /// Checks whether current model instance or any of the children model instances are in a dirty state.
        /// Dirty state means that model was changed after entity was loaded, or since last save
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Stops at the first dirty node; a node added to this model must also be added
                // here to count.
                return base.IsDirty || _buyerCompanyId.IsDirty || _activationDate.IsDirty || _expirationDate.IsDirty || _activationState.IsDirty || _code.IsDirty;
            }
        }
        #endregion
    }
}
