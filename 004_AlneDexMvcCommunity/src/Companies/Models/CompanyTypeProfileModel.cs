/*
 * Concrete company type profile entity types that extend the generated bases without adding
 * members. The entity's fields, cloning and required-field validation all come from
 * CompanyTypeProfileModelGenerated and its validator base.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System;
    using AlneDex.Mvc.Community.Companies.Models.Generated;

    [Serializable()]
    public class CompanyTypeProfileModel : CompanyTypeProfileModelGenerated
    {
    }
    
    [Serializable()]
    public class CompanyTypeProfileModelValueNode : CompanyTypeProfileModelValueNodeGenerated
    {
        public CompanyTypeProfileModelValueNode()
        {
        }
    
        public CompanyTypeProfileModelValueNode(CompanyTypeProfileModel value) :
                base(value)
        {
        }
    }
    
    [Serializable()]
    public class CompanyTypeProfileModelCollection : CompanyTypeProfileModelCollectionGenerated
    {
    }
    
    [Serializable()]
    public class CompanyTypeProfileModelValueNodeCollectionValueNode : CompanyTypeProfileModelValueNodeCollectionValueNodeGenerated
    {
    }
    
    /// <summary>
    /// Validation rules come from the generated base, which requires Reference and Name to have
    /// values.
    /// </summary>
    [Serializable()]
    public class CompanyTypeProfileModelValidator : CompanyTypeProfileModelValidatorGenerated
    {
    }
}
