/*
 * Sends payment maps for payment. For each listed map it applies credit notes to the map's
 * financial documents, moves accepted invoices to Consumed and collects every changed document.
 * Where an invoice's amount fell, it passes the reduction to the guaranting balance. After all
 * maps are processed, the whole id list moves to SentToSeo in one bulk update, and then the
 * collected documents are saved in one call. A null or empty id list makes the transaction do
 * nothing beyond creating an empty output.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessRules;
using Fenlalio.CommonLibrary.EntitiesBase.ContractsBase;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using AlneDex.Entities.Marketplace.Guaranting;
using AlneDex.Entities.Marketplace.Tendering;
using AlneDex.Entities.Marketplace.Guaranting.Helpers;
using Fenlalio.CommonLibrary.DataAccess;


namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
    // **********************************************************************
    // ** 
    // ** Class: PaymentMapSendForPaymentBusinessTransaction 
    // **
    // ** Summary: Description of the PaymentMapSendForPaymentBusinessTransaction class.
    // **
    // **/
    public partial class PaymentMapSendForPaymentBusinessTransaction : PaymentMapSendForPaymentBusinessTransactionGenerated
    {
        // ---------------------------------------------------------------------------
        // region: --- Constructors ---

        #region Constructors

        public PaymentMapSendForPaymentBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			:base(applicationInfo, sessionInfo, processInfo) 
        {   
            SetEventInfo(); 
        }


        public PaymentMapSendForPaymentBusinessTransaction(BusinessTransaction parent)
			: this(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) 
		{	
		}


        public PaymentMapSendForPaymentBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
        {
            SetEventInfo();
        }
        #endregion

        // ---------------------------------------------------------------------------
        // region: --- Methods ---

        #region Methods

        protected override void ExecuteInternal()
        {
            // Output is created first, so it is non-null on every path.
            Output = new PaymentMapSendForPaymentBusinessTransactionOuput();

            // Changed documents from all maps gather here and are saved together after the state
            // update.
            Fenlalio.CommonLibrary.Entities.EntityList<FinancialDocument> listToSave = new EntityList<FinancialDocument>();

            if (this.Input.PaymentMapIds != null && this.Input.PaymentMapIds.Count > 0)
            {

                // Maps are processed one at a time in list order, and each reads its documents
                // fresh from the repository.
                foreach (long paymentMapId in this.Input.PaymentMapIds)
                {
                    PaymentMap paymentMap = AlneDex.Entities.Marketplace.Guaranting.PaymentMap.Repository.GetById(paymentMapId);
                    // A null map from GetById makes this line throw NullReferenceException, so
                    // every id must refer to an existing map.
                    Fenlalio.CommonLibrary.Entities.EntityList<FinancialDocument> financialDocuments = paymentMap.Documents;

                    // A map with no documents contributes nothing to the save list, but it is
                    // still included in the bulk state update below.
                    if (financialDocuments != null && financialDocuments.Count > 0)
                    {
                        //It's to be sure that it has the amount before we update the credit notes

                        Dictionary<long, decimal> dictDocumentAmount = new Dictionary<long, decimal>();

                        foreach (FinancialDocument doc in financialDocuments)
                        {
                            // The snapshot is keyed by document id and rebuilt for each map. Two
                            // documents with the same id in one map make Add throw
                            // ArgumentException.
                            dictDocumentAmount.Add(doc.Id, doc.Amount);
                        }

                        // Must run after the snapshot and before the loop below. The loop detects
                        // changes by comparing against the amounts taken before this call.
                        GuarantingBalanceHelper.ApplyCreditNotes(financialDocuments);

                        foreach (FinancialDocument financialDocument in financialDocuments)
                        {
                            // All the of the docs have to change the state except of the credit notes
                            if (financialDocument.Type == FinancialDocumentTypeEnum.Invoice && financialDocument.State.Equals(FinancialDocumentStateEnum.Accepted))
                            {
                                // Only invoices in Accepted state change state here. Invoices in
                                // other states and all non-invoice documents keep their state.
                                financialDocument.State = FinancialDocumentStateEnum.Consumed;
                            }

                            // IsDirty covers both the state change above and any change
                            // ApplyCreditNotes made. Unchanged documents are neither saved nor
                            // counted toward the balance.
                            if (financialDocument.IsDirty)
                            {
                                //Only the invoices will affect the balance
                                if(financialDocument.Type == FinancialDocumentTypeEnum.Invoice)
                                {
                                    // Indexing cannot miss, because every document of this map was
                                    // added to the snapshot above.
                                    decimal docAmount = dictDocumentAmount[financialDocument.Id];
                                    // The docs can be edited
                                    if (financialDocument.Amount < docAmount)
                                    {
                                        // We send the difference, to merge with the credit notes
                                        decimal differenceAmount = (decimal)(docAmount - financialDocument.Amount);
                                        // For example, a snapshot of 1000 and a current amount of
                                        // 750 pass 250. An unchanged or increased amount passes
                                        // nothing. This runs per invoice inside the loop, before
                                        // the state update and the document save.
                                        GuarantingBalanceHelper.UpdateAndPersistGuarantingBalance(financialDocument, differenceAmount);

                                    }
                                }
                        
                                // Dirty non-invoice documents are saved too, even though they
                                // never touch the balance.
                                listToSave.Add(financialDocument);
                            }
                        }
                    }

                }

                PaymentMapBulkUpdateStateQueryParameters queryParameters = new PaymentMapBulkUpdateStateQueryParameters();

                // The full input list goes to the update, including maps that had no documents.
                queryParameters.PaymentMapIds = this.Input.PaymentMapIds;

                // All listed maps move to SentToSeo together.
                queryParameters.State = PaymentMapStateEnum.SentToSeo;

                // The state update happens before the documents are saved.
                PaymentMap.Repository.PaymentMapBulkUpdateState(queryParameters);

                // A single save call persists every collected document from all maps.
                FinancialDocument.Repository.Save(listToSave);
            }
        }
        #endregion

    }
}
