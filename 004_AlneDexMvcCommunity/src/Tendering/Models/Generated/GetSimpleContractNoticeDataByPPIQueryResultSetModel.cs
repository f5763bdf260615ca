/*
 * Holds one row of the simple contract notice result set as a tree model of three string value
 * nodes: UniqueIdentifier, RequestUniqueIdentifier and ManagingAuthorityCompanyCode. The
 * constructor creates and adds each node, then sets the validator, so the fields IsDirty reads are
 * never null after construction. Alongside the row come a validator base, a value node wrapper and
 * a collection base.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class GetSimpleContractNoticeDataByPPIQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// All three are strings. The getter returns the backing field and the protected setter
        /// lets only this hierarchy swap a node.
        /// </summary>
        virtual public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UniqueIdentifier { get => _uniqueIdentifier; protected set => _uniqueIdentifier = value; }
        virtual public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode RequestUniqueIdentifier { get => _requestUniqueIdentifier; protected set => _requestUniqueIdentifier = value; }
        virtual public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ManagingAuthorityCompanyCode { get => _managingAuthorityCompanyCode; protected set => _managingAuthorityCompanyCode = value; }

        /// <summary>
        /// IsDirty reads these directly, and all three are assigned in the constructor.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _uniqueIdentifier;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _requestUniqueIdentifier;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _managingAuthorityCompanyCode;

        public GetSimpleContractNoticeDataByPPIQueryResultSetModelGenerated()
        {
            UniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(UniqueIdentifier);
            RequestUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(RequestUniqueIdentifier);
            ManagingAuthorityCompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(ManagingAuthorityCompanyCode);
            // The concrete validator adds no members, so the always-true OnValidate below is the
            // whole rule set.
            Validator = new GetSimpleContractNoticeDataByPPIQueryResultSetModelValidator();
        }

        /// <summary>
        /// Four flags are checked left to right until one is true. If only
        /// ManagingAuthorityCompanyCode changed, all four are read and the result is true.
        /// </summary>
        public override bool IsDirty { get => base.IsDirty || _uniqueIdentifier.IsDirty || _requestUniqueIdentifier.IsDirty || _managingAuthorityCompanyCode.IsDirty; }
    }
    [Serializable]
    public abstract class GetSimpleContractNoticeDataByPPIQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<GetSimpleContractNoticeDataByPPIQueryResultSetModel>
    {
        /// <summary>
        /// Accepts every row: the flag starts true and nothing changes it.
        /// </summary>
        protected override bool OnValidate(GetSimpleContractNoticeDataByPPIQueryResultSetModel node)
        {
            var isNodeValid = true;
            return isNodeValid;
        }
    }
    [Serializable]
    public abstract class GetSimpleContractNoticeDataByPPIQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetSimpleContractNoticeDataByPPIQueryResultSetModel>
    {
        public GetSimpleContractNoticeDataByPPIQueryResultSetModelValueNodeGenerated() { }
        public GetSimpleContractNoticeDataByPPIQueryResultSetModelValueNodeGenerated(GetSimpleContractNoticeDataByPPIQueryResultSetModel value) : base(value) { }
    }
    [Serializable]
    public abstract class GetSimpleContractNoticeDataByPPIQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetSimpleContractNoticeDataByPPIQueryResultSetModel>
    {
    }
}
