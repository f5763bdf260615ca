/*
 * Concrete collection of symbol result-set models; it and its generated base add no members,
 * leaving all behaviour to NodeBase over that model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class GetUnitOfMeasurementItemBySymbolQueryResultSetModelCollection : GetUnitOfMeasurementItemBySymbolQueryResultSetModelCollectionGenerated
    {
        public GetUnitOfMeasurementItemBySymbolQueryResultSetModelCollection() : base() { }
    }
}
