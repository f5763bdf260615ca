namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    using Generated;

    /// <summary>
    /// GetContractNoticeReceiptsQueryQueryParametersModel
    /// </summary>
    [Serializable]
    public class GetContractNoticeReceiptsQueryQueryParametersModel : GetContractNoticeReceiptsQueryQueryParametersModelGenerated
    {
        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeReceiptsQueryQueryParametersModel"/> class.
        /// </summary>
        public GetContractNoticeReceiptsQueryQueryParametersModel()
        {
        }
        #endregion Constructors
    }
    /// <summary>
    /// GetContractNoticeReceiptsQueryQueryParametersModel ValueNode
    /// </summary>
    [Serializable]
    public class GetContractNoticeReceiptsQueryQueryParametersModelValueNode : GetContractNoticeReceiptsQueryQueryParametersModelValueNodeGenerated
    {
        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeReceiptsQueryQueryParametersModelValueNode"/> class.
        /// </summary>
        public GetContractNoticeReceiptsQueryQueryParametersModelValueNode()
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeReceiptsQueryQueryParametersModelValueNode"/> class.
        /// </summary>
        /// <param name="value">The GetContractNoticeReceiptsQueryQueryParametersModel value of the value node</param>
        public GetContractNoticeReceiptsQueryQueryParametersModelValueNode(GetContractNoticeReceiptsQueryQueryParametersModel value) : 
                base(value)
        {
        }
        #endregion Constructors
    }
    
    /// <summary>
    /// GetContractNoticeReceiptsQueryQueryParametersModel collection
    /// </summary>
    [Serializable]
    public class GetContractNoticeReceiptsQueryQueryParametersModelCollection : GetContractNoticeReceiptsQueryQueryParametersModelCollectionGenerated
    {
        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeReceiptsQueryQueryParametersModelCollection"/> class.
        /// </summary>
        public GetContractNoticeReceiptsQueryQueryParametersModelCollection()
        {
        }
        #endregion Constructors
    }
    
    /// <summary>
    /// GetContractNoticeReceiptsQueryQueryParametersModelValueNode collection
    /// </summary>
    [Serializable]
    public class GetContractNoticeReceiptsQueryQueryParametersModelValueNodeCollectionValueNode : GetContractNoticeReceiptsQueryQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeReceiptsQueryQueryParametersModelValueNodeCollectionValueNode"/> class.
        /// </summary>
        public GetContractNoticeReceiptsQueryQueryParametersModelValueNodeCollectionValueNode()
        {
        }
        #endregion Constructors
    }
    
    /// <summary>
    /// GetContractNoticeReceiptsQueryQueryParametersModel Validator containing all the custom validators of the model
    /// </summary>
    [Serializable]
    public class GetContractNoticeReceiptsQueryQueryParametersModelValidator : GetContractNoticeReceiptsQueryQueryParametersModelValidatorGenerated
    {
        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeReceiptsQueryQueryParametersModelValidator"/> class.
        /// </summary>
        public GetContractNoticeReceiptsQueryQueryParametersModelValidator()
        {
        }
        #endregion Constructors
    }
}
