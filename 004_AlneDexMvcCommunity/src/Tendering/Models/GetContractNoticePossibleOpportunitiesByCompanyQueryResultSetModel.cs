namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    using Generated;

    /// <summary>
    /// GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModel
    /// </summary>
    [Serializable]
    public class GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModel : GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModelGenerated
    {
        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModel"/> class.
        /// </summary>
        public GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModel()
        {
        }
        #endregion Constructors
    }
    /// <summary>
    /// GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModel ValueNode
    /// </summary>
    [Serializable]
    public class GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModelValueNode : GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModelValueNodeGenerated
    {
        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModelValueNode"/> class.
        /// </summary>
        public GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModelValueNode()
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModelValueNode"/> class.
        /// </summary>
        /// <param name="value">The GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModel value of the value node</param>
        public GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModelValueNode(GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModel value) : 
                base(value)
        {
        }
        #endregion Constructors
    }
    
    /// <summary>
    /// GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModel collection
    /// </summary>
    [Serializable]
    public class GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModelCollection : GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModelCollectionGenerated
    {
        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModelCollection"/> class.
        /// </summary>
        public GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModelCollection()
        {
        }
        #endregion Constructors
    }
    
    /// <summary>
    /// GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModelValueNode collection
    /// </summary>
    [Serializable]
    public class GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModelValueNodeCollectionValueNode : GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModelValueNodeCollectionValueNode"/> class.
        /// </summary>
        public GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModelValueNodeCollectionValueNode()
        {
        }
        #endregion Constructors
    }
    
    /// <summary>
    /// GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModel Validator containing all the custom validators of the model
    /// </summary>
    [Serializable]
    public class GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModelValidator : GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModelValidatorGenerated
    {
        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModelValidator"/> class.
        /// </summary>
        public GetContractNoticePossibleOpportunitiesByCompanyQueryResultSetModelValidator()
        {
        }
        #endregion Constructors
    }
}
