/*
 * Concrete serializable collection value node for company display models that adds no members; all
 * behaviour is inherited from the generated base.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanyDisplayModelValueNodeCollectionValueNode : CompanyDisplayModelValueNodeCollectionValueNodeGenerated
    {        
    }
}
