/*
 * Names the collection value node type whose items are HolidayEditModelValueNode wrappers over
 * HolidayEditModel. It declares nothing and relies on MVCModelValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class HolidayEditModelValueNodeCollectionValueNodeGenerated:MVCModelValueNodeCollectionBase<HolidayEditModelValueNode, HolidayEditModel>
    {
    }
}
