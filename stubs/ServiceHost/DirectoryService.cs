// Stand-in for the Community Directory backend (AlneDex.Services.Community.Contracts.Directory.IDirectoryService), which no part
// ships: the directory's general configuration values (by name: TurnEvaluationsPublic, ContributionBase, IPNotificationsEmail,
// YoungGroupAgeLimit ...), kept in memory, one set for the host. Storing values replaces those of the names given; the init of the
// directory management (ImportExport) model answers the stored ones (a name never stored: no value) and the read of a value by its
// description answers the value stored under that name. No social security value types are known (their data contract names
// none). The company feedback records are kept in memory too: their CUD stores, replaces and removes them (a new record gets the
// next id; each stored record's modified date is the time it was stored), and the company feedback management's search finds them
// by its criteria (the words over the motive and the act, procedure and contract references; the author and target companies; the
// act number and references as the LIKE patterns the screen sends, '%' for any text; the state, the one left out, the type; the
// issue and due dates; published ones only when asked), in the order asked, one page at a time; its Init offers every state and
// type to choose from. The company feedback review's Init answers a stored record by its id (with every type and sanction type to
// choose from, and the record's history), and its change of state (Cancel) moves the stored record to the state asked, adding the
// change and its reason to the record's history (a record not stored: an error message, which the review shows). The other operations (the import and the export of the directory, which need its spreadsheets) answer
// empty.
namespace ServiceHost.Community
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Text.RegularExpressions;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.Directory;

    public class DirectoryService
    {
        private static readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public UpdateGeneralConfigurationsValuesResponseMessage UpdateGeneralConfigurationsValues(UpdateGeneralConfigurationsValuesRequestMessage request)
        {
            lock (values)
                foreach (KeyValuePair<string, string> value in request.GeneralConfigurationsValuesDictionary ?? new Dictionary<string, string>())
                    values[value.Key] = value.Value;
            return new UpdateGeneralConfigurationsValuesResponseMessage { OperationSuccess = true };
        }

        public GetGeneralConfigurationValueByDescriptionResponseMessage GetGeneralConfigurationValueByDescription(GetGeneralConfigurationValueByDescriptionRequestMessage request)
        {
            return new GetGeneralConfigurationValueByDescriptionResponseMessage { Value = Value(request.Description) };
        }

        public InitImportExportModelResponseMessage InitImportExportModel(InitImportExportModelRequestMessage request)
        {
            return new InitImportExportModelResponseMessage
            {
                TurnEvaluationsPublic = Flag("TurnEvaluationsPublic"),
                TurnAllNonCompliancesAvailable = Flag("TurnAllNonCompliancesAvailable"),
                IsBPINMandatory = Flag("IsBPINMandatory"),
                ValidateCUFE = Flag("ValidateCUFE"),
                OriginalValidateCUFE = Flag("ValidateCUFE"),
                InteroperabilityWithMinistryOfHealth = Flag("InteroperabilityWithMinistryOfHealth"),
                InteroperabilityWithSPGR = Flag("InteroperabilityWithSPGR"),
                ContributionBase = string.IsNullOrEmpty(Value("ContributionBase")) ? (decimal?)null : decimal.Parse(Value("ContributionBase"), CultureInfo.CurrentCulture),
                SocialSecurityValue = Value("SocialSecurityValue"),
                IPNotificationsEmail = Value("IPNotificationsEmail"),
                YoungGroupAgeLimit = string.IsNullOrEmpty(Value("YoungGroupAgeLimit")) ? (short?)null : short.Parse(Value("YoungGroupAgeLimit"), CultureInfo.CurrentCulture),
            };
        }

        private static readonly List<CompanyFeedbackCreateDataContract> feedbacks = new List<CompanyFeedbackCreateDataContract>();

        private static long lastFeedbackId;

        public CUDCompanyFeedbackResponseMessage CUDCompanyFeedback(CUDCompanyFeedbackRequestMessage request)
        {
            var response = new CUDCompanyFeedbackResponseMessage
            {
                CreatedEntities = new CustomListDataContract<CompanyFeedbackCreateDataContract>(),
                UpdatedEntities = new CustomListDataContract<CompanyFeedbackUpdateDataContract>(),
            };
            lock (feedbacks)
            {
                foreach (CompanyFeedbackCreateDataContract created in request.EntitiesToCreate ?? new CustomListDataContract<CompanyFeedbackCreateDataContract>())
                {
                    created.Id = ++lastFeedbackId;
                    created.ModifiedDate = DateTime.Now;
                    feedbacks.Add(created);
                    response.CreatedEntities.Add(created);
                }
                foreach (CompanyFeedbackUpdateDataContract updated in request.EntitiesToUpdate ?? new CustomListDataContract<CompanyFeedbackUpdateDataContract>())
                {
                    updated.ModifiedDate = DateTime.Now;
                    feedbacks.RemoveAll(f => f.Id == updated.Id);
                    feedbacks.Add(Copy<CompanyFeedbackCreateDataContract>(updated));
                    response.UpdatedEntities.Add(updated);
                }
                foreach (long id in request.EntitiesToDelete ?? new CustomListDataContract<long>())
                    feedbacks.RemoveAll(f => f.Id == id);
            }
            return response;
        }

        public InitCompanyFeedbackManagementModelResponseMessage InitCompanyFeedbackManagementModel(InitCompanyFeedbackManagementModelRequestMessage request)
        {
            return new InitCompanyFeedbackManagementModelResponseMessage
            {
                CompanyFeedbackStates = new CustomListDataContract<CompanyFeedbackStateDataContract>(Enum.GetValues(typeof(CompanyFeedbackStateDataContract)).Cast<CompanyFeedbackStateDataContract>()),
                CompanyFeedbackTypes = new CustomListDataContract<CompanyFeedbackTypeDataContract>(Enum.GetValues(typeof(CompanyFeedbackTypeDataContract)).Cast<CompanyFeedbackTypeDataContract>()),
            };
        }

        public CompanyFeedbackSearchResponseMessage CompanyFeedbackSearch(CompanyFeedbackSearchRequestMessage request)
        {
            CompanyFeedbackSearchQueryParametersDataContract q = request.QueryParameters ?? new CompanyFeedbackSearchQueryParametersDataContract();
            List<CompanyFeedbackCreateDataContract> found;
            lock (feedbacks)
                found = feedbacks.Where(f =>
                    Words(q.AllWords2Search, f.Motive, f.ActNumber, f.ProcedureRequestReference, f.ProcurementContractReference)
                    && (q.CompanyAuthorCode == null || q.CompanyAuthorCode == f.CompanyAuthorCode)
                    && (q.SelectedCompany == null || q.SelectedCompany == f.SelectedCompany)
                    && Like(q.ActNumber, f.ActNumber)
                    && Like(q.ProcedureRequest, f.ProcedureRequestReference)
                    && Like(q.ProcurementContract, f.ProcurementContractReference)
                    && (!q.State.HasValue || q.State == f.State)
                    && (!q.State2Exclude.HasValue || q.State2Exclude != f.State)
                    && (!q.Type.HasValue || q.Type == f.Type)
                    && (!q.IssueDateFrom.HasValue || f.IssueDate >= q.IssueDateFrom)
                    && (!q.IssueDateTo.HasValue || f.IssueDate <= q.IssueDateTo)
                    && (!q.ValidUntilDateFrom.HasValue || f.EndDate >= q.ValidUntilDateFrom)
                    && (!q.ValidUntilDateTo.HasValue || f.EndDate <= q.ValidUntilDateTo)
                    && (q.OnlyNonCompliancesPublished != true || f.PublishedDate.HasValue)).ToList();

            switch (q.OrderParam ?? CompanyFeedbackSearchOrderParamDataContract.LastModified)
            {
                case CompanyFeedbackSearchOrderParamDataContract.LastModifiedAsc: found = found.OrderBy(f => f.ModifiedDate).ToList(); break;
                case CompanyFeedbackSearchOrderParamDataContract.IssueDateASC: found = found.OrderBy(f => f.IssueDate).ToList(); break;
                case CompanyFeedbackSearchOrderParamDataContract.IssueDateDESC: found = found.OrderByDescending(f => f.IssueDate).ToList(); break;
                case CompanyFeedbackSearchOrderParamDataContract.EndDateASC: found = found.OrderBy(f => f.EndDate).ToList(); break;
                case CompanyFeedbackSearchOrderParamDataContract.EndDateDESC: found = found.OrderByDescending(f => f.EndDate).ToList(); break;
                default: found = found.OrderByDescending(f => f.ModifiedDate).ToList(); break;
            }

            int start = (int)Math.Max(1, q.StartIdx ?? 1);
            int end = (int)(q.EndIdx ?? found.Count);
            var page = new CustomListDataContract<CompanyFeedbackSearchQueryResultSetDataContract>(found.Skip(start - 1).Take(Math.Max(0, end - start + 1)).Select(f =>
                new CompanyFeedbackSearchQueryResultSetDataContract
                {
                    InternalUID = Guid.NewGuid(),
                    Id = f.Id,
                    CompanyAuthorCode = f.CompanyAuthorCode,
                    CompanyAuthorName = f.CompanyAuthorCode,
                    UserAuthorCode = f.UserAuthorCode,
                    SelectedCompany = f.SelectedCompany,
                    SelectedCompanyName = f.SelectedCompany,
                    State = f.State,
                    IssueDate = f.IssueDate,
                    EndDate = f.EndDate,
                    Type = f.Type,
                    ActNumber = f.ActNumber,
                    ProcurementContractReference = f.ProcurementContractReference,
                    ProcedureRequestReference = f.ProcedureRequestReference,
                }));
            page.HasMoreEntities = found.Count > end;
            return new CompanyFeedbackSearchResponseMessage { QueryResult = page };
        }

        // A record's history: the changes of state made through the company feedback review, by record id, oldest first.
        private static readonly Dictionary<long, List<CompanyFeedbackLogDataContract>> feedbackLogs = new Dictionary<long, List<CompanyFeedbackLogDataContract>>();

        public InitCompanyFeedbackReviewModelResponseMessage InitCompanyFeedbackReviewModel(InitCompanyFeedbackReviewModelRequestMessage request)
        {
            CompanyFeedbackCreateDataContract stored;
            List<CompanyFeedbackLogDataContract> logs;
            lock (feedbacks)
            {
                stored = feedbacks.FirstOrDefault(f => f.Id == request.FeedbackId);
                feedbackLogs.TryGetValue(request.FeedbackId ?? 0, out logs);
                logs = logs == null ? null : new List<CompanyFeedbackLogDataContract>(logs);
            }
            return new InitCompanyFeedbackReviewModelResponseMessage
            {
                Feedback = stored == null ? null : Copy<CompanyFeedbackDataContract>(stored),
                SelectedCompanyIsGroup = stored == null ? null : stored.IsDistinctCompaniesGroup,
                Logs = logs == null ? null : new CustomListDataContract<CompanyFeedbackLogDataContract>(logs),
                Types = new CustomListDataContract<CompanyFeedbackTypeDataContract>(Enum.GetValues(typeof(CompanyFeedbackTypeDataContract)).Cast<CompanyFeedbackTypeDataContract>()),
                SanctionTypes = new CustomListDataContract<CompanyFeedbackSanctionTypeDataContract>(Enum.GetValues(typeof(CompanyFeedbackSanctionTypeDataContract)).Cast<CompanyFeedbackSanctionTypeDataContract>()),
            };
        }

        // The stored record of the feedback sent moves to the state asked; the change and its reason join the record's history.
        public CompanyFeedbackChangeStateResponseMessage CompanyFeedbackChangeState(CompanyFeedbackChangeStateRequestMessage request)
        {
            long id = request.Feedback == null ? 0 : request.Feedback.Id;
            lock (feedbacks)
            {
                CompanyFeedbackCreateDataContract stored = feedbacks.FirstOrDefault(f => f.Id == id);
                if (stored == null)
                    return new CompanyFeedbackChangeStateResponseMessage { ErrorMessage = string.Format(CultureInfo.InvariantCulture, "No company feedback record has the id {0}.", id) };
                List<CompanyFeedbackLogDataContract> logs;
                if (!feedbackLogs.TryGetValue(id, out logs))
                    feedbackLogs[id] = logs = new List<CompanyFeedbackLogDataContract>();
                logs.Add(new CompanyFeedbackLogDataContract
                {
                    InternalUID = Guid.NewGuid(),
                    Id = logs.Count + 1,
                    LogDate = DateTime.Now,
                    UserAuthorCode = request.Info == null ? null : request.Info.UserCode,
                    CompanyAuthorCode = request.Info == null ? null : request.Info.CompanyCode,
                    Reason = request.LogReason,
                    PreviousState = stored.State,
                    NextState = request.NextState,
                    CompanyFeedbackLogsId = id,
                });
                stored.State = request.NextState;
                stored.ModifiedDate = DateTime.Now;
                return new CompanyFeedbackChangeStateResponseMessage
                {
                    SavedFeedback = Copy<CompanyFeedbackDataContract>(stored),
                    SavedDocuments = request.Documents,
                    Logs = new CustomListDataContract<CompanyFeedbackLogDataContract>(logs),
                };
            }
        }

        // Every word found in one of the texts (no words: any record).
        private static bool Words(string words, params string[] texts)
        {
            return string.IsNullOrWhiteSpace(words) || words.Split((char[])null, StringSplitOptions.RemoveEmptyEntries).All(w =>
                texts.Any(t => t != null && t.IndexOf(w, StringComparison.OrdinalIgnoreCase) >= 0));
        }

        // A LIKE pattern ('%' any text, '_' one character), without regard to case (no pattern: any record).
        private static bool Like(string pattern, string text)
        {
            if (string.IsNullOrEmpty(pattern))
                return true;
            string regex = "^" + Regex.Escape(pattern).Replace("%", ".*").Replace("_", ".") + "$";
            return text != null && Regex.IsMatch(text, regex, RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }

        // A record as another contract of the same members (an update kept as the record it replaces).
        private static T Copy<T>(object from) where T : new()
        {
            var to = new T();
            foreach (var property in typeof(T).GetProperties().Where(p => p.CanWrite))
            {
                var source = from.GetType().GetProperty(property.Name);
                if (source != null && source.PropertyType == property.PropertyType)
                    property.SetValue(to, source.GetValue(from));
            }
            return to;
        }

        private static string Value(string name)
        {
            string value;
            lock (values)
                return name != null && values.TryGetValue(name, out value) ? value : null;
        }

        // A yes/no value as stored (Convert.ToString of the screen's value: "True", "False", or empty for none).
        private static bool? Flag(string name)
        {
            return string.IsNullOrEmpty(Value(name)) ? (bool?)null : bool.Parse(Value(name));
        }
    }
}
