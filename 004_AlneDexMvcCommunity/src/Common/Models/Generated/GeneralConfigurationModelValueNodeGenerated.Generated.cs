using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    /// <summary>
    /// C#
    /// </summary>
    [Serializable]
    public abstract class GeneralConfigurationModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<AlneDex.Mvc.Community.Common.Models.GeneralConfigurationModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralConfigurationModelValueNodeGenerated"/> class.
        /// </summary>
        public GeneralConfigurationModelValueNodeGenerated()
            :base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralConfigurationModelValueNodeGenerated"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public GeneralConfigurationModelValueNodeGenerated(AlneDex.Mvc.Community.Common.Models.GeneralConfigurationModel value)
            : base(value)
        {
        }
    }
}
