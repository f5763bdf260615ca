/*
 * Concrete collection node of HolidayQuickPreviewModelValueNode items. It declares no members
 * beyond its abstract generated base, so it only makes that base instantiable.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;
    using System.Web;

    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;

    [Serializable]
    public class HolidayQuickPreviewModelValueNodeCollectionValueNode : HolidayQuickPreviewModelValueNodeCollectionValueNodeGenerated
    {
    }
}
