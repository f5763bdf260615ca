/*
 * Declares the value node that wraps one tip search parameters model. Both constructors, with or
 * without an initial model, pass straight to the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Advertising.Models
{
    [Serializable()]
	public class SmartyTipIndexedSearchQueryParametersModelValueNode : Generated.SmartyTipIndexedSearchQueryParametersModelValueNodeGenerated
    {
		public SmartyTipIndexedSearchQueryParametersModelValueNode() : base()
        {			
		}
		
		public SmartyTipIndexedSearchQueryParametersModelValueNode(SmartyTipIndexedSearchQueryParametersModel value) : base(value)
        {
		}
    }
}
