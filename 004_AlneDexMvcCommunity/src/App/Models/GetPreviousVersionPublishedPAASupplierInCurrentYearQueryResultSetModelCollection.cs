/*
 * Concrete collection of previous-version published rows. It adds only a public parameterless
 * constructor to its Generated base and inherits all other behaviour.
 */
using System;
using System.Linq.Expressions;
using AlneDex.Mvc.Community.App.Models.Generated;

namespace AlneDex.Mvc.Community.App.Models
{
    [Serializable]
    public class GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetModelCollection : GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetModelCollectionGenerated
    {
        public GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetModelCollection() { }
    }
}
