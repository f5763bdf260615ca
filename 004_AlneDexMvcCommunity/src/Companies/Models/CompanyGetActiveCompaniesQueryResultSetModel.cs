/*
 * Concrete, serializable layer over the abstract Generated bases for the active-companies result
 * set: the row model, a value node holding one model, a collection, a collection of value nodes
 * and a validator. Each type only forwards constructors, so its behaviour lives in the bases. The
 * base model's constructor itself creates the validator declared here, so the two layers refer to
 * each other by name.
 */
using AlneDex.Mvc.Community.Companies.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Constructing it runs the base constructor, which creates the Id, Name and Code nodes and
    /// attaches the validator.
    /// </summary>
    [Serializable]
    public class CompanyGetActiveCompaniesQueryResultSetModel : CompanyGetActiveCompaniesQueryResultSetModelGenerated
    {
        public CompanyGetActiveCompaniesQueryResultSetModel()
            : base() { }        
    }

    [Serializable]
    public class CompanyGetActiveCompaniesQueryResultSetModelValueNode : CompanyGetActiveCompaniesQueryResultSetModelValueNodeGenerated
    {
        public CompanyGetActiveCompaniesQueryResultSetModelValueNode()
            : base() { }
        
        public CompanyGetActiveCompaniesQueryResultSetModelValueNode(CompanyGetActiveCompaniesQueryResultSetModel value)
            : base(value) { }
    }

    [Serializable]
    public class CompanyGetActiveCompaniesQueryResultSetModelCollection : CompanyGetActiveCompaniesQueryResultSetModelCollectionGenerated
    {
        public CompanyGetActiveCompaniesQueryResultSetModelCollection()
            : base() { }
    }

    [Serializable]
    public class CompanyGetActiveCompaniesQueryResultSetModelValueNodeCollectionValueNode : CompanyGetActiveCompaniesQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public CompanyGetActiveCompaniesQueryResultSetModelValueNodeCollectionValueNode()
            : base() { }
    }

    [Serializable]
    public class CompanyGetActiveCompaniesQueryResultSetModelValidator : CompanyGetActiveCompaniesQueryResultSetModelValidatorGenerated
    { }
}
