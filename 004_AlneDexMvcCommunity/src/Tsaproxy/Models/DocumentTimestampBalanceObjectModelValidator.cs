/*
 * Concrete validator for document timestamp balance models; it adds only a parameterless
 * constructor, so every rule it applies comes from its generated base class.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using AlneDex.Services.Community.Contracts.Tsaproxy;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    [Serializable]
    public class DocumentTimestampBalanceObjectModelValidator : Generated.DocumentTimestampBalanceObjectModelValidatorGenerated
    {
        #region Constructors

        public DocumentTimestampBalanceObjectModelValidator()
            : base()
        {      
        }

        #endregion
    }
}
