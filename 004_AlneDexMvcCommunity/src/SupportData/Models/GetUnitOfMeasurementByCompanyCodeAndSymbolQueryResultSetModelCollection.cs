/*
 * Concrete collection of company-code-and-symbol result-set models; it and its generated base add
 * no members, so all storage and behaviour come from NodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetModelCollection : GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetModelCollectionGenerated
    {
        public GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetModelCollection() : base() { }
    }
}
