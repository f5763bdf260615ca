/*
 * Output of the version display transaction, holding the single loaded version.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Advanced;
using Fenlalio.CommonLibrary.EntitiesBase.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Xml;
using AlneDex.Entities.Marketplace.Guaranting;

namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
    public class InitBuyerGuarantingContractVersionDisplayModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Loaded by Input.Id; null when no Id was given.
        /// </summary>
        public BuyerGuarantingContractVersion BuyerGuarantingContractVersion { get; set; }
    }
}
