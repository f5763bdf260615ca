using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Collection of search all companies results
    ///  Generated base class for CompanySearchAllCompaniesQueryResultSetModel
    /// </summary>
    [Serializable()]
    public class CompanySearchAllCompaniesQueryResultSetModel : Generated.CompanySearchAllCompaniesQueryResultSetModelGenerated
    {    }
    
    /// <summary>
    /// ValueNode implementation for type 'CompanySearchAllCompaniesQueryResultSetModel' to be used on view models.
    /// </summary>
    [Serializable()]
    public class CompanySearchAllCompaniesQueryResultSetModelValueNode : Generated.CompanySearchAllCompaniesQueryResultSetModelValueNodeGenerated
    {
        #region Ctor
        /// <summary>
        /// The parameterless constructor leaves the node without a model value.
        /// </summary>
        public CompanySearchAllCompaniesQueryResultSetModelValueNode() : 
                base() 
        {    }

        /// <summary>
        /// This constructor wraps an existing result row in a node so it can sit in a parent
        /// model's tree.
        /// </summary>
        public CompanySearchAllCompaniesQueryResultSetModelValueNode(CompanySearchAllCompaniesQueryResultSetModel value) : base(value)
        {    }
        #endregion
    }
    
    /// <summary>
    /// Collection ValueNode implementation for type 'CompanySearchAllCompaniesQueryResultSetModel' to be used on view models.
    /// </summary>    
    [Serializable()]
    public class CompanySearchAllCompaniesQueryResultSetModelCollection : Generated.CompanySearchAllCompaniesQueryResultSetModelCollectionGenerated
    {    }

    /// <summary>
    /// ValueNode implementation for collection type 'CompanySearchAllCompaniesQueryResultSetModel' to be used on view models.
    /// </summary>
    [Serializable()]
    public class CompanySearchAllCompaniesQueryResultSetModelValueNodeCollectionValueNode : Generated.CompanySearchAllCompaniesQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {    }
}
