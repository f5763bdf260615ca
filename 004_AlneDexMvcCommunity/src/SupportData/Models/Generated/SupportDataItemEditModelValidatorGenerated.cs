/*
 * Generated validator base for the edit model. Its OnValidate runs no checks and reports success,
 * so any real rule must come from the derived SupportDataItemEditModelValidator, which the edit
 * model's constructor installs.
 */
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Auto Generated Node Validator for Model : AlneDex.Mvc.Community.SupportData.Models.SupportDataItemEditModel
    /// </summary>
    [Serializable]
    public abstract class SupportDataItemEditModelValidatorGenerated : NodeValidator<SupportDataItemEditModel>
    {
        #region Protected Methods
        /// <summary>
        /// Never reads the node, so the result does not depend on its contents.
        /// </summary>
        protected override bool OnValidate(SupportDataItemEditModel node)
        {
            // Starts from success, and nothing below changes it, so this returns true for every
            // call.
            bool toReturnValue = true;

            return toReturnValue;
        }
        #endregion
    }
}
