/*
 * Declares the abstract, serializable value node holding one CustomSettingModel, built on
 * MVCEntityModelValueNodeBase<CustomSettingModel>. CustomSettingModelValueNode derives from it and
 * forwards both constructors.
 */
using System;
using AlneDex.Mvc.Community.Common.Models.Generated;
using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.TreeModel.Validators;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    [System.Serializable]
    public abstract class CustomSettingModelValueNodeGenerated : MVCEntityModelValueNodeBase<CustomSettingModel>
    {
        /// <summary>
        /// Creates the node with no CustomSettingModel assigned.
        /// </summary>
        public CustomSettingModelValueNodeGenerated():base()
        {
        }
        /// <summary>
        /// Hands the given CustomSettingModel to the base node as its value.
        /// </summary>
        public CustomSettingModelValueNodeGenerated(CustomSettingModel value):
            base(value)
        {
        }    
    }
}
