/*
 * Concrete types for the company group financial information query result: the model, its
 * value-node wrapper, two collections and the validator, each one deriving from a base in the
 * Generated namespace and adding no members. The base model constructor creates this validator, so
 * it needs a public parameterless constructor, which it has implicitly.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    #region GetCompanyGroupFinancialInformationQueryResultSetModel

    /// <summary>
    /// Marked again because SerializableAttribute does not pass from the base class to this one.
    /// </summary>
    [Serializable]
    public class GetCompanyGroupFinancialInformationQueryResultSetModel :
        GetCompanyGroupFinancialInformationQueryResultSetModelGenerated
    {

    }

    [Serializable]
    public class GetCompanyGroupFinancialInformationQueryResultSetModelValueNode :
        GetCompanyGroupFinancialInformationQueryResultSetModelValueNodeGenerated
    {
        public GetCompanyGroupFinancialInformationQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Constructors are not inherited, so this one restates the model-taking form and forwards
        /// the model to the base.
        /// </summary>
        public GetCompanyGroupFinancialInformationQueryResultSetModelValueNode(GetCompanyGroupFinancialInformationQueryResultSetModel 
			value) : 
            base(value)
        {
        }
    }

    [Serializable]
    public class GetCompanyGroupFinancialInformationQueryResultSetModelCollection :
        GetCompanyGroupFinancialInformationQueryResultSetModelCollectionGenerated
    {
        /// <summary>
        /// Empty constructor that behaves like the default one.
        /// </summary>
        public GetCompanyGroupFinancialInformationQueryResultSetModelCollection()
        {

        }
    }

    [Serializable]
    public class GetCompanyGroupFinancialInformationQueryResultSetModelValueNodeCollectionValueNode :
        GetCompanyGroupFinancialInformationQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public GetCompanyGroupFinancialInformationQueryResultSetModelValueNodeCollectionValueNode()
        {
        }
    }

    #endregion

    #region GetCompanyGroupFinancialInformationQueryResultSetModelValidator

    /// <summary>
    /// No override is declared, so the base OnValidate, which returns true for every node, decides
    /// validity.
    /// </summary>
    [Serializable]
    public class GetCompanyGroupFinancialInformationQueryResultSetModelValidator :
        GetCompanyGroupFinancialInformationQueryResultSetModelValidatorGenerated
    {
        
    }

    #endregion


}
