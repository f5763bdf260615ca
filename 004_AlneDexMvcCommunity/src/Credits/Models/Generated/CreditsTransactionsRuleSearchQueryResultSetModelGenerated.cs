/*
 * Generated base for one search result row about a credits transaction rule, built from seven
 * typed value nodes that hold the id, the rule event text, the transaction type, the credit type,
 * the credit count, the last-modified time and the state. The constructor creates each node,
 * registers it with AddChildNode in a fixed order and attaches the row validator, so all seven
 * properties are non-null right after construction. IsDirty merges the base flag with each node's
 * own flag, so an edit to any one field marks the whole row dirty.
 */
namespace AlneDex.Mvc.Community.Credits.Models.Generated {
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Api;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    
    [System.SerializableAttribute()]
    public abstract class CreditsTransactionsRuleSearchQueryResultSetModelGenerated : MVCModelBase {
        
        /// <summary>
        /// The backing fields are read directly by IsDirty, so a subclass overriding a virtual
        /// getter does not change which nodes the dirty check sees.
        /// </summary>
        private Int64ValueNode _id;
        
        private StringValueNode _creditTransactionRuleEvent;
        
        private global::Fenlalio.CommonLibrary.MvcBase.Common.Models.CreditsTransactionsRuleTransactionTypeValueNode _transactionType;
        
        private global::Fenlalio.CommonLibrary.MvcBase.Common.Models.CreditPackTypeValueNode _creditType;
        
        private Int32ValueNode _nrCredits;
        
        private DateTimeValueNode _lastModified;
        
        private global::Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode _state;
        
        /// <summary>
        /// Setters are protected so only the model hierarchy can replace a node; the setter does
        /// not call AddChildNode, so a node assigned later is checked by IsDirty but not registered
        /// as a child the way the constructor registers the originals.
        /// </summary>
        public virtual Int64ValueNode Id {
            get {
                return this._id;
            }
            protected set {
                this._id = value;
            }
        }
        
        public virtual StringValueNode CreditTransactionRuleEvent {
            get {
                return this._creditTransactionRuleEvent;
            }
            protected set {
                this._creditTransactionRuleEvent = value;
            }
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcBase.Common.Models.CreditsTransactionsRuleTransactionTypeValueNode TransactionType {
            get {
                return this._transactionType;
            }
            protected set {
                this._transactionType = value;
            }
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcBase.Common.Models.CreditPackTypeValueNode CreditType {
            get {
                return this._creditType;
            }
            protected set {
                this._creditType = value;
            }
        }
        
        public virtual Int32ValueNode NrCredits {
            get {
                return this._nrCredits;
            }
            protected set {
                this._nrCredits = value;
            }
        }
        
        public virtual DateTimeValueNode LastModified {
            get {
                return this._lastModified;
            }
            protected set {
                this._lastModified = value;
            }
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode State {
            get {
                return this._state;
            }
            protected set {
                this._state = value;
            }
        }
        
        /// <summary>
        /// Each field is cast to object before the null test so the comparison is a plain reference
        /// check that no overloaded operator can change, and a null node counts as clean instead of
        /// throwing. Example: if only NrCredits was edited, the base flag and the first four nodes
        /// are false, the fifth term is true and the whole expression returns true; if nothing was
        /// edited, all eight terms are false.
        /// </summary>
        public override bool IsDirty {
            get {
                return (base.IsDirty || (((System.Object)(this._id)) != null && this._id.IsDirty) 
                            || (((System.Object)(this._creditTransactionRuleEvent)) != null && this._creditTransactionRuleEvent.IsDirty) 
                            || (((System.Object)(this._transactionType)) != null && this._transactionType.IsDirty) 
                            || (((System.Object)(this._creditType)) != null && this._creditType.IsDirty) 
                            || (((System.Object)(this._nrCredits)) != null && this._nrCredits.IsDirty) 
                            || (((System.Object)(this._lastModified)) != null && this._lastModified.IsDirty) 
                            || (((System.Object)(this._state)) != null && this._state.IsDirty));
            }
        }
        
        /// <summary>
        /// Nodes are assigned through their properties and then passed to AddChildNode one by one,
        /// so the child order is Id, rule event, transaction type, credit type, credit count, last
        /// modified, state.
        /// </summary>
        public CreditsTransactionsRuleSearchQueryResultSetModelGenerated() : 
                base() {
            this.Id = new Int64ValueNode();
            this.AddChildNode(this.Id);
            this.CreditTransactionRuleEvent = new StringValueNode();
            this.AddChildNode(this.CreditTransactionRuleEvent);
            this.TransactionType = new global::Fenlalio.CommonLibrary.MvcBase.Common.Models.CreditsTransactionsRuleTransactionTypeValueNode();
            this.AddChildNode(this.TransactionType);
            this.CreditType = new global::Fenlalio.CommonLibrary.MvcBase.Common.Models.CreditPackTypeValueNode();
            this.AddChildNode(this.CreditType);
            this.NrCredits = new Int32ValueNode();
            this.AddChildNode(this.NrCredits);
            this.LastModified = new DateTimeValueNode();
            this.AddChildNode(this.LastModified);
            this.State = new global::Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
            this.AddChildNode(this.State);
            // The validator is attached last, after all seven children exist; its generated check
            // accepts any row, so a row validated through it passes.
            this.Validator = new CreditsTransactionsRuleSearchQueryResultSetModelValidator();
        }
    }
}
