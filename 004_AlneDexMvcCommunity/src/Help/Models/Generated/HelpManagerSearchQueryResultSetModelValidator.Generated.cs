using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Help.Models.Generated {
    /// <summary><para>This file is machine generated, and contains the code used for the validation of the attributes and properties</para>
    /// </summary>
    [Serializable]
    public abstract class HelpManagerSearchQueryResultSetModelValidatorGenerated : NodeValidator<AlneDex.Mvc.Community.Help.Models.HelpManagerSearchQueryResultSetModel>
    {
        /// <summary>
        /// It makes no checks, so every result set row is accepted.
        /// </summary>
        protected override bool OnValidate(AlneDex.Mvc.Community.Help.Models.HelpManagerSearchQueryResultSetModel node)
		{
			bool result = true;

            return result;
		}
    }

}
