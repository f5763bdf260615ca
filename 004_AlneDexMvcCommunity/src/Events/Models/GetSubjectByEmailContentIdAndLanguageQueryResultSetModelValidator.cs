/*
 * Validator the subject row's generated constructor assigns; it inherits the generated OnValidate
 * unchanged.
 */
using AlneDex.Mvc.Community.Events.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.Events.Models
{
    [Serializable]
    public class GetSubjectByEmailContentIdAndLanguageQueryResultSetModelValidator : GetSubjectByEmailContentIdAndLanguageQueryResultSetModelValidatorGenerated
    {
    }
}
