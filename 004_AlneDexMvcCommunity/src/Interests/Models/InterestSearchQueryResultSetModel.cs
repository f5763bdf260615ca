/*
 * Concrete, serializable model class that takes all of its members from its generated base.
 */
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Utilities;

namespace AlneDex.Mvc.Community.Interests.Models
{
    [System.Serializable()]
    public class InterestSearchQueryResultSetModel : Generated.InterestSearchQueryResultSetModelGenerated
	{
        /// <summary>
        /// Public parameterless constructor, so callers can create the model without arguments.
        /// </summary>
        public InterestSearchQueryResultSetModel() { }
    }
}
