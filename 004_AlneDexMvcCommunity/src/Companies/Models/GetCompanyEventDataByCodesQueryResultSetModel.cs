/*
 * Concrete types for the company event data query result, which the abstract bases in the
 * Generated namespace are closed over: the model, its value-node wrapper, two collections and the
 * validator. None of them adds members. The base model constructor creates the validator declared
 * here, so that validator must keep a public parameterless constructor.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    #region GetCompanyEventDataByCodesQueryResultSetModel

    /// <summary>
    /// The attribute is repeated here because SerializableAttribute is not inherited from the base
    /// class.
    /// </summary>
    [Serializable]
    public class GetCompanyEventDataByCodesQueryResultSetModel :
        GetCompanyEventDataByCodesQueryResultSetModelGenerated
    {

    }

    [Serializable]
    public class GetCompanyEventDataByCodesQueryResultSetModelValueNode :
        GetCompanyEventDataByCodesQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Constructors are not inherited, so both forms are declared again and forwarded to the
        /// base.
        /// </summary>
        public GetCompanyEventDataByCodesQueryResultSetModelValueNode()
        {
        }

        public GetCompanyEventDataByCodesQueryResultSetModelValueNode(GetCompanyEventDataByCodesQueryResultSetModel 
			value) : 
            base(value)
        {
        }
    }

    [Serializable]
    public class GetCompanyEventDataByCodesQueryResultSetModelCollection :
        GetCompanyEventDataByCodesQueryResultSetModelCollectionGenerated
    {
        /// <summary>
        /// Explicit empty constructor that behaves like the default one.
        /// </summary>
        public GetCompanyEventDataByCodesQueryResultSetModelCollection()
        {

        }
    }

    [Serializable]
    public class GetCompanyEventDataByCodesQueryResultSetModelValueNodeCollectionValueNode :
        GetCompanyEventDataByCodesQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public GetCompanyEventDataByCodesQueryResultSetModelValueNodeCollectionValueNode()
        {
        }
    }

    #endregion

    #region GetCompanyEventDataByCodesQueryResultSetModelValidator

    /// <summary>
    /// Empty, so validation uses the base OnValidate, which accepts every node.
    /// </summary>
    [Serializable]
    public class GetCompanyEventDataByCodesQueryResultSetModelValidator :
        GetCompanyEventDataByCodesQueryResultSetModelValidatorGenerated
    {
        
    }

    #endregion


}
