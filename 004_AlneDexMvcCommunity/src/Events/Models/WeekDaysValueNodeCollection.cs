using AlneDex.Services.Community.Contracts.Events;
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Extenssions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.CommunityFramework;

namespace AlneDex.Mvc.Community.Events.Models
{
    /// <summary>
    /// This class is auto generated. Do not modify.
    /// </summary>
    [Serializable]
    public class WeekDaysValueNodeCollection : PrimitiveValueNodeCollectionBase<WeekDaysValueNode, WeekDaysDataContract?>
    {
        /// <summary>
        /// Creates a new Auto Generated TreeNode Collection
        /// </summary>
        public WeekDaysValueNodeCollection() : base() { }
    }
}
