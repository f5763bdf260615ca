using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Help.Models.Generated {
    /// <summary><para>This file is machine generated, and contains the code used for the validation of the attributes and properties</para>
    /// </summary>
    [Serializable]
    public abstract class HelpManagerQuickPreviewModelValidatorGenerated : NodeValidator<AlneDex.Mvc.Community.Help.Models.HelpManagerQuickPreviewModel>
    {
        /// <summary>
        /// It performs no checks and always returns true, so every quick preview model passes
        /// validation.
        /// </summary>
        protected override bool OnValidate(AlneDex.Mvc.Community.Help.Models.HelpManagerQuickPreviewModel node)
		{
			bool result = true;

            return result;
		}
    }

}
