/*
 * Concrete, instantiable result-row model; constructing it runs the generated constructor, which
 * creates Code and Name and attaches the validator.
 */
using System;
using System.ComponentModel.DataAnnotations;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Administration.Models.Generated;

using System.Xml.Serialization;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public partial class GetMarketByCodeInMarketplaceQueryResultSetModel : GetMarketByCodeInMarketplaceQueryResultSetModelGenerated
    {
        public GetMarketByCodeInMarketplaceQueryResultSetModel()
            : base() { }
    }
}
