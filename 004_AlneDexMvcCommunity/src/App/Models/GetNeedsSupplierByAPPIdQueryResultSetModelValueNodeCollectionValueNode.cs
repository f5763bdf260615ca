/*
 * Concrete collection value node for supplier-needs rows. It adds only a public parameterless
 * constructor to its Generated base and inherits everything else unchanged.
 */
using System;
using System.Linq.Expressions;
using AlneDex.Mvc.Community.App.Models.Generated;
using AlneDex.Mvc.Community.App.Security;

namespace AlneDex.Mvc.Community.App.Models
{
    [Serializable]
    public class GetNeedsSupplierByAPPIdQueryResultSetModelValueNodeCollectionValueNode : GetNeedsSupplierByAPPIdQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public GetNeedsSupplierByAPPIdQueryResultSetModelValueNodeCollectionValueNode() { }
    }
}
