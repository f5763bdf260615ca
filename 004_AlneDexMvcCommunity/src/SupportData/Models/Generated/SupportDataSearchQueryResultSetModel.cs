/*
 * Defines abstract bases for one row of a support-data search result and the types that wrap it.
 * The row model holds five value nodes: id, unique identifier, description, access type and type.
 * Its constructor creates each node and registers it as a child, and the row reports itself dirty
 * when its base or any of the five nodes is dirty. A matching validator accepts every row, and the
 * other classes wrap a row as a single value node, as a node collection, or as a collection of
 * such value nodes.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using AlneDex.Mvc.Community.SupportData.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract partial class SupportDataSearchQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// The constructor sets each backing field once, and IsDirty reads the fields directly, so
        /// it expects none of them to be null.
        /// </summary>
        private Int64ValueNode _id;
        private StringValueNode _uniqueIdentifier;
        private StringValueNode _description;
        private SupportDataAccessTypeValueNode _accessType;
        private SupportDataTypeValueNode _type;

        /// <summary>
        /// The protected setters only store the node and do not call AddChildNode, so a node
        /// swapped in later is not registered as a child the way the constructor's node is.
        /// </summary>
        public virtual Int64ValueNode Id
        {
            get { return _id; }
            protected set { _id = value; }
        }
        
        public virtual StringValueNode UniqueIdentifier
        {
            get { return _uniqueIdentifier; }
            protected set { _uniqueIdentifier = value; }
        }
        
        public virtual StringValueNode Description
        {
            get { return _description; }
            protected set { _description = value; }
        }
        
        public virtual SupportDataAccessTypeValueNode AccessType
        {
            get { return _accessType; }
            protected set { _accessType = value; }
        }
        
        public virtual SupportDataTypeValueNode Type
        {
            get { return _type; }
            protected set { _type = value; }
        }
        
        /// <summary>
        /// The check stops at the first dirty source, so when base.IsDirty is true no child node is
        /// consulted.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty           
                    || _id.IsDirty         
                    || _uniqueIdentifier.IsDirty         
                    || _description.IsDirty         
                    || _accessType.IsDirty         
                    || _type.IsDirty;
            }
        }

        /// <summary>
        /// Each node is created and passed to AddChildNode in field order, and the validator is
        /// attached only after all five nodes exist.
        /// </summary>
        public SupportDataSearchQueryResultSetModelGenerated()
        {
            this.Id = new Int64ValueNode();
            this.AddChildNode(this.Id);
            this.UniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.UniqueIdentifier);
            this.Description = new StringValueNode();
            this.AddChildNode(this.Description);
            this.AccessType = new SupportDataAccessTypeValueNode();
            this.AddChildNode(this.AccessType);
            this.Type = new SupportDataTypeValueNode();
            this.AddChildNode(this.Type);

            // The concrete validator is the non-abstract partner class, which derives from the
            // generated validator below and so inherits its check.
            this.Validator = new SupportDataSearchQueryResultSetModelValidator();
        }
    }

    [Serializable]
    public abstract partial class SupportDataSearchQueryResultSetModelValidatorGenerated : NodeValidator<SupportDataSearchQueryResultSetModel>
    {
        protected override bool OnValidate(SupportDataSearchQueryResultSetModel node)
        {
            // No field is checked, so this returns true for every row.
            bool isValid = true;

            return isValid;
        }
    }

    [Serializable]
    public abstract partial class SupportDataSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<SupportDataSearchQueryResultSetModel>
    {
        public SupportDataSearchQueryResultSetModelValueNodeGenerated() :base() { }
        public SupportDataSearchQueryResultSetModelValueNodeGenerated(SupportDataSearchQueryResultSetModel value) : base(value) { }
    }

    [Serializable]
    public abstract partial class SupportDataSearchQueryResultSetModelCollectionGenerated : NodeBase<SupportDataSearchQueryResultSetModel>
    {

    }

    [Serializable]
    public abstract partial class SupportDataSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SupportDataSearchQueryResultSetModelValueNode, SupportDataSearchQueryResultSetModel> { }
}
