using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Help.Models.Generated {
    /// <summary><para>This file is machine generated, and contains the code used for the validation of the attributes and properties</para>
    /// </summary>
    [Serializable]
    public abstract class HelpManagerSearchQueryParametersModelValidatorGenerated : NodeValidator<AlneDex.Mvc.Community.Help.Models.HelpManagerSearchQueryParametersModel>
    {
        /// <summary>
        /// Always returns true, so validation never rejects search parameters.
        /// </summary>
        protected override bool OnValidate(AlneDex.Mvc.Community.Help.Models.HelpManagerSearchQueryParametersModel node)
		{
			bool result = true;

            return result;
		}
    }

}
