/*
 * Concrete company type profile management types that extend the generated bases in the Generated
 * namespace without adding members. Each constructor forwards straight to its base, so all
 * behaviour comes from the generated classes.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System;
    using AlneDex.Mvc.Community.Companies.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib;

    [Serializable()]
    public class CompanyTypeProfileManagementModel : CompanyTypeProfileManagementModelGenerated
    {
        /// <summary>
        /// Either argument may be null. The generated base then reports InitAction as Index and
        /// CurrentPerspective as Default.
        /// </summary>
        public CompanyTypeProfileManagementModel(Nullable<CompanyTypeProfileManagementInitActionEnum> initAction, Nullable<CompanyTypeProfileManagementPerspectiveEnum> initPerspective) :
                base(initAction, initPerspective)
        {
        }
    }
    
    [Serializable()]
    public class CompanyTypeProfileManagementModelValueNode : CompanyTypeProfileManagementModelValueNodeGenerated
    {
        public CompanyTypeProfileManagementModelValueNode()
        {
        }
    
        /// <summary>
        /// Wraps an existing management model as a value node by handing it to the generated base.
        /// </summary>
        public CompanyTypeProfileManagementModelValueNode(CompanyTypeProfileManagementModel value) :
                base(value)
        {
        }
    }

    [Serializable()]
    public class CompanyTypeProfileManagementModelCollection : CompanyTypeProfileManagementModelCollectionGenerated
    {
        public CompanyTypeProfileManagementModelCollection()
        {

        }
    }

    [Serializable()]
    public class CompanyTypeProfileManagementModelValueNodeCollectionValueNode : CompanyTypeProfileManagementModelValueNodeCollectionValueNodeGenerated
    {
        public CompanyTypeProfileManagementModelValueNodeCollectionValueNode()
        {

        }
    }
    
    /// <summary>
    /// Inherits the generated OnValidate, which accepts every management model.
    /// </summary>
    [Serializable()]
    public class CompanyTypeProfileManagementModelValidator : CompanyTypeProfileManagementModelValidatorGenerated
    {
        
        public CompanyTypeProfileManagementModelValidator()
        {
        }
    }
}
