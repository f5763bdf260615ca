/*
 * Concrete validator that the parameters model constructor creates; it inherits the always-true
 * check unchanged.
 */
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Stated again because SerializableAttribute is not inherited.
    /// </summary>
    [Serializable]
    public class GetContractNoticeMessagesBeforeInterestQueryParametersModelValidator : GetContractNoticeMessagesBeforeInterestQueryParametersModelValidatorGenerated
    { }
}
