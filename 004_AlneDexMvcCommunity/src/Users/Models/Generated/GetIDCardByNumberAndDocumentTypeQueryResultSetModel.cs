/*
 * Defines the generated model for one GetIDCardByNumberAndDocumentType result row, which holds two
 * Int64ValueNode children named Id and UserIDCard. It also defines abstract bases for the matching
 * validator, value node and collection types. The model constructor creates both nodes and passes
 * each to AddChildNode. It then installs
 * GetIDCardByNumberAndDocumentTypeQueryResultSetModelValidator, a concrete class defined in the
 * non-generated model file. IsDirty combines the base flag with the flags of both children. The
 * other bases only forward to MVCModelValueNodeBase, NodeBase and MVCModelValueNodeCollectionBase,
 * so their behaviour comes from those library classes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Specialized;
using Fenlalio.CommonLibrary.MvcLib.Models;
using global::System.Linq;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class GetIDCardByNumberAndDocumentTypeQueryResultSetModelGenerated : MVCModelBase
    {
        private Int64ValueNode _id;

        private Int64ValueNode _userIDCard;
        /// <summary>
        /// The setter is protected, so only this class or a subclass can replace the node, and a
        /// node swapped in later is never passed to AddChildNode here.
        /// </summary>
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
        public virtual Int64ValueNode UserIDCard
        {
            get
            {
                return _userIDCard;
            }
            protected set
            {
                _userIDCard = value;
            }
        }
        /// <summary>
        /// The checks short-circuit from left to right. With the base clean and only UserIDCard
        /// changed, _id gives false and _userIDCard gives true. Both fields must be non-null, which
        /// holds unless a subclass sets one to null.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                || _id.IsDirty
                || _userIDCard.IsDirty;
            }
        }

        public GetIDCardByNumberAndDocumentTypeQueryResultSetModelGenerated()
        {
            // Each node is assigned before the property is read for AddChildNode, so the call gets
            // the new node and not null.
            Id = new Int64ValueNode();
            this.AddChildNode(Id);
            UserIDCard = new Int64ValueNode();
            this.AddChildNode(UserIDCard);
            Validator = new GetIDCardByNumberAndDocumentTypeQueryResultSetModelValidator();
        }
    }

    [Serializable]
    public abstract class GetIDCardByNumberAndDocumentTypeQueryResultSetModelValidatorGenerated : NodeValidator<GetIDCardByNumberAndDocumentTypeQueryResultSetModel>
    {
        /// <summary>
        /// The result starts as true and is returned unchanged, so this base accepts every node.
        /// The derived validator class adds no override.
        /// </summary>
        protected override Boolean OnValidate(GetIDCardByNumberAndDocumentTypeQueryResultSetModel node)
        {
            var result = true;
            

            return result;
        }
    }

    [Serializable]
    public abstract class GetIDCardByNumberAndDocumentTypeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetIDCardByNumberAndDocumentTypeQueryResultSetModel>
    {
        public GetIDCardByNumberAndDocumentTypeQueryResultSetModelValueNodeGenerated()
        {
        }
        public GetIDCardByNumberAndDocumentTypeQueryResultSetModelValueNodeGenerated(GetIDCardByNumberAndDocumentTypeQueryResultSetModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public abstract class GetIDCardByNumberAndDocumentTypeQueryResultSetModelCollectionGenerated : NodeBase<GetIDCardByNumberAndDocumentTypeQueryResultSetModel>
    {
    }

    [Serializable]
    public abstract class GetIDCardByNumberAndDocumentTypeQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetIDCardByNumberAndDocumentTypeQueryResultSetModelValueNode, GetIDCardByNumberAndDocumentTypeQueryResultSetModel>
    {
    }
}
