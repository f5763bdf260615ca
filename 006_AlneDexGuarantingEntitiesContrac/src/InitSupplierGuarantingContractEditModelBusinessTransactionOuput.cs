using AlneDex.Entities.Marketplace.Guaranting;
using AlneDex.Entities.Marketplace.References;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;

namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
    public partial class InitSupplierGuarantingContractEditModelBusinessTransactionOuput : InitSupplierGuarantingContractEditModelBusinessTransactionOuputGenerated
    {
    }
}
