/*
 * Hand-editable validator that the generated edit model's constructor installs. OnValidate adds
 * nothing to the generated rule, so the edit model passes validation for any node.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Model Node Validator Implementation for AlneDex.Mvc.Community.SupportData.Models.SupportDataItemEditModel
    /// </summary>
    [Serializable]
    public class SupportDataItemEditModelValidator : Generated.SupportDataItemEditModelValidatorGenerated
    {
        #region Protected Methods
        /// <summary>
        /// Keeps the base result as the starting value, so checks added here can be combined with
        /// it.
        /// </summary>
        protected override bool OnValidate(SupportDataItemEditModel node)
        {
            // The generated base always yields true.
            bool toReturnValue = base.OnValidate(node);

            return toReturnValue;
        }
        #endregion
    }
}
