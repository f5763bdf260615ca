/*
 * Value node holding one InterestSearchQueryResultSetModel, whose two constructors pass straight
 * to the generated base.
 */
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.Mvc.Community.Interests.Models
{
    [System.Serializable()]
    public class InterestSearchQueryResultSetModelValueNode : Generated.InterestSearchQueryResultSetModelValueNodeGenerated
	{
        public InterestSearchQueryResultSetModelValueNode()
            : base()
        { }

        /// <summary>
        /// Hands the given model to the base constructor, which decides how a null value is
        /// treated.
        /// </summary>
        public InterestSearchQueryResultSetModelValueNode(InterestSearchQueryResultSetModel value)
            : base(value)
        { }
		 
    }


    
}
