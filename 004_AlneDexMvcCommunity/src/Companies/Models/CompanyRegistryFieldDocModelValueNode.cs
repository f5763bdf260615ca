/*
 * Concrete value node holding one company registry field document model; both constructors pass
 * straight to the generated base, and the second hands it an existing model.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Runtime;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanyRegistryFieldDocModelValueNode : AlneDex.Mvc.Community.Companies.Models.Generated.CompanyRegistryFieldDocModelValueNodeGenerated
    {
        public CompanyRegistryFieldDocModelValueNode() : base() {}
        public CompanyRegistryFieldDocModelValueNode( CompanyRegistryFieldDocModel value ) : base(value) {}
        
    }
}
