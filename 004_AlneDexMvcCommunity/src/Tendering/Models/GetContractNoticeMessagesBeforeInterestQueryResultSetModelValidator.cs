/*
 * Concrete validator that the result set model constructor creates; it keeps the inherited
 * always-true check.
 */
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Stated again because SerializableAttribute is not inherited.
    /// </summary>
    [Serializable]
    public class GetContractNoticeMessagesBeforeInterestQueryResultSetModelValidator : GetContractNoticeMessagesBeforeInterestQueryResultSetModelValidatorGenerated
    { }
}
