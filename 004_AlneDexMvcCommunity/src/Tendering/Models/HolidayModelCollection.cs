/*
 * Concrete, unchanged form of the abstract holiday collection base, so it can be instantiated. All
 * of its behavior comes from HolidayModelCollectionGenerated.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;
    
    using AlneDex.Mvc.Community.Plugins.ReferenceData.Model;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;
    using Fenlalio.Translator.Mvc.Models;
    using Fenlalio.Translator.Services.Contracts;
    
    [Serializable]
    public class HolidayModelCollection : HolidayModelCollectionGenerated
    {
    }
}
