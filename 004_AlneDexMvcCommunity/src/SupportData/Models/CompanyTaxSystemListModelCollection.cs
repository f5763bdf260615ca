/*
 * Takes all its behaviour from the generated collection base and declares no members of its own.
 */
using System;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class CompanyTaxSystemListModelCollection : CompanyTaxSystemListModelCollectionGenerated
    {	
    }
}
