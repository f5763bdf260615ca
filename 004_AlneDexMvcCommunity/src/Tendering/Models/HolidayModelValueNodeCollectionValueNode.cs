/*
 * Concrete collection node of HolidayModelValueNode items that adds nothing. The quick-preview
 * model uses it for its CurrentHolidayList child.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Mvc.Community.Plugins.ReferenceData.Model;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;
    using Fenlalio.Translator.Mvc.Models;
    using Fenlalio.Translator.Services.Contracts;

    [Serializable]
    public class HolidayModelValueNodeCollectionValueNode : HolidayModelValueNodeCollectionValueNodeGenerated
    {
    }
}
