/*
 * Concrete collection value node for previous-version published rows. It adds only a public
 * parameterless constructor to its Generated base and inherits everything else.
 */
using System;
using System.Linq.Expressions;
using AlneDex.Mvc.Community.App.Models.Generated;
using AlneDex.Mvc.Community.App.Security;

namespace AlneDex.Mvc.Community.App.Models
{
    [Serializable]
    public class GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetModelValueNodeCollectionValueNode : GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetModelValueNodeCollectionValueNode() { }
    }
}
