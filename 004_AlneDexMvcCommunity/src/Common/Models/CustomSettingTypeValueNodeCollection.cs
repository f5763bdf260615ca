/*
 * Holds a list of CustomSettingTypeValueNode items whose values are nullable
 * CustomSettingTypeDataContract; all behaviour comes from PrimitiveValueNodeCollectionBase, and
 * only a parameterless constructor is added.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Common.Models
{
    [Serializable]
    public class CustomSettingTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<CustomSettingTypeValueNode, CustomSettingTypeDataContract?>
    {
        public CustomSettingTypeValueNodeCollection()
            : base()
        {
        }
    }
}
