/*
 * Declares the concrete collection value node for result-row model value nodes, with all behaviour
 * taken from its generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Advertising.Models
{
	[Serializable()]
    public class SmartyTipIndexedSearchQueryResultSetModelValueNodeCollectionValueNode : Generated.SmartyTipIndexedSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
       
    }

}
