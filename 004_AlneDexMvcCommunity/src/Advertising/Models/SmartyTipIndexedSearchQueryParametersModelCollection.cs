/*
 * Declares the concrete collection of tip search parameters models, adding nothing to its
 * generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Advertising.Models
{
    [Serializable()]
    public class SmartyTipIndexedSearchQueryParametersModelCollection : Generated.SmartyTipIndexedSearchQueryParametersModelCollectionGenerated
    {        
    }
}
