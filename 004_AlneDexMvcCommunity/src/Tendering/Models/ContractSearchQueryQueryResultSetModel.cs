/*
 * Concrete serializable result-set model for contract search; every field, child node and dirty
 * check comes from its generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Models.Generated;


namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class ContractSearchQueryQueryResultSetModel : ContractSearchQueryQueryResultSetModelGenerated
    {

    }

}
