using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Resources;
using Fenlalio.CommonLibrary.ErrorHandling;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Tendering = AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// ContractEnvelopeModel Validator
    /// </summary>
    [System.Serializable]
    public class ContractEnvelopeModelValidator : ContractEnvelopeModelValidatorGenerated
    {
        #region Construction & Destruction
        /// <summary>
        /// Initializes a new instance of the ContractEnvelopeModelValidator class.
        /// </summary>
        public ContractEnvelopeModelValidator()
        {
        }
        #endregion
    }
}
