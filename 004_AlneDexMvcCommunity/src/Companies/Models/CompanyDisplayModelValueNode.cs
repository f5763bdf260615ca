/*
 * Concrete value node that holds one company display model inside a tree; both constructors
 * delegate directly to the generated base, either with no model or seeded with the given one.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanyDisplayModelValueNode : CompanyDisplayModelValueNodeGenerated
    {        
        public CompanyDisplayModelValueNode()
            : base()
        {
        }

        public CompanyDisplayModelValueNode(CompanyDisplayModel value)
            : base(value)
        {
        }
    }
}
