/*
 * Concrete form of the generated value-node collection base, adding only a public parameterless
 * constructor so it can be created directly.
 */
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.Mvc.Community.Interests.Models
{
    [System.Serializable()]
	public class InterestSearchQueryResultSetModelValueNodeCollectionValueNode : Generated.InterestSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
        public InterestSearchQueryResultSetModelValueNodeCollectionValueNode() { }
	}

    
}
