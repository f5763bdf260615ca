/*
 * Declares the concrete tip search result-row model. Its parameterless constructor relies on the
 * generated base to build all five child nodes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Advertising.Models
{
    [Serializable()]
    public class SmartyTipIndexedSearchQueryResultSetModel : Generated.SmartyTipIndexedSearchQueryResultSetModelGenerated
    {
        public SmartyTipIndexedSearchQueryResultSetModel()
        {
        }
    }
}
