/*
 * Represents a public-operations search result set model as seven child value nodes. These are an
 * Int64 PublicOperationId and six string nodes: PublicOperationCode, PublicOperationName,
 * OwnerName, StreetAddress, ZipCode and LocationUniqueIdentifier. The constructor creates each
 * node, registers it as a child right after creating it, and then attaches the result-set
 * validator. IsDirty reports a change when the base model or any one of the seven nodes is dirty.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Operations.Models;
using AlneDex.Mvc.Community.Operations.Controllers;

namespace AlneDex.Mvc.Community.Operations.Models.Generated
{
    [System.SerializableAttribute()]
    public abstract class SearchPublicOperationsQueryResultSetModelGenerated : MVCModelBase
    {
        #pragma warning disable 0108
        /// <summary>
        /// As in the parameters model, each field is wrapped in a CS0108 suppression. A same-named
        /// inherited member is hidden without the new keyword and without a warning.
        /// </summary>
        private Int64ValueNode _publicOperationId;
        #pragma warning restore 0108

        #pragma warning disable 0108
        private StringValueNode _publicOperationCode;
        #pragma warning restore 0108

        #pragma warning disable 0108
        private StringValueNode _publicOperationName;
        #pragma warning restore 0108

        #pragma warning disable 0108
        private StringValueNode _ownerName;
        #pragma warning restore 0108

        #pragma warning disable 0108
        private StringValueNode _streetAddress;
        #pragma warning restore 0108

        #pragma warning disable 0108
        private StringValueNode _zipCode;
        #pragma warning restore 0108

        #pragma warning disable 0108
        private StringValueNode _locationUniqueIdentifier;
        #pragma warning restore 0108

        /// <summary>
        /// The setters are protected. A node swapped in after construction is not passed to
        /// AddChildNode by this class, because registration happens only in the constructor.
        /// </summary>
        public virtual Int64ValueNode PublicOperationId
        {
            get { return _publicOperationId; }
            protected set { _publicOperationId = value; }
        }

        public virtual StringValueNode PublicOperationCode
        {
            get { return _publicOperationCode; }
            protected set { _publicOperationCode = value; }
        }

        public virtual StringValueNode PublicOperationName
        {
            get { return _publicOperationName; }
            protected set { _publicOperationName = value; }
        }

        public virtual StringValueNode OwnerName
        {
            get { return _ownerName; }
            protected set { _ownerName = value; }
        }

        public virtual StringValueNode StreetAddress
        {
            get { return _streetAddress; }
            protected set { _streetAddress = value; }
        }

        public virtual StringValueNode ZipCode
        {
            get { return _zipCode; }
            protected set { _zipCode = value; }
        }

        public virtual StringValueNode LocationUniqueIdentifier
        {
            get { return _locationUniqueIdentifier; }
            protected set { _locationUniqueIdentifier = value; }
        }

        /// <summary>
        /// Every field is dereferenced, so each must be non-null; a null node makes this getter
        /// throw NullReferenceException. The || chain short-circuits, so once base.IsDirty is true
        /// no child is checked.
        /// </summary>
        public override bool IsDirty
        {
            get { return base.IsDirty ||
                _publicOperationId.IsDirty ||
                _publicOperationCode.IsDirty ||
                _publicOperationName.IsDirty ||
                _ownerName.IsDirty ||
                _streetAddress.IsDirty ||
                _zipCode.IsDirty ||
                _locationUniqueIdentifier.IsDirty; }
        }

        public SearchPublicOperationsQueryResultSetModelGenerated()
        {
            // Each node is created and registered before the next one. The children end up in the
            // order PublicOperationId, PublicOperationCode, PublicOperationName, OwnerName,
            // StreetAddress, ZipCode, LocationUniqueIdentifier.
            PublicOperationId = new Int64ValueNode();
            this.AddChildNode(PublicOperationId);
            PublicOperationCode = new StringValueNode();
            this.AddChildNode(PublicOperationCode);
            PublicOperationName = new StringValueNode();
            this.AddChildNode(PublicOperationName);
            OwnerName = new StringValueNode();
            this.AddChildNode(OwnerName);
            StreetAddress = new StringValueNode();
            this.AddChildNode(StreetAddress);
            ZipCode = new StringValueNode();
            this.AddChildNode(ZipCode);
            LocationUniqueIdentifier = new StringValueNode();
            this.AddChildNode(LocationUniqueIdentifier);
            // The validator is attached after all children exist. The shown validator chain
            // accepts every result-set model.
            this.Validator = new SearchPublicOperationsQueryResultSetModelValidator();
        }
    }
}
