/*
 * Concrete value node for one supplier-needs row. Its two constructors forward to the Generated
 * base, either with no value or with the given row model.
 */
using System;
using AlneDex.Mvc.Community.App.Models.Generated;

namespace AlneDex.Mvc.Community.App.Models
{
    [Serializable]
    public class GetNeedsSupplierByAPPIdQueryResultSetModelValueNode : GetNeedsSupplierByAPPIdQueryResultSetModelValueNodeGenerated
    {
        public GetNeedsSupplierByAPPIdQueryResultSetModelValueNode() { }
        public GetNeedsSupplierByAPPIdQueryResultSetModelValueNode(GetNeedsSupplierByAPPIdQueryResultSetModel value) : base(value) { }
    }
}
