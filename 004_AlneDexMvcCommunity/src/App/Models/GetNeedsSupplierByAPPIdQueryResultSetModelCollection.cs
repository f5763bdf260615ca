/*
 * Concrete collection of supplier-needs rows. It adds only a public parameterless constructor to
 * its Generated base.
 */
using System;
using System.Linq.Expressions;
using AlneDex.Mvc.Community.App.Models.Generated;

namespace AlneDex.Mvc.Community.App.Models
{
    [Serializable]
    public class GetNeedsSupplierByAPPIdQueryResultSetModelCollection : GetNeedsSupplierByAPPIdQueryResultSetModelCollectionGenerated
    {
        public GetNeedsSupplierByAPPIdQueryResultSetModelCollection() { }
    }
}
