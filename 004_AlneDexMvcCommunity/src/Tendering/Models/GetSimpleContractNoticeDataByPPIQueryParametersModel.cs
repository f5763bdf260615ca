using System;

using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Represents the query parameters used when running the "GetSimpleContractNoticeDataByPPIQuery" query
    /// </summary>
    [Serializable]
    public class GetSimpleContractNoticeDataByPPIQueryParametersModel : Generated.GetSimpleContractNoticeDataByPPIQueryParametersModelGenerated
    {
        /// <summary>
        /// The base constructor creates the PPI node and attaches the validator.
        /// </summary>
        public GetSimpleContractNoticeDataByPPIQueryParametersModel() : base() { }
    }
    /// <summary>
    /// Represents a value node containing a "GetSimpleContractNoticeDataByPPIQueryParametersModel"
    /// </summary>
    [Serializable]
    public class GetSimpleContractNoticeDataByPPIQueryParametersModelValueNode : Generated.GetSimpleContractNoticeDataByPPIQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Both constructors pass straight to the base, with or without an initial parameters
        /// model.
        /// </summary>
        public GetSimpleContractNoticeDataByPPIQueryParametersModelValueNode() : base() { }
        public GetSimpleContractNoticeDataByPPIQueryParametersModelValueNode(GetSimpleContractNoticeDataByPPIQueryParametersModel value) : base(value) { }
    }
    /// <summary>
    /// Represents a collection of "GetSimpleContractNoticeDataByPPIQueryParametersModel"
    /// </summary>
    [Serializable]
    public class GetSimpleContractNoticeDataByPPIQueryParametersModelCollection : Generated.GetSimpleContractNoticeDataByPPIQueryParametersModelCollectionGenerated
    {
    }
    /// <summary>
    /// Represents a collection of "GetSimpleContractNoticeDataByPPIQueryParametersModelValueNode"
    /// </summary>
    [Serializable]
    public class GetSimpleContractNoticeDataByPPIQueryParametersModelValueNodeCollectionValueNode : Generated.GetSimpleContractNoticeDataByPPIQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }
    /// <summary>
    /// Defines validation rules for "GetSimpleContractNoticeDataByPPIQueryParametersModel"
    /// </summary>
    [Serializable]
    public class GetSimpleContractNoticeDataByPPIQueryParametersModelValidator : Generated.GetSimpleContractNoticeDataByPPIQueryParametersModelValidatorGenerated
    {
    }
}
