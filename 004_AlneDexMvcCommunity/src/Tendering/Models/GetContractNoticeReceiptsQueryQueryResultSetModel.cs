namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    using Generated;

    /// <summary>
    /// GetContractNoticeReceiptsQueryQueryResultSetModel
    /// </summary>
    [Serializable]
    public class GetContractNoticeReceiptsQueryQueryResultSetModel : GetContractNoticeReceiptsQueryQueryResultSetModelGenerated
    {
        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeReceiptsQueryQueryResultSetModel"/> class.
        /// </summary>
        public GetContractNoticeReceiptsQueryQueryResultSetModel()
        {
        }
        #endregion Constructors
    }
    /// <summary>
    /// GetContractNoticeReceiptsQueryQueryResultSetModel ValueNode
    /// </summary>
    [Serializable]
    public class GetContractNoticeReceiptsQueryQueryResultSetModelValueNode : GetContractNoticeReceiptsQueryQueryResultSetModelValueNodeGenerated
    {
        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeReceiptsQueryQueryResultSetModelValueNode"/> class.
        /// </summary>
        public GetContractNoticeReceiptsQueryQueryResultSetModelValueNode()
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeReceiptsQueryQueryResultSetModelValueNode"/> class.
        /// </summary>
        /// <param name="value">The GetContractNoticeReceiptsQueryQueryResultSetModel value of the value node</param>
        public GetContractNoticeReceiptsQueryQueryResultSetModelValueNode(GetContractNoticeReceiptsQueryQueryResultSetModel value) : 
                base(value)
        {
        }
        #endregion Constructors
    }
    
    /// <summary>
    /// GetContractNoticeReceiptsQueryQueryResultSetModel collection
    /// </summary>
    [Serializable]
    public class GetContractNoticeReceiptsQueryQueryResultSetModelCollection : GetContractNoticeReceiptsQueryQueryResultSetModelCollectionGenerated
    {
        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeReceiptsQueryQueryResultSetModelCollection"/> class.
        /// </summary>
        public GetContractNoticeReceiptsQueryQueryResultSetModelCollection()
        {
        }
        #endregion Constructors
    }
    
    /// <summary>
    /// GetContractNoticeReceiptsQueryQueryResultSetModelValueNode collection
    /// </summary>
    [Serializable]
    public class GetContractNoticeReceiptsQueryQueryResultSetModelValueNodeCollectionValueNode : GetContractNoticeReceiptsQueryQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeReceiptsQueryQueryResultSetModelValueNodeCollectionValueNode"/> class.
        /// </summary>
        public GetContractNoticeReceiptsQueryQueryResultSetModelValueNodeCollectionValueNode()
        {
        }
        #endregion Constructors
    }
    
    /// <summary>
    /// GetContractNoticeReceiptsQueryQueryResultSetModel Validator containing all the custom validators of the model
    /// </summary>
    [Serializable]
    public class GetContractNoticeReceiptsQueryQueryResultSetModelValidator : GetContractNoticeReceiptsQueryQueryResultSetModelValidatorGenerated
    {
        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeReceiptsQueryQueryResultSetModelValidator"/> class.
        /// </summary>
        public GetContractNoticeReceiptsQueryQueryResultSetModelValidator()
        {
        }
        #endregion Constructors
    }
}
