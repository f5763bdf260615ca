using System;

using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.CollectionNodeExtensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Vortal.ReferenceData.Common.Models;
using Vortal.ReferenceData.MVC.Models;
using Vortal.Translator.Data.Access.Common.Models;
using Vortal.Translator.Mvc.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    #region ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModel

    // ===================================================================================
    // Model:ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModel
    // ===================================================================================

    /// <summary>
    /// ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModel.
    /// </summary>
    [Serializable]
    public partial class ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModel : ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModel"/> class.
        /// </summary>
        public ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModel() { }

    }
    #endregion

    #region ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelValueNode

    // ===================================================================================
    // Model ValueNode:ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelValueNode
    // ===================================================================================

    /// <summary>
    /// ValueNode of ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModel.
    /// </summary>
    [Serializable]
    public partial class ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelValueNode : ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelValueNodeGenerated
    {

        /// <summary>
        ///  Initializes a new instance of the ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelValueNode class with defult values.
        /// </summary>
        public ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelValueNode() : base() { }

        /// <summary>
        ///  Initializes a new instance of the ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelValueNode class with specified.
        /// </summary>
        public ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelValueNode(ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModel value) : base(value) { }
    }

    #endregion

    #region ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelCollection


    // ===================================================================================
    // Model Collection:ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelCollection
    // ===================================================================================

    /// <summary>
    /// ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModel Collection.
    /// </summary>
    [Serializable]
    public partial class ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelCollection : ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelCollectionGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelCollection"/> class.
        /// </summary>
        public ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelCollection() { }

    }
    #endregion

    #region  ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelValueNodeCollectionValueNode

    // ===================================================================================
    // Model ValueNodeCollection:ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelValueNodeCollectionValueNode
    // ===================================================================================

    /// <summary>
    /// ValueNodeCollection of ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelCollection.
    /// </summary>
    [Serializable]
    public partial class ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelValueNodeCollectionValueNode : ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        ///  Initializes a new instance of the ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelCollectionValueNode class with defult values.
        /// </summary>
        public ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelValueNodeCollectionValueNode() : base() { }
    }

    #endregion


    #region ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelValidator


    // ===================================================================================
    // Model Validator:ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModel Validator
    // ===================================================================================

    /// <summary>
    /// Model Validator.
    /// </summary>
    [Serializable]
    public partial class ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelValidator : ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelValidatorGenerated
    {
    }
    #endregion
}
