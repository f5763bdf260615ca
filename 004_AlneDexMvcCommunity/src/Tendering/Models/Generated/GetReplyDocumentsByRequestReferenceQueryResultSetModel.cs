/*
 * Holds one row of the reply-documents result set as a tree model with five typed value nodes as
 * children: two strings and three Int64 values. The constructor creates each node, hands it to
 * AddChildNode and then installs the validator, so every field is set before IsDirty or validation
 * can read it. IsDirty combines the base flag with each child's flag. The wrapper types let a row
 * sit inside a value node, a node collection or a collection of value nodes.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class GetReplyDocumentsByRequestReferenceQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Each property reads and writes its backing field directly. The setter is protected, so
        /// only this type and its subclasses can replace a node, and outside code changes values
        /// through the node itself.
        /// </summary>
        virtual public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode TagId { get => _tagId; protected set => _tagId = value; }
        virtual public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TagName { get => _tagName; protected set => _tagName = value; }
        virtual public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode TagDocId { get => _tagDocId; protected set => _tagDocId = value; }
        virtual public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode DocumentId { get => _documentId; protected set => _documentId = value; }
        virtual public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Description { get => _description; protected set => _description = value; }

        /// <summary>
        /// IsDirty reads these fields rather than the properties, so they must be non-null; the
        /// constructor assigns all five.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _tagId;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _tagName;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _tagDocId;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _documentId;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _description;

        public GetReplyDocumentsByRequestReferenceQueryResultSetModelGenerated()
        {
            TagId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            AddChildNode(TagId);
            TagName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(TagName);
            TagDocId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            AddChildNode(TagDocId);
            DocumentId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            AddChildNode(DocumentId);
            Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(Description);
            // The concrete validator class adds no members, so OnValidate below decides whether
            // the row is valid.
            Validator = new GetReplyDocumentsByRequestReferenceQueryResultSetModelValidator();
        }

        /// <summary>
        /// Stops at the first true flag. If only Description changed, all six checks run and the
        /// result is true.
        /// </summary>
        public override bool IsDirty { get => base.IsDirty || _tagId.IsDirty || _tagName.IsDirty || _tagDocId.IsDirty || _documentId.IsDirty || _description.IsDirty; }
    }
    [Serializable]
    public abstract class GetReplyDocumentsByRequestReferenceQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<GetReplyDocumentsByRequestReferenceQueryResultSetModel>
    {
        /// <summary>
        /// Accepts every row: the flag starts true and no check changes it.
        /// </summary>
        protected override bool OnValidate(GetReplyDocumentsByRequestReferenceQueryResultSetModel node)
        {
            var isNodeValid = true;
            return isNodeValid;
        }
    }
    [Serializable]
    public abstract class GetReplyDocumentsByRequestReferenceQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetReplyDocumentsByRequestReferenceQueryResultSetModel>
    {
        public GetReplyDocumentsByRequestReferenceQueryResultSetModelValueNodeGenerated() { }
        /// <summary>
        /// Passes the given row to the base value node, while the parameterless constructor passes
        /// nothing.
        /// </summary>
        public GetReplyDocumentsByRequestReferenceQueryResultSetModelValueNodeGenerated(GetReplyDocumentsByRequestReferenceQueryResultSetModel value) : base(value) { }
    }
    [Serializable]
    public abstract class GetReplyDocumentsByRequestReferenceQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetReplyDocumentsByRequestReferenceQueryResultSetModel>
    {
    }
    [Serializable]
    public abstract class GetReplyDocumentsByRequestReferenceQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetReplyDocumentsByRequestReferenceQueryResultSetModelValueNode, GetReplyDocumentsByRequestReferenceQueryResultSetModel>
    {
    }
}
