// Stand-in for the product's marketplace entities: the updates of a price list question's totals, run by the stored
// procedure of the question's configuration (the marketplace database is not in this build).
using System;
using System.Collections.Generic;
using System.Data;
using AlneDex.BusinessItemLibraryProperties;
using AlneDex.Entities.Marketplace.CacheManager;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using LanlaTec.Common.Exceptions;

namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    public abstract class PriceListQuestionRepository
    {
        /// <summary>Runs the stored procedure; answers the number of rows it changed.</summary>
        public abstract int ExecuteProcedure(RepositoryParameterCollection parameters, string procedureName);

        /// <summary>Sums the line's values into the question's grand totals.</summary>
        public void UpdatePriceListQuestionLine(PriceListQuestion question, long lineId, long userId, long companyId)
        {
            if (question == null)
            {
                throw new ArgumentNullException("question");
            }

            KeyValuePairInsertTable itemKeysToSum = GetGrandTotalValuesToSum(question);
            // C# evaluates arguments left to right, so the parameter builder's checks on the keys
            // to sum run before GetSPName checks the configuration name.
            ExecuteProcedure(GetUpdatePriceListQuestionLineRepositoryParameterCollection(question.Id, lineId, userId, companyId, itemKeysToSum), GetUpdatePriceListQuestionLineSPName(question));
        }

        /// <summary>Sums the values of the given lines into the question's grand totals.</summary>
        public void UpdatePriceListQuestionLines(PriceListQuestion question, List<long> lineIdsToUpdate, long userId, long companyId)
        {
            // Needed up front because GetGrandTotalValuesToSum reads question.ConfigurationName
            // with no null check of its own.
            if (question == null)
            {
                throw new ArgumentNullException("question");
            }
            // Checked before the configuration lookup, so a null or empty list fails without
            // reading the cache.
            CheckLineIds(lineIdsToUpdate);

            KeyValuePairInsertTable itemKeysToSum = GetGrandTotalValuesToSum(question);
            // The same list is checked again inside the builder, which callers can also use
            // directly.
            ExecuteProcedure(GetUpdatePriceListQuestionLinesRepositoryParameterCollection(question.Id, lineIdsToUpdate, userId, companyId, itemKeysToSum), GetUpdatePriceListQuestionLinesSPName(question));
        }

        /// <summary>Sums all the question's lines into its grand totals.</summary>
        public void UpdatePriceListQuestion(PriceListQuestion question, long userId, long companyId)
        {
            if (question == null)
            {
                throw new ArgumentNullException("question");
            }

            KeyValuePairInsertTable itemKeysToSum = GetGrandTotalValuesToSum(question);
            // No line id goes in: the procedure gets only the question id, so the whole question
            // is recomputed.
            ExecuteProcedure(GetUpdatePriceListQuestionRepositoryParameterCollection(question.Id, userId, companyId, itemKeysToSum), GetUpdatePriceListQuestionSPName(question));
        }

        public string GetUpdatePriceListQuestionLineSPName(PriceListQuestion question)
        {
            // For a configuration named "Tender" this gives "PriceListQuestion_UpdateLine_Tender",
            // so each configuration has its own procedure per scope.
            return GetSPName("PriceListQuestion_UpdateLine_", question);
        }

        public string GetUpdatePriceListQuestionLinesSPName(PriceListQuestion question)
        {
            return GetSPName("PriceListQuestion_UpdateLines_", question);
        }

        public string GetUpdatePriceListQuestionSPName(PriceListQuestion question)
        {
            return GetSPName("PriceListQuestion_UpdateQuestion_", question);
        }

        public RepositoryParameterCollection GetUpdatePriceListQuestionLineRepositoryParameterCollection(long priceListQuestionId, long lineId, long userId, long companyId, KeyValuePairInsertTable itemKeysToSum)
        {
            // The public builders repeat the checks because they can be called without going
            // through the Update methods.
            CheckItemKeysToSum(itemKeysToSum);

            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("PriceListQuestionId", DbType.Int64, priceListQuestionId);
            parameters.AddInParameter("LineId", DbType.Int64, lineId);
            parameters.AddInParameter("UserId", DbType.Int64, userId);
            parameters.AddInParameter("CompanyId", DbType.Int64, companyId);
            // DbType.Object hands over the table object as it is; how it becomes a database value
            // is left to RepositoryParameterCollection.
            parameters.AddInParameter("ItemKeysToSum", DbType.Object, itemKeysToSum);
            return parameters;
        }

        public RepositoryParameterCollection GetUpdatePriceListQuestionLinesRepositoryParameterCollection(long priceListQuestionId, List<long> lineIdsToUpdate, long userId, long companyId, KeyValuePairInsertTable itemKeysToSum)
        {
            CheckLineIds(lineIdsToUpdate);
            CheckItemKeysToSum(itemKeysToSum);

            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("PriceListQuestionId", DbType.Int64, priceListQuestionId);
            // ToArray copies the ids, so changes to the caller's list after this call do not reach
            // the parameter.
            parameters.AddInParameter("LineIds", DbType.Object, lineIdsToUpdate.ToArray());
            parameters.AddInParameter("UserId", DbType.Int64, userId);
            parameters.AddInParameter("CompanyId", DbType.Int64, companyId);
            parameters.AddInParameter("ItemKeysToSum", DbType.Object, itemKeysToSum);
            return parameters;
        }

        public RepositoryParameterCollection GetUpdatePriceListQuestionRepositoryParameterCollection(long priceListQuestionId, long userId, long companyId, KeyValuePairInsertTable itemKeysToSum)
        {
            CheckItemKeysToSum(itemKeysToSum);

            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("PriceListQuestionId", DbType.Int64, priceListQuestionId);
            parameters.AddInParameter("UserId", DbType.Int64, userId);
            parameters.AddInParameter("CompanyId", DbType.Int64, companyId);
            // This collection differs from the single-line one only by the missing LineId, which
            // is how the procedure's scope narrows.
            parameters.AddInParameter("ItemKeysToSum", DbType.Object, itemKeysToSum);
            return parameters;
        }

        /// <summary>The values the grand totals of the question's configuration sum from its lines.</summary>
        private static KeyValuePairInsertTable GetGrandTotalValuesToSum(PriceListQuestion question)
        {
            // The configuration comes from a shared singleton cache keyed by name, so the keys
            // summed depend on the question's configuration, not on the caller.
            BusinessItemConfiguration configuration = BusinessItemLibraryPropertiesCacheManager.Instance.GetConfiguration(question.ConfigurationName);
            return configuration.GetGrandTotalLineValuesToSum();
        }

        private static string GetSPName(string prefix, PriceListQuestion question)
        {
            if (question == null)
            {
                throw new ArgumentNullException("question");
            }
            // Rejects null and "" alike, with EmptyStringException rather than an
            // ArgumentException type.
            if (string.IsNullOrEmpty(question.ConfigurationName))
            {
                throw new EmptyStringException("ConfigurationName");
            }
            // The configuration name is appended as it stands, so it must match the suffix of a
            // procedure that exists.
            return prefix + question.ConfigurationName;
        }

        private static void CheckLineIds(List<long> lineIdsToUpdate)
        {
            if (lineIdsToUpdate == null)
            {
                throw new ArgumentNullException("lineIdsToUpdate");
            }
            if (lineIdsToUpdate.Count == 0)
            {
                // A plain Exception, so a caller catching only ArgumentException will not catch an
                // empty list.
                throw new Exception("Empty collection : lineIdsToUpdate.");
            }
        }

        private static void CheckItemKeysToSum(KeyValuePairInsertTable itemKeysToSum)
        {
            if (itemKeysToSum == null)
            {
                throw new ArgumentNullException("itemKeysToSum");
            }
            // An empty key table throws here, so a configuration whose grand totals sum nothing
            // cannot run any of the three procedures.
            if (itemKeysToSum.Count == 0)
            {
                throw new Exception("Empty collection : itemKeysToSum.");
            }
        }
    }
}
