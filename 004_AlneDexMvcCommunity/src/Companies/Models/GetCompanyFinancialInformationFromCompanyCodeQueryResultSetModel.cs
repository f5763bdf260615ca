/*
 * Concrete types for the company financial information query result: the model, its value-node
 * wrapper, two collections and the validator. Each one derives from its abstract base in the
 * Generated namespace and adds no members. The validator declared here is the one the base model
 * constructor creates for every new model.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    #region GetCompanyFinancialInformationFromCompanyCodeQueryResultSetModel

    /// <summary>
    /// SerializableAttribute is not inherited, so each concrete class declares it again.
    /// </summary>
    [Serializable]
    public class GetCompanyFinancialInformationFromCompanyCodeQueryResultSetModel :
        GetCompanyFinancialInformationFromCompanyCodeQueryResultSetModelGenerated
    {

    }

    [Serializable]
    public class GetCompanyFinancialInformationFromCompanyCodeQueryResultSetModelValueNode :
        GetCompanyFinancialInformationFromCompanyCodeQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Both constructors are restated because C# does not inherit constructors. The one that
        /// takes a model passes it to the base wrapper.
        /// </summary>
        public GetCompanyFinancialInformationFromCompanyCodeQueryResultSetModelValueNode()
        {
        }

        public GetCompanyFinancialInformationFromCompanyCodeQueryResultSetModelValueNode(GetCompanyFinancialInformationFromCompanyCodeQueryResultSetModel 
			value) : 
            base(value)
        {
        }
    }

    [Serializable]
    public class GetCompanyFinancialInformationFromCompanyCodeQueryResultSetModelCollection :
        GetCompanyFinancialInformationFromCompanyCodeQueryResultSetModelCollectionGenerated
    {
        /// <summary>
        /// Explicit empty constructor, equivalent to the default.
        /// </summary>
        public GetCompanyFinancialInformationFromCompanyCodeQueryResultSetModelCollection()
        {

        }
    }

    [Serializable]
    public class GetCompanyFinancialInformationFromCompanyCodeQueryResultSetModelValueNodeCollectionValueNode :
        GetCompanyFinancialInformationFromCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public GetCompanyFinancialInformationFromCompanyCodeQueryResultSetModelValueNodeCollectionValueNode()
        {
        }
    }

    #endregion

    #region GetCompanyFinancialInformationFromCompanyCodeQueryResultSetModelValidator

    /// <summary>
    /// Adds no rules, so OnValidate from the base class applies and returns true for any model.
    /// </summary>
    [Serializable]
    public class GetCompanyFinancialInformationFromCompanyCodeQueryResultSetModelValidator :
        GetCompanyFinancialInformationFromCompanyCodeQueryResultSetModelValidatorGenerated
    {
        
    }

    #endregion


}
