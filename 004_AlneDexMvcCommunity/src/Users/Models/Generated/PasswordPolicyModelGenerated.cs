/*
 * Holds one password policy as a tree of value nodes. The constructor creates a node for each of
 * the sixteen fields, registers each one with AddChildNode, and then attaches a
 * PasswordPolicyModelValidator. IsDirty reports a change when the base or any of those nodes is
 * dirty. Clone copies every value into a new PasswordPolicyModel, rebuilds the three id lists
 * entry by entry, and can mark the copy as new with a fresh Id. The setters are protected, so
 * outside callers can change node values but cannot replace the node objects.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Services.Community.Contracts.Users;

using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class PasswordPolicyModelGenerated : MVCEntityModelBase
    {
    
        /// <summary>
        /// IsDirty reads each of these fields with no null check, so a derived class that sets one
        /// to null through its protected setter makes IsDirty throw.
        /// </summary>
        private StringValueNode _name;
        private Int32ValueNode _passwordLength;
        private Int32ValueNode _passwordValidationPeriod;
        private ValidationPeriodValueNode _passwordValidationPeriodType;
        private BooleanValueNode _containLetters;
        private BooleanValueNode _containNumbers;
        private BooleanValueNode _containSpecialCharacters;
        private BooleanValueNode _defaultPolicy;
        /// <summary>
        /// The three id-list nodes hold a NodeBase&lt;Int64ValueNode&gt; as their Value. Clone
        /// builds a new one for the copy instead of assigning the same list.
        /// </summary>
        private AggregationListValueNode _marketplacesIds;
        private AggregationListValueNode _portalsIds;
        private AggregationListValueNode _companiesIds;
        private Int32ValueNode _recoveryAttemptsLimit;
        private Int32ValueNode _recoveryTimeBlocked;
        private RecoveryTimeBlockedTypeValueNode _recoveryTimeBlockedType;
        private BaseStateValueNode _activationState;
        private StringValueNode _code;
    
        /// <summary>
        /// Each property is virtual with a protected setter, so the node objects are fixed when the
        /// model is constructed and derived classes may override how they are read.
        /// </summary>
        public virtual StringValueNode Name 
        {
            get { return _name; } 
            protected set { _name = value; } 
        }
        
        public virtual Int32ValueNode PasswordLength 
        {
            get { return _passwordLength; } 
            protected set { _passwordLength = value; } 
        }
        
        public virtual Int32ValueNode PasswordValidationPeriod 
        {
            get { return _passwordValidationPeriod; } 
            protected set { _passwordValidationPeriod = value; } 
        }
        
        public virtual ValidationPeriodValueNode PasswordValidationPeriodType 
        {
            get { return _passwordValidationPeriodType; } 
            protected set { _passwordValidationPeriodType = value; } 
        }
        
        public virtual BooleanValueNode ContainLetters 
        {
            get { return _containLetters; } 
            protected set { _containLetters = value; } 
        }
        
        public virtual BooleanValueNode ContainNumbers 
        {
            get { return _containNumbers; } 
            protected set { _containNumbers = value; } 
        }
        
        public virtual BooleanValueNode ContainSpecialCharacters 
        {
            get { return _containSpecialCharacters; } 
            protected set { _containSpecialCharacters = value; } 
        }
        
        public virtual BooleanValueNode DefaultPolicy 
        {
            get { return _defaultPolicy; } 
            protected set { _defaultPolicy = value; } 
        }
        
        public virtual AggregationListValueNode MarketplacesIds 
        {
            get { return _marketplacesIds; } 
            protected set { _marketplacesIds = value; } 
        }
        
        public virtual AggregationListValueNode PortalsIds 
        {
            get { return _portalsIds; } 
            protected set { _portalsIds = value; } 
        }
        
        public virtual AggregationListValueNode CompaniesIds 
        {
            get { return _companiesIds; } 
            protected set { _companiesIds = value; } 
        }
        
        public virtual Int32ValueNode RecoveryAttemptsLimit 
        {
            get { return _recoveryAttemptsLimit; } 
            protected set { _recoveryAttemptsLimit = value; } 
        }
        
        public virtual Int32ValueNode RecoveryTimeBlocked 
        {
            get { return _recoveryTimeBlocked; } 
            protected set { _recoveryTimeBlocked = value; } 
        }
        
        public virtual RecoveryTimeBlockedTypeValueNode RecoveryTimeBlockedType 
        {
            get { return _recoveryTimeBlockedType; } 
            protected set { _recoveryTimeBlockedType = value; } 
        }
        
        public virtual BaseStateValueNode ActivationState 
        {
            get { return _activationState; } 
            protected set { _activationState = value; } 
        }
        
        public virtual StringValueNode Code 
        {
            get { return _code; } 
            protected set { _code = value; } 
        }
    
        /// <summary>
        /// The || chain stops at the first dirty node, so when Name is dirty the other nodes are
        /// not read. A field added to the model must also be added here, or changes to it go
        /// unnoticed.
        /// </summary>
        public override bool IsDirty 
        {
            get
            {
                return base.IsDirty 
                    || _name.IsDirty 
                    || _passwordLength.IsDirty 
                    || _passwordValidationPeriod.IsDirty 
                    || _passwordValidationPeriodType.IsDirty 
                    || _containLetters.IsDirty 
                    || _containNumbers.IsDirty 
                    || _containSpecialCharacters.IsDirty 
                    || _defaultPolicy.IsDirty 
                    || _marketplacesIds.IsDirty 
                    || _portalsIds.IsDirty 
                    || _companiesIds.IsDirty 
                    || _recoveryAttemptsLimit.IsDirty 
                    || _recoveryTimeBlocked.IsDirty 
                    || _recoveryTimeBlockedType.IsDirty 
                    || _activationState.IsDirty 
                    || _code.IsDirty 
                ;
            }
        }
    
        /// <summary>
        /// Each node is created and then registered as a child, in field order. Clone relies on
        /// this constructor, because assigning Value on the new model's nodes needs those nodes to
        /// exist already.
        /// </summary>
        public PasswordPolicyModelGenerated()
        {
            Name = new StringValueNode();
            AddChildNode(Name);
            PasswordLength = new Int32ValueNode();
            AddChildNode(PasswordLength);
            PasswordValidationPeriod = new Int32ValueNode();
            AddChildNode(PasswordValidationPeriod);
            PasswordValidationPeriodType = new ValidationPeriodValueNode();
            AddChildNode(PasswordValidationPeriodType);
            ContainLetters = new BooleanValueNode();
            AddChildNode(ContainLetters);
            ContainNumbers = new BooleanValueNode();
            AddChildNode(ContainNumbers);
            ContainSpecialCharacters = new BooleanValueNode();
            AddChildNode(ContainSpecialCharacters);
            DefaultPolicy = new BooleanValueNode();
            AddChildNode(DefaultPolicy);
            MarketplacesIds = new AggregationListValueNode();
            AddChildNode(MarketplacesIds);
            PortalsIds = new AggregationListValueNode();
            AddChildNode(PortalsIds);
            CompaniesIds = new AggregationListValueNode();
            AddChildNode(CompaniesIds);
            RecoveryAttemptsLimit = new Int32ValueNode();
            AddChildNode(RecoveryAttemptsLimit);
            RecoveryTimeBlocked = new Int32ValueNode();
            AddChildNode(RecoveryTimeBlocked);
            RecoveryTimeBlockedType = new RecoveryTimeBlockedTypeValueNode();
            AddChildNode(RecoveryTimeBlockedType);
            ActivationState = new BaseStateValueNode();
            AddChildNode(ActivationState);
            Code = new StringValueNode();
            AddChildNode(Code);
            // The validator is attached after all child nodes exist, so whatever it checks can
            // reach every field.
            Validator = new PasswordPolicyModelValidator();
        }

        /// <summary>
        /// The parameterless Clone keeps the same Id and does not mark the copy as new, so the copy
        /// stands for the same entity as the source.
        /// </summary>
        public override object Clone()
        {
            return this.Clone(false);
        }

        /// <summary>
        /// Only values are copied, never node objects, so later edits to the clone do not change
        /// this model. The id lists get new entry nodes for the same reason.
        /// </summary>
        public virtual PasswordPolicyModel Clone(bool markAsNew)
        {
            PasswordPolicyModel clone = new PasswordPolicyModel();
            clone.Name.Value = this.Name.Value;
            clone.PasswordLength.Value = this.PasswordLength.Value;
            clone.PasswordValidationPeriod.Value = this.PasswordValidationPeriod.Value;
            clone.PasswordValidationPeriodType.Value = this.PasswordValidationPeriodType.Value;
            clone.ContainLetters.Value = this.ContainLetters.Value;
            clone.ContainNumbers.Value = this.ContainNumbers.Value;
            clone.ContainSpecialCharacters.Value = this.ContainSpecialCharacters.Value;
            clone.DefaultPolicy.Value = this.DefaultPolicy.Value;
            // A list is copied only when it has a value and at least one entry. An empty or
            // valueless list leaves the clone's list node as its constructor made it. Example:
            // MarketplacesIds holding 5 and 9 gives the clone a new list of two new Int64ValueNode
            // entries with values 5 and 9.
            if (MarketplacesIds.HasValue && MarketplacesIds.Value.ChildNodesCount > 0)
            {
                clone.MarketplacesIds.Value = new NodeBase<Int64ValueNode>();
                foreach(var child in this.MarketplacesIds.Value)
                {
                    // A copy of each child node is added to the new list, so the two models do
                    // not share those entries.
                    clone.MarketplacesIds.Value.AddChildNode(new Int64ValueNode { Value = child.Value });
                }
            }
            // Portal ids follow the same rule: nothing is copied when the list is missing or has
            // zero entries.
            if (PortalsIds.HasValue && PortalsIds.Value.ChildNodesCount > 0)
            {
                clone.PortalsIds.Value = new NodeBase<Int64ValueNode>();
                foreach(var child in this.PortalsIds.Value)
                {
                    clone.PortalsIds.Value.AddChildNode(new Int64ValueNode { Value = child.Value });
                }
            }
            // Company ids are copied the same way, so none of the three lists is shared between
            // source and clone.
            if (CompaniesIds.HasValue && CompaniesIds.Value.ChildNodesCount > 0)
            {
                clone.CompaniesIds.Value = new NodeBase<Int64ValueNode>();
                foreach(var child in this.CompaniesIds.Value)
                {
                    clone.CompaniesIds.Value.AddChildNode(new Int64ValueNode { Value = child.Value });
                }
            }
            // The recovery settings are plain value copies, taken after the lists and before the
            // identity fields.
            clone.RecoveryAttemptsLimit.Value = this.RecoveryAttemptsLimit.Value;
            clone.RecoveryTimeBlocked.Value = this.RecoveryTimeBlocked.Value;
            clone.RecoveryTimeBlockedType.Value = this.RecoveryTimeBlockedType.Value;
            // Id lives in the base model and is the only base member copied here. For Clone(false)
            // it keeps the copy tied to the same entity.
            clone.Id.Value = this.Id.Value;
            clone.ActivationState.Value = this.ActivationState.Value;
            clone.Code.Value = this.Code.Value;
            // When markAsNew is set, the Id copied above is discarded. The clone is marked new and
            // its whole Id node is replaced with one from GenerateRandomId, so saving it creates a
            // separate entity instead of updating the source.
            if (markAsNew)
            {
                clone.MarkNew();
                clone.Id = MVCEntityModelBase.GenerateRandomId();
            }
            // The clone is returned as a PasswordPolicyModel, while the override above returns it
            // as object.
            return clone;
        }
    }
}
