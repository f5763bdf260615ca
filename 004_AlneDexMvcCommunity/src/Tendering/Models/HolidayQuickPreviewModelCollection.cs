/*
 * Concrete, unchanged form of the abstract quick-preview collection base; it declares no members,
 * so all behavior comes from HolidayQuickPreviewModelCollectionGenerated.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;
    using System.Web;

    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;

    [Serializable]
    public class HolidayQuickPreviewModelCollection : HolidayQuickPreviewModelCollectionGenerated
    {
    }
}
