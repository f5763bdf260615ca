/*
 * Concrete serializable collection of company display models that adds no members, so its
 * behaviour comes entirely from the generated NodeBase-derived class.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanyDisplayModelCollection : CompanyDisplayModelCollectionGenerated
    {                      	
    }
}
