/*
 * Holds the single string parameter PPI for the simple contract notice query as a tree model. The
 * constructor creates the PPI node, passes it to AddChildNode and then installs the validator.
 * IsDirty reports a change in either the base model or PPI.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class GetSimpleContractNoticeDataByPPIQueryParametersModelGenerated : MVCModelBase
    {
        /// <summary>
        /// The backing field is _pPI. The protected setter lets only this hierarchy replace the
        /// node, and IsDirty follows whatever node that field holds.
        /// </summary>
        virtual public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PPI { get => _pPI; protected set => _pPI = value; }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _pPI;

        public GetSimpleContractNoticeDataByPPIQueryParametersModelGenerated()
        {
            PPI = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(PPI);
            Validator = new GetSimpleContractNoticeDataByPPIQueryParametersModelValidator();
        }

        /// <summary>
        /// Only two flags are read: the result is true if the base or PPI is dirty, and false only
        /// when both are false.
        /// </summary>
        public override bool IsDirty { get => base.IsDirty || _pPI.IsDirty; }
    }
    [Serializable]
    public abstract class GetSimpleContractNoticeDataByPPIQueryParametersModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<GetSimpleContractNoticeDataByPPIQueryParametersModel>
    {
        /// <summary>
        /// Returns true whatever PPI holds, because no check reads the node.
        /// </summary>
        protected override bool OnValidate(GetSimpleContractNoticeDataByPPIQueryParametersModel node)
        {
            var isNodeValid = true;
            return isNodeValid;
        }
    }
    [Serializable]
    public abstract class GetSimpleContractNoticeDataByPPIQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetSimpleContractNoticeDataByPPIQueryParametersModel>
    {
        public GetSimpleContractNoticeDataByPPIQueryParametersModelValueNodeGenerated() { }
        /// <summary>
        /// Hands the given parameter model to the base value node.
        /// </summary>
        public GetSimpleContractNoticeDataByPPIQueryParametersModelValueNodeGenerated(GetSimpleContractNoticeDataByPPIQueryParametersModel value) : base(value) { }
    }
    [Serializable]
    public abstract class GetSimpleContractNoticeDataByPPIQueryParametersModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetSimpleContractNoticeDataByPPIQueryParametersModel>
    {
    }
    [Serializable]
    public abstract class GetSimpleContractNoticeDataByPPIQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetSimpleContractNoticeDataByPPIQueryParametersModelValueNode, GetSimpleContractNoticeDataByPPIQueryParametersModel>
    {
    }
}
