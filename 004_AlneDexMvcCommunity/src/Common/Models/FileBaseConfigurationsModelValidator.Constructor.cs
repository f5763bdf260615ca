using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.ReferenceData.GlobalIds;

namespace AlneDex.Mvc.Community.Common.Models
{
    /// <summary>
    /// C#
    /// </summary>
    [Serializable]
    public class FileBaseConfigurationsModelValidator : AlneDex.Mvc.Community.Common.Models.Generated.FileBaseConfigurationsModelValidatorGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FileBaseConfigurationsModelValidator" /> class.
        /// </summary>
        public FileBaseConfigurationsModelValidator()
            :base()
        {
        }
    }
}
