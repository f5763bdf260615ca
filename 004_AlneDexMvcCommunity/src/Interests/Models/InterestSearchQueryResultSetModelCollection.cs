/*
 * Concrete collection type whose public parameterless constructor lets code outside the hierarchy
 * create instances, which the protected base constructor alone does not allow.
 */
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Utilities;

namespace AlneDex.Mvc.Community.Interests.Models
{
    [System.Serializable()]
    public class InterestSearchQueryResultSetModelCollection : Generated.InterestSearchQueryResultSetModelCollectionGenerated
	{
        public InterestSearchQueryResultSetModelCollection() { }
    }
}
