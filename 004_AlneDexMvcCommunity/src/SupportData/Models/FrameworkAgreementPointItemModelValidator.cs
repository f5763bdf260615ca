using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Querying;
using Fenlalio.CommonLibrary.SAF;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// Represents the validator for the model for a fw agreement point item.
    /// </summary>
    [Serializable]
    public class FrameworkAgreementPointItemModelValidator : FrameworkAgreementPointItemModelValidatorGenerated
    {
        /// <summary>
        /// Creates a new validator.
        /// </summary>
        public FrameworkAgreementPointItemModelValidator()
        {
        }
    }
}
