/*
 * Concrete, serializable classes over the abstract Generated bases for the
 * active-companies-by-name result set: a value node wrapping one result model, a collection, a
 * collection of value nodes and a validator. Each class adds only constructors that forward to its
 * base, so all of their behaviour comes from those bases.
 */
using AlneDex.Mvc.Community.Companies.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanyGetActiveCompaniesByNameQueryResultSetModelValueNode : CompanyGetActiveCompaniesByNameQueryResultSetModelValueNodeGenerated
    {
        public CompanyGetActiveCompaniesByNameQueryResultSetModelValueNode()
            : base() { }
        
        /// <summary>
        /// Forwards the wrapped result model to the base constructor unchanged.
        /// </summary>
        public CompanyGetActiveCompaniesByNameQueryResultSetModelValueNode(CompanyGetActiveCompaniesByNameQueryResultSetModel value)
            : base(value) { }
    }

    [Serializable]
    public class CompanyGetActiveCompaniesByNameQueryResultSetModelCollection : CompanyGetActiveCompaniesByNameQueryResultSetModelCollectionGenerated
    {
        public CompanyGetActiveCompaniesByNameQueryResultSetModelCollection()
            : base() { }
    }

    [Serializable]
    public class CompanyGetActiveCompaniesByNameQueryResultSetModelValueNodeCollectionValueNode : CompanyGetActiveCompaniesByNameQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public CompanyGetActiveCompaniesByNameQueryResultSetModelValueNodeCollectionValueNode()
            : base() { }
    }

    /// <summary>
    /// Adds nothing to its base, so any change to validation belongs in
    /// CompanyGetActiveCompaniesByNameQueryResultSetModelValidatorGenerated.
    /// </summary>
    [Serializable]
    public class CompanyGetActiveCompaniesByNameQueryResultSetModelValidator : CompanyGetActiveCompaniesByNameQueryResultSetModelValidatorGenerated
    { }
}
