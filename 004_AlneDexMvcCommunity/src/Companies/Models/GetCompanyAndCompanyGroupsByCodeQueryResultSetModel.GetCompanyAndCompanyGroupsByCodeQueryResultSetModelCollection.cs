/*
 * Concrete classes for the company-and-groups result: a typed node collection, a value node
 * collection and the validator. Each derives from its generated abstract base and adds only a
 * parameterless constructor that defers to that base. Hand-written members belong here rather than
 * in the generated file, which is marked not to be modified.
 */
#region Using Directives

using System;
using System.Web;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#endregion

namespace AlneDex.Mvc.Community.Companies.Models {
    /// <summary>
    /// Typed node collection of company-and-groups result models, with no members beyond the
    /// generated base.
    /// </summary>
    [Serializable]
    public class GetCompanyAndCompanyGroupsByCodeQueryResultSetModelCollection : AlneDex.Mvc.Community.Companies.Models.Generated.GetCompanyAndCompanyGroupsByCodeQueryResultSetModelCollectionGenerated {
        public GetCompanyAndCompanyGroupsByCodeQueryResultSetModelCollection() : base() {

            }
    
    }

    /// <summary>
    /// Value node collection for company-and-groups value nodes. Construction is left entirely to
    /// the generated base.
    /// </summary>
    [Serializable]
    public class GetCompanyAndCompanyGroupsByCodeQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Companies.Models.Generated.GetCompanyAndCompanyGroupsByCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated {
        public GetCompanyAndCompanyGroupsByCodeQueryResultSetModelValueNodeCollectionValueNode() : base() {

            }
    
    }

    /// <summary>
    /// Inherits an OnValidate that returns true for any company-and-groups model.
    /// </summary>
    [Serializable]
    public class GetCompanyAndCompanyGroupsByCodeQueryResultSetModelValidator : AlneDex.Mvc.Community.Companies.Models.Generated.GetCompanyAndCompanyGroupsByCodeQueryResultSetModelValidatorGenerated {
        public GetCompanyAndCompanyGroupsByCodeQueryResultSetModelValidator() : base() {

            }
    
    }
}
