/*
 * Declares the value node that wraps one tip search result-row model. Both constructors, with or
 * without an initial model, pass straight to the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Advertising.Models
{
    [Serializable()]
	public class SmartyTipIndexedSearchQueryResultSetModelValueNode : Generated.SmartyTipIndexedSearchQueryResultSetModelValueNodeGenerated
    {
		public SmartyTipIndexedSearchQueryResultSetModelValueNode() : base()
        {			
		}
		
		public SmartyTipIndexedSearchQueryResultSetModelValueNode(SmartyTipIndexedSearchQueryResultSetModel value) : base(value)
        {
		}
    }
}
