/*
 * Concrete value node for one previous-version published row. Its two constructors forward to the
 * Generated base, either with no value or with the given row model, which goes straight to
 * MVCModelValueNodeBase.
 */
using System;
using AlneDex.Mvc.Community.App.Models.Generated;

namespace AlneDex.Mvc.Community.App.Models
{
    [Serializable]
    public class GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetModelValueNode : GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetModelValueNodeGenerated
    {
        public GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetModelValueNode() { }
        public GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetModelValueNode(GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetModel value) : base(value) { }
    }
}
