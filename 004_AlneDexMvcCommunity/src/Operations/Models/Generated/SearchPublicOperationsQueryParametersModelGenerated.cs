/*
 * Holds the inputs of a public-operations search as seven child value nodes: four string nodes
 * (Address, ZipCode, Name, OwnerCompanyCode), two Int64 nodes (StartIdx, EndIdx) and an
 * order-parameter node. The constructor creates each node, registers it as a child of this model
 * and finally attaches the model's validator. IsDirty combines the base model's flag with the flag
 * of each node, so editing any single value marks the whole model dirty.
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
    public abstract class SearchPublicOperationsQueryParametersModelGenerated : MVCModelBase
    {
        #pragma warning disable 0108
        /// <summary>
        /// Each backing field sits inside a CS0108 suppression. If a base member with the same name
        /// exists, it is hidden without the usual warning and without the new keyword.
        /// </summary>
        private StringValueNode _address;
        #pragma warning restore 0108

        #pragma warning disable 0108
        private StringValueNode _zipCode;
        #pragma warning restore 0108

        #pragma warning disable 0108
        private StringValueNode _name;
        #pragma warning restore 0108

        #pragma warning disable 0108
        private StringValueNode _ownerCompanyCode;
        #pragma warning restore 0108

        #pragma warning disable 0108
        private Int64ValueNode _startIdx;
        #pragma warning restore 0108

        #pragma warning disable 0108
        private Int64ValueNode _endIdx;
        #pragma warning restore 0108

        #pragma warning disable 0108
        private SearchPublicOperationsOrderParamValueNode _orderParam;
        #pragma warning restore 0108

        /// <summary>
        /// All seven setters are protected, so only this class and its subclasses can replace a
        /// node. AddChildNode is called only in the constructor, so a node assigned later through a
        /// setter is not registered as a child here.
        /// </summary>
        public virtual StringValueNode Address
        {
            get { return _address; }
            protected set { _address = value; }
        }

        public virtual StringValueNode ZipCode
        {
            get { return _zipCode; }
            protected set { _zipCode = value; }
        }

        public virtual StringValueNode Name
        {
            get { return _name; }
            protected set { _name = value; }
        }

        public virtual StringValueNode OwnerCompanyCode
        {
            get { return _ownerCompanyCode; }
            protected set { _ownerCompanyCode = value; }
        }

        public virtual Int64ValueNode StartIdx
        {
            get { return _startIdx; }
            protected set { _startIdx = value; }
        }

        public virtual Int64ValueNode EndIdx
        {
            get { return _endIdx; }
            protected set { _endIdx = value; }
        }

        public virtual SearchPublicOperationsOrderParamValueNode OrderParam
        {
            get { return _orderParam; }
            protected set { _orderParam = value; }
        }

        /// <summary>
        /// This getter dereferences every field, so none of them may be null. The constructor
        /// ensures that, but a subclass that sets a node to null would make the getter throw
        /// NullReferenceException. Evaluation stops at the first true term, so base.IsDirty is
        /// checked first.
        /// </summary>
        public override bool IsDirty
        {
            get { return base.IsDirty ||
                _address.IsDirty ||
                _zipCode.IsDirty ||
                _name.IsDirty ||
                _ownerCompanyCode.IsDirty ||
                _startIdx.IsDirty ||
                _endIdx.IsDirty ||
                _orderParam.IsDirty; }
        }

        public SearchPublicOperationsQueryParametersModelGenerated()
        {
            // Each node is assigned through its property and passed to AddChildNode right away.
            // Children therefore register in the order Address, ZipCode, Name, OwnerCompanyCode,
            // StartIdx, EndIdx, OrderParam.
            Address = new StringValueNode();
            this.AddChildNode(Address);
            ZipCode = new StringValueNode();
            this.AddChildNode(ZipCode);
            Name = new StringValueNode();
            this.AddChildNode(Name);
            OwnerCompanyCode = new StringValueNode();
            this.AddChildNode(OwnerCompanyCode);
            StartIdx = new Int64ValueNode();
            this.AddChildNode(StartIdx);
            EndIdx = new Int64ValueNode();
            this.AddChildNode(EndIdx);
            // OrderParam uses the project's own value-node type, written with its full namespace,
            // instead of one of the library's string or Int64 nodes.
            OrderParam = new AlneDex.Mvc.Community.Operations.Models.SearchPublicOperationsOrderParamValueNode();
            this.AddChildNode(OrderParam);
            // The validator is set last, after all seven children exist. Its inherited OnValidate
            // returns true for any model.
            this.Validator = new SearchPublicOperationsQueryParametersModelValidator();
        }
    }
}
