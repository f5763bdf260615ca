/*
 * Builds the model for editing a buyer guaranting contract, either by loading an existing contract
 * or by preparing a blank one. After the base step, view mode without an Id looks up the contracts
 * owned by the current context's company and takes the first one. If Output still holds no
 * contract, a new one is made in Elaboration state with a zeroed balance and the current company
 * as financial entity. Otherwise the buyer, the financial entity and the financial documents of
 * the held contract are loaded. Both branches end by deriving the available plafond and the
 * pending payments from that contract.
 */
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;

using AlneDex.Entities.Marketplace.Guaranting;
using AlneDex.Entities.Marketplace.References;
using AlneDex.Entities.Marketplace.Tendering;
namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
    public class InitBuyerGuarantingContractEditModelBusinessTransaction : InitBuyerGuarantingContractEditModelBusinessTransactionGenerated
    {
        public InitBuyerGuarantingContractEditModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Runs as a child of another transaction, reusing its application, session and process
        /// info.
        /// </summary>
        public InitBuyerGuarantingContractEditModelBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public InitBuyerGuarantingContractEditModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            // The base step runs before the checks below, so a contract it leaves in Output is
            // kept unless the view-mode lookup replaces it.
            base.ExecuteInternal();

            // ViewMode is nullable, so only true enters; null, false or any given Id skips the
            // lookup.
            if (Input.ViewMode == true && Input.Id == null)
            {
                CompanyRef FinancialEntity = CompanyRefGenerated.Repository.GetCompanyRefByCode(BusinessTransaction.CurrentContext.GetCompanyCode());
                if (FinancialEntity != null)
                {
                    //It can only be one BuyerGuaranting Contract per companies
                    EntityList<BuyerGuarantingContract> buyerGuarantingContractList = BuyerGuarantingContractGenerated.Repository.GetByOwner(FinancialEntity.Id, true);
                    if (buyerGuarantingContractList != null)
                    {
                        // FirstOrDefault yields null for an empty list, so a company that owns no
                        // contract falls into the new-contract branch below.
                        Output.BuyerGuarantingContract = buyerGuarantingContractList.FirstOrDefault(); ;
                    }
                }
            }

            if (Output.BuyerGuarantingContract == null)
            {
                // If no company matches the code, FinancialEntity is null and the new contract's
                // FinancialEntityId is left unset.
                Output.FinancialEntity = CompanyRefGenerated.Repository.GetCompanyRefByCode(BusinessTransaction.CurrentContext.GetCompanyCode());

                Output.BuyerGuarantingContract = new BuyerGuarantingContract();
                if (Output.FinancialEntity != null)
                {
                    Output.BuyerGuarantingContract.FinancialEntityId = Output.FinancialEntity.Id;
                }
                // A new contract starts in Elaboration with fresh audit fields. Every balance
                // amount and the invoices-without-dossier amount is set to zero before the
                // calculations below read them.
                Output.BuyerGuarantingContract.State = GuarantingContractStateEnum.Elaboration;
                Output.BuyerGuarantingContract.AuditFields = new Fenlalio.CommonLibrary.Entities.BaseEntityAuditFields();
                Output.BuyerGuarantingContract.Balance = new GuarantingBalance();
                Output.BuyerGuarantingContract.Balance.ReservedPlafondAmount = 0;
                Output.BuyerGuarantingContract.Balance.UsedReserveAmout = 0;
                Output.BuyerGuarantingContract.Balance.ExtraConsumedAmount = 0;
                Output.BuyerGuarantingContract.AmountInvoicesWithoutDossier = 0;
            }
            else
            {
                // The buyer is the company found by the contract's OwnerId, the same owner key the
                // view-mode lookup searches on.
                Output.Buyer = AlneDex.Entities.Marketplace.References.CompanyRefGenerated.Repository.GetById(Output.BuyerGuarantingContract.OwnerId);
                Output.FinancialEntity = AlneDex.Entities.Marketplace.References.CompanyRefGenerated.Repository.GetById(Output.BuyerGuarantingContract.FinancialEntityId);

                GetFinancialDocumentsByBuyerGuarantingContractQueryParameters query = new GetFinancialDocumentsByBuyerGuarantingContractQueryParameters();
                query.BuyerGuarantingContractId = Output.BuyerGuarantingContract.Id;
                Output.FinancialDocuments = BuyerGuarantingContractGenerated.Repository.GetFinancialDocumentsByBuyerGuarantingContract(query);
            }

            // The contract is never null here, because the branch above creates one when none was
            // found.
            Output.AvailablePlafond = GuarantingBalanceHelper.CalculateAvailablePlafond(Output.BuyerGuarantingContract);
            Output.PendingPaymentAmount = GuarantingBalanceHelper.CalculatePendingPayments(Output.BuyerGuarantingContract);
        }
    }
}
