/*
 * Concrete validator that inherits all of its behaviour from its generated base and exposes a
 * public parameterless constructor.
 */
using System;
using AlneDex.Mvc.Community.Interests.Models.BaseClasses;

namespace AlneDex.Mvc.Community.Interests.Models
{
    [Serializable()]
    public class InterestSearchQueryResultSetModelValidator : Generated.InterestSearchQueryResultSetModelValidatorGenerated
	{
        public InterestSearchQueryResultSetModelValidator() { }
    }
}
