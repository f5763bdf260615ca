/*
 * Input for preparing the buyer guaranting contract edit model. The edit transaction reads Id and
 * ViewMode, and looks a contract up by company only when ViewMode is true and Id is null.
 */
using System.Data.SqlClient;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Helpers;

using AlneDex.Entities.Marketplace.Guaranting;
using AlneDex.Entities.Marketplace.References;
using AlneDex.Entities.Marketplace.Tendering;

namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
    public class InitBuyerGuarantingContractEditModelBusinessTransactionInputGenerated
    {
        /// <summary>
        /// A null Id is what allows the view-mode lookup to run.
        /// </summary>
        public long? Id { get; set; }
        public bool? ViewMode { get; set; }
        public string ControllerInitActionName { get; set; }
    }
}
