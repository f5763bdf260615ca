/*
 * Concrete, serializable layer over the abstract Generated bases for the company-ids-by-codes
 * result set: a row model, a value node holding one model, a collection, a collection of value
 * nodes and a validator. Each type only forwards constructors to its base.
 */
using AlneDex.Mvc.Community.Companies.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Its base constructor creates the single Id node, registers it as a child and attaches
    /// CompanyGetCompaniesIdsByCodesQueryResultSetModelValidator.
    /// </summary>
    [Serializable]
    public class CompanyGetCompaniesIdsByCodesQueryResultSetModel : CompanyGetCompaniesIdsByCodesQueryResultSetModelGenerated
    {
        public CompanyGetCompaniesIdsByCodesQueryResultSetModel()
            : base() { }        
    }

    [Serializable]
    public class CompanyGetCompaniesIdsByCodesQueryResultSetModelValueNode : CompanyGetCompaniesIdsByCodesQueryResultSetModelValueNodeGenerated
    {
        public CompanyGetCompaniesIdsByCodesQueryResultSetModelValueNode()
            : base() { }
        
        public CompanyGetCompaniesIdsByCodesQueryResultSetModelValueNode(CompanyGetCompaniesIdsByCodesQueryResultSetModel value)
            : base(value) { }
    }

    [Serializable]
    public class CompanyGetCompaniesIdsByCodesQueryResultSetModelCollection : CompanyGetCompaniesIdsByCodesQueryResultSetModelCollectionGenerated
    {
        public CompanyGetCompaniesIdsByCodesQueryResultSetModelCollection()
            : base() { }
    }

    [Serializable]
    public class CompanyGetCompaniesIdsByCodesQueryResultSetModelValueNodeCollectionValueNode : CompanyGetCompaniesIdsByCodesQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public CompanyGetCompaniesIdsByCodesQueryResultSetModelValueNodeCollectionValueNode()
            : base() { }
    }

    /// <summary>
    /// Inherits OnValidate from its base, which returns true for every node.
    /// </summary>
    [Serializable]
    public class CompanyGetCompaniesIdsByCodesQueryResultSetModelValidator : CompanyGetCompaniesIdsByCodesQueryResultSetModelValidatorGenerated
    { }
}
