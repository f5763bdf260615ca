// Stand-in for the product's own code: the input of the ProcessTimestampEvent business transaction, with the members of its ProcessTimestampEventRequestMessage.
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.Entities.Batchinput;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.Entities.Communications;
    using Fenlalio.CommonLibrary.Entities.Events;
    using Fenlalio.CommonLibrary.Entities.Fenlalioreceiver;
    using Fenlalio.CommonLibrary.Entities.Querybuilder;

    /// <summary>
    /// ProcessTimestampEventBusinessTransaction reads only ProviderName and Hash. The other members
    /// travel with the request unused by that transaction.
    /// </summary>
    [Serializable]
    public class ProcessTimestampEventBusinessTransactionInput
    {
        public string TSAEvent { get; set; }

        public string Portal { get; set; }

        public string Market { get; set; }

        public string CatalogName { get; set; }

        /// <summary>
        /// Appended to "TSAProvider." to form the app-setting key, so "X" reads setting
        /// "TSAProvider.X". A missing or empty setting throws KeyNotFoundException. The name is
        /// also echoed in the output.
        /// </summary>
        public string ProviderName { get; set; }

        public string CompanyCode { get; set; }

        public string ProcedureUniqueIdentifier { get; set; }

        /// <summary>
        /// Read as hex when its length is even and every character is a hex digit, otherwise as
        /// base64. "AB12" therefore counts as hex. It must decode to 20, 32, 48 or 64 bytes; for
        /// example, 64 hex characters give 32 bytes, which selects SHA-256.
        /// </summary>
        public string Hash { get; set; }
    }
}
