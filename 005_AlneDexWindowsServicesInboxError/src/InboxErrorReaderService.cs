/*
 * Runs a pooled agent job over inbox item errors. GetNextItems loads the error list inside a
 * system-user business transaction, and the job base passes items to ExecuteItem. For each error,
 * ExecuteItem updates the error records and sends the inbox item back to its queue inside one
 * TransactionScope. Failures in either method are logged and swallowed, so one bad item or a
 * failed load does not stop the job.
 */
using System;
using System.Collections.Generic;
using System.ServiceProcess;
using System.Transactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Entities.Security.Authorization;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.WindowsServicesBase.DebugableJob;
using Fenlalio.CommonLibrary.WindowsServicesBase.Jobs;

namespace AlneDex.WindowsServices.InboxErrorReader
{
    internal partial class InboxErrorReaderService : SelfMonitoringPooledAgentJob<InboxItemError>
    {
        public InboxErrorReaderService()
        {
        }

        /// <summary>
        /// Left empty, so this job recovers no items of its own.
        /// </summary>
        protected override void RecoverItems()
        {
        }

        protected override void ExecuteItem(InboxItemError item)
        {
            // Repository calls below run inside this context for the whole method.
            using (new RepositoryContext())
            {
                string businessTransactionId = "AlneDex.Communications.InboxErrorReaderService.ExecuteItem";

                // The transaction runs as the configured system user and company, not as an end
                // user.
                using (var transaction = new BusinessTransaction(businessTransactionId, new ApplicationInfo
                {
                    ClientApplicationName =
                        CommonSettings.ApplicationName,
                    ClientApplicationDateTime = DateTime.UtcNow
                },
                    new SessionInfo()
                    {
                        ResponsibleUser = CommonSettings.SystemUserCode,
                        LoggedCompanyCode = CommonSettings.SystemCompanyCode,
                    },
                    new ProcessInfo(),
                    false))
                {
                    // Turns off log creation for this transaction.
                    transaction.ShouldCreateLog = false;
                    var errorIds = new EntityIdListDataRecord();
                    var inboxItemIds = new EntityIdListDataRecord();
                    var errors = InboxItemError.Repository.InboxItemErrorGetList();

                    try
                    {
                        // Single-element id lists are built because the repository update takes
                        // lists of ids.
                        errorIds.Add(item.Id);
                        inboxItemIds.Add(item.IdInboxItem);
                        // With Required, the scope joins an ambient transaction or starts one, so
                        // the record update and the queue send commit only together.
                        using (System.Transactions.TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
                        {
                            InboxItemError.Repository.UpdateInboxItemErrorRecords(errorIds, inboxItemIds);
                            InboxItemQueueHelper.SendToQueue(item.ContentClassName, item.IdInboxItem, (int)item.Priority);
                            // If either call above throws, Complete is skipped and disposing the
                            // scope rolls the transaction back.
                            scope.Complete();
                        }
                    }
                    catch (System.Exception exc)
                    {

                        // The exception is logged and not rethrown, so the job goes on with its
                        // next item.
                        LogHelper.Instance.Error(exc);
                    }
                }

            }
        }

        /// <summary>
        /// Returns every entry from InboxItemErrorGetList inside its own repository context and
        /// business transaction.
        /// </summary>
        protected override IList<InboxItemError> GetNextItems(int maximumNumberOfItems)
        {
            try
            {
                using (new RepositoryContext())
                {
                    string businessTransactionId = "AlneDex.Communications.InboxErrorReaderService.ExecuteItem";

                    using (var transaction = new BusinessTransaction(businessTransactionId, new ApplicationInfo
                    {
                        ClientApplicationName =
                            CommonSettings.ApplicationName,
                        ClientApplicationDateTime = DateTime.UtcNow
                    },
                    new SessionInfo()
                    {
                        ResponsibleUser = CommonSettings.SystemUserCode,
                        LoggedCompanyCode = CommonSettings.SystemCompanyCode,
                    },
                    new ProcessInfo(),
                    false))
                    {

                        {
                            var items = InboxItemError.Repository.InboxItemErrorGetList();

                            return items;
                        }
                    }
                }

            }
            catch (Exception exc)
            {
                LogHelper.Instance.Error(exc);
            }

            // Reached only after a caught exception, since the try block returns; an empty list
            // means no work this cycle.
            return new EntityList<InboxItemError>();
        }
    }
}
