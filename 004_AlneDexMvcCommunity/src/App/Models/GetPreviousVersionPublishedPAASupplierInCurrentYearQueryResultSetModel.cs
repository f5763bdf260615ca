/*
 * Concrete previous-version published row. The base constructor has already built the Id and
 * PublishingDate nodes and the validator before this constructor runs.
 */
using System;
using AlneDex.Mvc.Community.App.Models.Generated;

namespace AlneDex.Mvc.Community.App.Models
{
    [Serializable]
    public class GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetModel : GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetModelGenerated
    {
        public GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetModel() { }
    }
}
