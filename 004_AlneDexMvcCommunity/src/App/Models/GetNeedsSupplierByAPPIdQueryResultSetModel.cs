/*
 * Concrete supplier-needs row. Its eleven child nodes and validator already exist when this empty
 * constructor runs.
 */
using System;
using AlneDex.Mvc.Community.App.Models.Generated;

namespace AlneDex.Mvc.Community.App.Models
{
    [Serializable]
    public class GetNeedsSupplierByAPPIdQueryResultSetModel : GetNeedsSupplierByAPPIdQueryResultSetModelGenerated
    {
        public GetNeedsSupplierByAPPIdQueryResultSetModel() { }
    }
}
