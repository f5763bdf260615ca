/*
 * Holds optional search filters that LoggingRepositoryGenerated.LoggingSearch turns into
 * stored-procedure parameters; that method creates an empty instance when none is given.
 */
using System;

using Fenlalio.CommonLibrary.Entities;

namespace AlneDex.Entities.EldeDex.Eldedex
{
    public class LoggingSearchQueryParameters : BaseEntity4Search
    {
        public string QuickSearch { get; set; }

        public Int64? Id { get; set; }

        public string UserCode { get; set; }

        public string UserDisplayName { get; set; }

        public string DocumentReference { get; set; }

        public string DocumentUID { get; set; }

        public DocumentTypeEnum? DocumentType { get; set; }

        public ActionTypeLoggingEnum? ActionTypeLogging { get; set; }

        public string Description { get; set; }

        public DateTime? LogDateFrom { get; set; }

        public DateTime? LogDateTo { get; set; }

        public LoggingSearchOrderParamEnum? OrderParam { get; set; }

        /// <summary>
        /// Only true selects the search procedure that returns audit fields; null and false both
        /// select the one without them.
        /// </summary>
        public Boolean? GetAuditFields { get; set; }

    }
}
