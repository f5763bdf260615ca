/*
 * Declares the abstract, serializable collection value node that pairs CustomSettingModelValueNode
 * with CustomSettingModel, built on MVCEntityModelValueNodeCollectionBase.
 * CustomSettingModelValueNodeCollectionValueNode derives from it.
 */
using System;
using AlneDex.Mvc.Community.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.TreeModel.Validators;
using AlneDex.Services.Community.Contracts.Common;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    [System.Serializable]
    public abstract class CustomSettingModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CustomSettingModelValueNode, CustomSettingModel>
    {
        /// <summary>
        /// Protected, so instances exist only through derived types such as
        /// CustomSettingModelValueNodeCollectionValueNode.
        /// </summary>
        protected CustomSettingModelValueNodeCollectionValueNodeGenerated()
        {
        }
    }
}
