using System;

using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    #region ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModel

    // ===================================================================================
    // Model:ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModel
    // ===================================================================================

    /// <summary>
    /// ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModel.
    /// </summary>
    [Serializable]
    public partial class ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModel : ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModel"/> class.
        /// </summary>
        public ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModel() { }

    }
    #endregion

    #region ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNode

    // ===================================================================================
    // Model ValueNode:ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNode
    // ===================================================================================

    /// <summary>
    /// ValueNode of ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModel.
    /// </summary>
    [Serializable]
    public partial class ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNode : ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNodeGenerated
    {

        /// <summary>
        ///  Initializes a new instance of the ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNode class with defult values.
        /// </summary>
        public ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNode() : base() { }

        /// <summary>
        ///  Initializes a new instance of the ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNode class with specified.
        /// </summary>
        public ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNode(ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModel value) : base(value) { }
    }

    #endregion

    #region ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelCollection


    // ===================================================================================
    // Model Collection:ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelCollection
    // ===================================================================================

    /// <summary>
    /// ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModel Collection.
    /// </summary>
    [Serializable]
    public partial class ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelCollection : ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelCollectionGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelCollection"/> class.
        /// </summary>
        public ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelCollection() { }

    }
    #endregion

    #region  ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNodeCollectionValueNode

    // ===================================================================================
    // Model ValueNodeCollection:ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNodeCollectionValueNode
    // ===================================================================================

    /// <summary>
    /// ValueNodeCollection of ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelCollection.
    /// </summary>
    [Serializable]
    public partial class ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNodeCollectionValueNode : ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        ///  Initializes a new instance of the ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelCollectionValueNode class with defult values.
        /// </summary>
        public ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNodeCollectionValueNode() : base() { }
    }

    #endregion


    #region ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValidator


    // ===================================================================================
    // Model Validator:ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModel Validator
    // ===================================================================================

    /// <summary>
    /// Model Validator.
    /// </summary>
    [Serializable]
    public partial class ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValidator : ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValidatorGenerated
    {
    }
    #endregion
}
