/*
 * Builds a tree-model entity that links a contract type to a sub-procedure type through three
 * value nodes: a string external id, a boolean free-text flag and a 64-bit parent id. The
 * constructor creates each node and registers it as a child, then attaches the validator. IsDirty
 * combines the base flag with each node's flag. Clone copies node values into a new concrete model
 * and can mark that copy as new with a fresh random id. The remaining generated bases only bind
 * the concrete model type into the library's generic node, collection and validator classes.
 */
using Crypto = Fenlalio.CommonLibrary.Common.Cryptography;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.CustomValueNodes;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class TypeOfContractToSubProcedureTypeModelGenerated : MVCEntityModelBase
    {
        private StringValueNode _typeOfContractExternalID;
        private BooleanValueNode _freeTextIsMandatory;
        private Int64ValueNode _parentId;
        
        public virtual StringValueNode TypeOfContractExternalID
        {
            get
            {
                return _typeOfContractExternalID;
            }
            protected set
            {
                _typeOfContractExternalID = value;
            }
        }
        
        public virtual BooleanValueNode FreeTextIsMandatory
        {
            get
            {
                return _freeTextIsMandatory;
            }
            protected set
            {
                _freeTextIsMandatory = value;
            }
        }
        
        public virtual Int64ValueNode ParentId
        {
            get
            {
                return _parentId;
            }
            protected set
            {
                _parentId = value;
            }
        }

        /// <summary>
        /// True when the base reports changes or any of the three nodes does; the trailing false
        /// does not change the result.
        /// </summary>
        public override bool IsDirty
        {
            get 
            {
                return base.IsDirty || 
                _typeOfContractExternalID.IsDirty || 
                _freeTextIsMandatory.IsDirty || 
                _parentId.IsDirty || 
                false ;
            }
        }

        /// <summary>
        /// Every field must be assigned here, because IsDirty reads each field directly and a null
        /// node would throw there.
        /// </summary>
        public TypeOfContractToSubProcedureTypeModelGenerated()
        {
            TypeOfContractExternalID = new StringValueNode();
            AddChildNode(TypeOfContractExternalID);
            FreeTextIsMandatory = new BooleanValueNode();
            AddChildNode(FreeTextIsMandatory);
            ParentId = new Int64ValueNode();
            AddChildNode(ParentId);
            // Assigned after the children are registered; this validator checks no field, so
            // validation of this model always succeeds.
            Validator = new TypeOfContractToSubProcedureTypeModelValidator();
        }
        
        /// <summary>
        /// Gives a copy that keeps the same Id and is not marked new.
        /// </summary>
        public override object Clone()
        {
            return this.Clone(false);
        }
        
        /// <summary>
        /// Copies only the values of each node into the nodes the clone's own constructor created,
        /// so the two models share no node objects.
        /// </summary>
        public virtual TypeOfContractToSubProcedureTypeModel Clone(bool markAsNew)
        {
            var clone = new TypeOfContractToSubProcedureTypeModel();
            clone.TypeOfContractExternalID.Value = TypeOfContractExternalID.Value;
            clone.FreeTextIsMandatory.Value = FreeTextIsMandatory.Value;
            clone.Id.Value = Id.Value;
            clone.ParentId.Value = ParentId.Value;
            
            // Id was copied above; marking as new then replaces the clone's Id node with
            // GenerateRandomId(), so the copied Id is discarded.
            if (markAsNew)
            {
                clone.MarkNew();
                clone.Id = GenerateRandomId();
            }
            
            return clone;
        }
    }

    [Serializable]
    public abstract class TypeOfContractToSubProcedureTypeModelValidatorGenerated : NodeValidator<TypeOfContractToSubProcedureTypeModel>
    {
        
        /// <summary>
        /// Returns true for any node; no rule is checked.
        /// </summary>
        protected override bool OnValidate(TypeOfContractToSubProcedureTypeModel node)
        {
            bool result = true; 
			
            return result;
        }
    }

    [Serializable]
    public abstract class TypeOfContractToSubProcedureTypeModelValueNodeGenerated : MVCEntityModelValueNodeBase<TypeOfContractToSubProcedureTypeModel>
    {
        public TypeOfContractToSubProcedureTypeModelValueNodeGenerated()
        {}

        public TypeOfContractToSubProcedureTypeModelValueNodeGenerated(TypeOfContractToSubProcedureTypeModel value) : base(value)
        {}

    }

    [Serializable]
    public abstract class TypeOfContractToSubProcedureTypeModelCollectionGenerated : NodeBase<TypeOfContractToSubProcedureTypeModel>
    {}

    [Serializable]
    public abstract class TypeOfContractToSubProcedureTypeModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<TypeOfContractToSubProcedureTypeModelValueNode, TypeOfContractToSubProcedureTypeModel>
    {}
}
