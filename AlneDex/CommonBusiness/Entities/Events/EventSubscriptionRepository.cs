// Stand-in for the product's own code: the event subscriptions' repository (tables event_subscription,
// event_subscription_owner and event_subscription_recipient of
// 007_AlneDexCommonBusinessServicesImp/CommonBusinessSchema.sql) through the thread's RepositoryContext.
// A subscription is stored with its owners, recipients, parameters (event_subscription_parameter) and date event
// configurations; enum values are stored by name.
// The searches read the subscriptions with their event's name from the event catalog (EventsSearchQuery).
namespace AlneDex.CommonBusiness.Entities.Events
{
    using System;
    using System.Data;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.Entities.Communications;
    using Npgsql;

    /// <summary>
    /// Every command is created through RepositoryContext.Current, so calls must run where that
    /// context is set up. The child lists follow one pattern: ids in RemovedIds are deleted first,
    /// then each item is inserted or updated according to IsNew, and every stored row takes back
    /// its id and version_number. A load runs one query for the subscriptions and then four more
    /// for each subscription: owners, recipients, parameters and date configurations.
    /// </summary>
    public class EventSubscriptionRepository
    {
        /// <summary>
        /// Query reads these by position: 0 id, 1 version_number, 2 name, and so on up to 21
        /// unique_identifier. Adding or moving a column means shifting every reader index in Query.
        /// </summary>
        private const string Columns = "id, version_number, name, code, description, begin_date, end_date, event_catalog, job_type, " +
            "message_subject, message_body, parameters_evaluation_mode, mail_priority, close_task_uid, related_to_object_key, " +
            "sender_email_address, certificate_thumbprint, email_event_type, email_content_id, is_event_admin, activation_state, unique_identifier";

        /// <summary>The subscription with its owners and recipients, or null when there is none with that id.</summary>
        public EventSubscription GetById(long id)
        {
            // Query binds the id to @value and orders by id.
            CustomList<EventSubscription> found = Query("WHERE id = @value", id);
            // An empty list gives null; otherwise the first row, which ORDER BY id makes the
            // lowest id.
            return found.Count == 0 ? null : found[0];
        }

        /// <summary>The subscriptions related to the object with that key, oldest first.</summary>
        public CustomList<EventSubscription> GetByObjectKey(string relatedToObjectKey)
        {
            // A null key binds DBNull, and in SQL "= NULL" matches no row, so null returns an
            // empty list, not the rows that have no key.
            return Query("WHERE related_to_object_key = @value", relatedToObjectKey);
        }

        /// <summary>The active subscriptions that listen to the event of the catalogue with that unique identifier, oldest first.</summary>
        public CustomList<EventSubscription> GetActiveByEventCatalog(string eventCatalog)
        {
            // The literal 'Active' matches only because Save stores states by their member name
            // through ToString; renaming that enum member would make this filter find nothing.
            return Query("WHERE event_catalog = @value AND activation_state = 'Active'", eventCatalog);
        }

        /// <summary>The subscriptions that send an e-mail content, oldest first.</summary>
        public CustomList<EventSubscription> GetByEmailContentId(long emailContentId)
        {
            // The children of each match are loaded too, so a content used by many subscriptions
            // costs four extra queries per subscription.
            return Query("WHERE email_content_id = @value", emailContentId);
        }

        /// <summary>Inserts a new subscription or updates a stored one, then saves its owners, recipients and date event configurations when given.</summary>
        public void Save(EventSubscription ent)
        {
            // IsNew picks INSERT or UPDATE. Both end with RETURNING id, version_number so that
            // Stored can copy the database's values back. The UPDATE matches on id alone and
            // raises version_number by one.
            string sql = ent.IsNew
                ? "INSERT INTO event_subscription (name, code, description, begin_date, end_date, event_catalog, job_type, message_subject, message_body, " +
                  "parameters_evaluation_mode, mail_priority, close_task_uid, related_to_object_key, sender_email_address, certificate_thumbprint, " +
                  "email_event_type, email_content_id, is_event_admin, activation_state, unique_identifier) VALUES (@name, @code, @description, @begin, @end, " +
                  "@catalog, @job, @subject, @body, @evaluation, @priority, @close, @key, @sender, @thumbprint, @emailType, @content, @admin, @state, @uid) " +
                  "RETURNING id, version_number"
                : "UPDATE event_subscription SET name = @name, code = @code, description = @description, begin_date = @begin, end_date = @end, " +
                  "event_catalog = @catalog, job_type = @job, message_subject = @subject, message_body = @body, parameters_evaluation_mode = @evaluation, " +
                  "mail_priority = @priority, close_task_uid = @close, related_to_object_key = @key, sender_email_address = @sender, " +
                  "certificate_thumbprint = @thumbprint, email_event_type = @emailType, email_content_id = @content, is_event_admin = @admin, " +
                  "activation_state = @state, unique_identifier = @uid, version_number = version_number + 1 WHERE id = @id RETURNING id, version_number";
            using (var command = RepositoryContext.Current.CreateCommand(sql))
            {
                // Bound for both statements, though only the UPDATE text uses @id.
                command.Parameters.AddWithValue("id", ent.Id);
                // Value turns null into DBNull.Value and an enum into its member name.
                command.Parameters.AddWithValue("name", Value(ent.Name));
                command.Parameters.AddWithValue("code", Value(ent.Code));
                command.Parameters.AddWithValue("description", Value(ent.Description));
                command.Parameters.AddWithValue("begin", Value(ent.BeginDate));
                command.Parameters.AddWithValue("end", Value(ent.EndDate));
                command.Parameters.AddWithValue("catalog", Value(ent.EventCatalog));
                // JobType is not nullable and goes through ToString directly, so it is stored by
                // name like the enums that pass through Value.
                command.Parameters.AddWithValue("job", ent.JobType.ToString());
                command.Parameters.AddWithValue("subject", Value(ent.MessageSubject));
                command.Parameters.AddWithValue("body", Value(ent.MessageBody));
                command.Parameters.AddWithValue("evaluation", Value(ent.ParametersEvaluationMode));
                command.Parameters.AddWithValue("priority", Value(ent.MailPriority));
                command.Parameters.AddWithValue("close", Value(ent.CloseTaskUID));
                command.Parameters.AddWithValue("key", Value(ent.RelatedToObjectKey));
                command.Parameters.AddWithValue("sender", Value(ent.SenderEmailAddress));
                command.Parameters.AddWithValue("thumbprint", Value(ent.CertificateThumbprint));
                // A null EmailEventType is stored as NULL; otherwise its member name is stored,
                // the same as ParametersEvaluationMode and MailPriority.
                command.Parameters.AddWithValue("emailType", Value(ent.EmailEventType));
                command.Parameters.AddWithValue("content", Value(ent.EmailContentId));
                command.Parameters.AddWithValue("admin", ent.IsEventAdmin);
                // Stored by name, which GetActiveByEventCatalog's 'Active' literal depends on.
                command.Parameters.AddWithValue("state", ent.ActivationState.ToString());
                command.Parameters.AddWithValue("uid", Value(ent.UniqueIdentifier));
                // Must run before the children are saved: for a new subscription it fills ent.Id,
                // which every child row needs as its parent id.
                Stored(command, ent, "Event subscription");
            }
            // A null list leaves that child table untouched; to delete rows, the list must carry
            // their ids in RemovedIds.
            if (ent.Owners != null)
                SaveOwners(ent.Id, ent.Owners);
            if (ent.Recipients != null)
                SaveRecipients(ent.Id, ent.Recipients);
            if (ent.Parameters != null)
                SaveParameters(ent.Id, ent.Parameters);
            // Delegated to the date configuration repository, together with the parent's id.
            if (ent.DateEventConfigurations != null)
                DateEventConfiguration.Repository.SaveChildren(ent.DateEventConfigurations, ent.Id);
        }

        /// <summary>Sets the activation state of a stored subscription; an unknown id is an error.</summary>
        public void SetActivationState(long id, BaseStateEnum state)
        {
            // Raises version_number, as Save's UPDATE does.
            using (var command = RepositoryContext.Current.CreateCommand("UPDATE event_subscription SET activation_state = @state, version_number = version_number + 1 WHERE id = @id"))
            {
                command.Parameters.AddWithValue("id", id);
                command.Parameters.AddWithValue("state", state.ToString());
                // Zero affected rows means no subscription has that id; DBConcurrencyException is
                // raised for this, the same as in Stored.
                if (command.ExecuteNonQuery() == 0)
                    throw new DBConcurrencyException("Event subscription " + id + " does not exist.");
            }
        }

        /// <summary>Deletes the subscription with its owners and recipients; an unknown id is an error.</summary>
        public void Delete(long id)
        {
            // Only event_subscription is named in this statement; this method issues no delete for
            // any child table.
            using (var command = RepositoryContext.Current.CreateCommand("DELETE FROM event_subscription WHERE id = @id"))
            {
                command.Parameters.AddWithValue("id", id);
                // Zero affected rows means the id was unknown.
                if (command.ExecuteNonQuery() == 0)
                    throw new DBConcurrencyException("Event subscription " + id + " does not exist.");
            }
        }

        // A subscription's row for the searches: its event's name is the catalog's name in the catalog's language, else the event's identifier.
        private const string SearchFrom = "SELECT s.id, s.version_number, s.name, s.description, s.event_catalog, s.begin_date, s.end_date, s.activation_state, s.job_type, " +
            "coalesce(n.value, s.event_catalog), s.related_to_object_key FROM event_subscription s LEFT JOIN LATERAL (SELECT t.value FROM event_catalog c " +
            "JOIN event_catalog_text t ON t.event_catalog_id = c.id AND t.attribute = 'Name' WHERE c.unique_identifier = s.event_catalog " +
            "ORDER BY t.language = c.default_language DESC, t.language LIMIT 1) n ON TRUE";

        /// <summary>
        /// The same expression as in SearchFrom's select list, reused in WHERE and ORDER BY; it
        /// relies on the lateral alias n. The lateral ORDER BY sorts true before false with DESC,
        /// so with 'de' and 'en' texts and 'en' as the default, 'en' is chosen; if the default
        /// language has no text, 'de' is chosen as the alphabetically first.
        /// </summary>
        private const string EventNameColumn = "coalesce(n.value, s.event_catalog)";

        /// <summary>
        /// The subquery ties to the outer row through alias s; WhereGiven fills {0} with the user
        /// code.
        /// </summary>
        private const string OwnedBy = "EXISTS (SELECT 1 FROM event_subscription_owner o WHERE o.event_subscription_owners_id = s.id AND o.key = {0})";

        /// <summary>The management screens' search: each criterion given narrows it; a page of rows in the order asked.</summary>
        public CustomList<EventSubscriptionIndexedSearchQueryResultSet> IndexedSearch(EventSubscriptionIndexedSearchQueryParameters p)
        {
            // AllWords also searches EventNameColumn, so a word found only in the catalogue's name
            // still matches.
            EventsSearchQuery query = Criteria(p.Name, p.Description, p.EventName, p.BeginDate, p.EndDate, p.JobType, p.State, p.UserCode)
                .AllWords(p.AllWords2Search, "s.name", "s.description", EventNameColumn);
            // Only a non-empty list adds the ANY condition; the array is compared with the stored
            // event_catalog identifiers.
            if (p.EventNameList != null && p.EventNameList.Count > 0)
                query.Where("s.event_catalog = ANY({0})", p.EventNameList.ToArray());
            // Run receives the ORDER BY text, the page bounds and a row mapper. The mapper's
            // indexes follow SearchFrom's select list: 4 is the raw identifier, 9 the resolved
            // name and 10 related_to_object_key.
            return query.Run(IndexedOrder(p.OrderParam), p.StartIdx, p.EndIdx, r =>
            {
                var row = new EventSubscriptionIndexedSearchQueryResultSet
                {
                    Id = r.GetInt64(0), VersionNumber = r.GetInt32(1), Name = Text(r, 2), Description = Text(r, 3), Event = Text(r, 4),
                    BeginDate = EventsSearchQuery.Date(r, 5), EndDate = EventsSearchQuery.Date(r, 6), State = EventsSearchQuery.Parse<BaseStateEnum>(r, 7),
                    JobType = EventsSearchQuery.Parse<EventSubscriptionJobTypeEnum>(r, 8), EventName = Text(r, 9), Target = Text(r, 10),
                };
                row.MarkPersisted();
                return row;
            });
        }

        /// <summary>The community screens' search (the same criteria, without a list of events).</summary>
        public CustomList<EventSubscriptionIndexedSearchCommunityQueryResultSet> IndexedSearchCommunity(EventSubscriptionIndexedSearchCommunityQueryParameters p)
        {
            // The same chain as IndexedSearch without the EventNameList condition; the mapper does
            // not read column 10.
            return Criteria(p.Name, p.Description, p.EventName, p.BeginDate, p.EndDate, p.JobType, p.State, p.UserCode)
                .AllWords(p.AllWords2Search, "s.name", "s.description", EventNameColumn)
                .Run(CommunityOrder(p.OrderParam), p.StartIdx, p.EndIdx, r =>
                {
                    var row = new EventSubscriptionIndexedSearchCommunityQueryResultSet
                    {
                        Id = r.GetInt64(0), VersionNumber = r.GetInt32(1), Name = Text(r, 2), Description = Text(r, 3), Event = Text(r, 4),
                        BeginDate = EventsSearchQuery.Date(r, 5), EndDate = EventsSearchQuery.Date(r, 6), State = EventsSearchQuery.Parse<BaseStateEnum>(r, 7),
                        JobType = EventsSearchQuery.Parse<EventSubscriptionJobTypeEnum>(r, 8), EventName = Text(r, 9),
                    };
                    row.MarkPersisted();
                    return row;
                });
        }

        /// <summary>The advanced search: all words, the exact phrase, one or more words, none of the words to exclude, and the criteria.</summary>
        public CustomList<EventSubscriptionSearchQueryResultSet> Search(EventSubscriptionSearchQueryParameters p)
        {
            // These three columns are shared by the all, any and none word conditions below.
            string[] columns = { "s.name", "s.description", EventNameColumn };
            // eventName is passed as null, so this search has no event name criterion of its own,
            // but the word conditions still look in EventNameColumn.
            EventsSearchQuery query = Criteria(p.Name, p.Description, null, p.BeginDate, p.EndDate, p.JobType, p.State, p.UserCode)
                .AllWords(p.AllWords2Search, columns).AnyWord(p.OneOrMoreWords2Search, columns).NoWord(p.WordsToExclude2Search, columns);
            // strpos on lowered text ignores case and treats % and _ literally, unlike a LIKE
            // pattern; a null column becomes '' and never holds a non-empty phrase. For example,
            // "Weekly Report" matches a name "the weekly report list". The event name is not
            // searched here.
            if (!string.IsNullOrWhiteSpace(p.ExactPhrase2Search))
                query.Where("(strpos(lower(coalesce(s.name, '')), lower({0})) > 0 OR strpos(lower(coalesce(s.description, '')), lower({0})) > 0)", p.ExactPhrase2Search);
            // This search's rows carry plain dates: a subscription without one shows DateTime.MinValue.
            return query.Run(SearchOrder(p.OrderParam), p.StartIdx, p.EndIdx, r =>
            {
                var row = new EventSubscriptionSearchQueryResultSet
                {
                    Id = r.GetInt64(0), VersionNumber = r.GetInt32(1), Name = Text(r, 2), Description = Text(r, 3), Event = Text(r, 4),
                    BeginDate = EventsSearchQuery.Date(r, 5) ?? DateTime.MinValue, EndDate = EventsSearchQuery.Date(r, 6) ?? DateTime.MinValue,
                    State = EventsSearchQuery.Parse<BaseStateEnum>(r, 7), JobType = EventsSearchQuery.Parse<EventSubscriptionJobTypeEnum>(r, 8), EventName = Text(r, 9),
                };
                row.MarkPersisted();
                return row;
            });
        }

        // The criteria the three searches share: texts held (ignoring case), a subscription within the dates, its job type and state, and an owner.
        private static EventsSearchQuery Criteria(string name, string description, string eventName, DateTime? begin, DateTime? end, EventSubscriptionJobTypeEnum? jobType, BaseStateEnum? state, string userCode)
        {
            // Every condition is chained onto one EventsSearchQuery built on SearchFrom. begin is
            // a lower bound on begin_date and end an upper bound on end_date, so a subscription
            // matches only if it lies inside both.
            return new EventsSearchQuery(SearchFrom)
                .Contains("s.name", name)
                .Contains("s.description", description)
                .Contains(EventNameColumn, eventName)
                .WhereGiven("s.begin_date >= {0}", begin)
                .WhereGiven("s.end_date <= {0}", end)
                .WhereGiven("s.job_type = {0}", jobType)
                .WhereGiven("s.activation_state = {0}", state)
                .WhereGiven(OwnedBy, userCode);
        }

        /// <summary>
        /// Each choice ends with s.id so that rows with equal keys keep a fixed order from page to
        /// page; for example, StartDateDescending gives "s.begin_date DESC, s.id". PostgreSQL puts
        /// NULL dates last when ascending and first when descending.
        /// </summary>
        private static string IndexedOrder(EventSubscriptionIndexedSearchOrderParamEnum? order)
        {
            switch (order)
            {
                case EventSubscriptionIndexedSearchOrderParamEnum.StartDateAscending: return "s.begin_date, s.id";
                case EventSubscriptionIndexedSearchOrderParamEnum.StartDateDescending: return "s.begin_date DESC, s.id";
                case EventSubscriptionIndexedSearchOrderParamEnum.EndDateAscending: return "s.end_date, s.id";
                case EventSubscriptionIndexedSearchOrderParamEnum.EndDateDescending: return "s.end_date DESC, s.id";
                // Uses id as the order of creation, the same way LastModified does in
                // CommunityOrder.
                case EventSubscriptionIndexedSearchOrderParamEnum.CreationDateDescending: return "s.id DESC";
                case EventSubscriptionIndexedSearchOrderParamEnum.Subscription: return "s.name, s.id";
                case EventSubscriptionIndexedSearchOrderParamEnum.EventClassName: return EventNameColumn + ", s.id";
                case EventSubscriptionIndexedSearchOrderParamEnum.Status: return "s.activation_state, s.id";
                // Null and the other twenty members all land here.
                default: return "s.id";
            }
        }

        /// <summary>
        /// Several choices give the same SQL; for example, SubscriptionName and NameAsc both give
        /// "s.name, s.id", and StartDateTime, StartDateTimeAsc and BeginDateAsc all give
        /// "s.begin_date, s.id".
        /// </summary>
        private static string CommunityOrder(EventSubscriptionIndexedSearchCommunityOrderParamEnum? order)
        {
            switch (order)
            {
                case EventSubscriptionIndexedSearchCommunityOrderParamEnum.SubscriptionName: return "s.name, s.id";
                case EventSubscriptionIndexedSearchCommunityOrderParamEnum.SubscriptionNameDescending: return "s.name DESC, s.id";
                case EventSubscriptionIndexedSearchCommunityOrderParamEnum.SubscriptionState: return "s.activation_state, s.id";
                // Falls through to the ascending case below.
                case EventSubscriptionIndexedSearchCommunityOrderParamEnum.StartDateTime:
                case EventSubscriptionIndexedSearchCommunityOrderParamEnum.StartDateTimeAsc: return "s.begin_date, s.id";
                case EventSubscriptionIndexedSearchCommunityOrderParamEnum.StartDateTimeDesc: return "s.begin_date DESC, s.id";
                case EventSubscriptionIndexedSearchCommunityOrderParamEnum.CreateDateDesc: return "s.id DESC";
                case EventSubscriptionIndexedSearchCommunityOrderParamEnum.NameAsc: return "s.name, s.id";
                case EventSubscriptionIndexedSearchCommunityOrderParamEnum.NameDesc: return "s.name DESC, s.id";
                case EventSubscriptionIndexedSearchCommunityOrderParamEnum.JobTypeAsc: return "s.job_type, s.id";
                case EventSubscriptionIndexedSearchCommunityOrderParamEnum.JobTypeDesc: return "s.job_type DESC, s.id";
                case EventSubscriptionIndexedSearchCommunityOrderParamEnum.BeginDateAsc: return "s.begin_date, s.id";
                case EventSubscriptionIndexedSearchCommunityOrderParamEnum.BeginDateDesc: return "s.begin_date DESC, s.id";
                case EventSubscriptionIndexedSearchCommunityOrderParamEnum.EndDateAsc: return "s.end_date, s.id";
                case EventSubscriptionIndexedSearchCommunityOrderParamEnum.EndDateDesc: return "s.end_date DESC, s.id";
                case EventSubscriptionIndexedSearchCommunityOrderParamEnum.ActivationStateAsc: return "s.activation_state, s.id";
                case EventSubscriptionIndexedSearchCommunityOrderParamEnum.ActivationStateDesc: return "s.activation_state DESC, s.id";
                // No modification date is kept: the last stored first.
                case EventSubscriptionIndexedSearchCommunityOrderParamEnum.LastModified: return "s.id DESC";
                // Sorts by the resolved event name, the same as EventClassName in IndexedOrder.
                case EventSubscriptionIndexedSearchCommunityOrderParamEnum.Name_Event_ASC: return EventNameColumn + ", s.id";
                case EventSubscriptionIndexedSearchCommunityOrderParamEnum.EntityId: return "s.id";
                // Null and any member not listed get the same "s.id" as EntityId.
                default: return "s.id";
            }
        }

        /// <summary>
        /// Name and SubscriptionName share one case; every other choice sorts by id.
        /// </summary>
        private static string SearchOrder(EventSubscriptionSearchOrderParamEnum? order)
        {
            switch (order)
            {
                case EventSubscriptionSearchOrderParamEnum.Name:
                case EventSubscriptionSearchOrderParamEnum.SubscriptionName: return "s.name, s.id";
                case EventSubscriptionSearchOrderParamEnum.SubscriptionNameDescending: return "s.name DESC, s.id";
                case EventSubscriptionSearchOrderParamEnum.Description: return "s.description, s.id";
                case EventSubscriptionSearchOrderParamEnum.Event: return EventNameColumn + ", s.id";
                case EventSubscriptionSearchOrderParamEnum.SubscriptionState: return "s.activation_state, s.id";
                default: return "s.id";
            }
        }

        /// <summary>
        /// Deletes come first, then the remaining items are written. A removed id that is already
        /// gone is passed over, because Execute does not check the row count.
        /// </summary>
        private static void SaveOwners(long subscriptionId, EntityList<EventOwner> owners)
        {
            foreach (long id in owners.RemovedIds)
                Execute("DELETE FROM event_subscription_owner WHERE id = @id", id);
            foreach (EventOwner owner in owners)
            {
                // An update also rewrites the parent id, so an existing owner placed in this list
                // is moved to this subscription.
                string sql = owner.IsNew
                    ? "INSERT INTO event_subscription_owner (event_subscription_owners_id, key) VALUES (@subscription, @key) RETURNING id, version_number"
                    : "UPDATE event_subscription_owner SET event_subscription_owners_id = @subscription, key = @key, version_number = version_number + 1 WHERE id = @id RETURNING id, version_number";
                using (var command = RepositoryContext.Current.CreateCommand(sql))
                {
                    command.Parameters.AddWithValue("id", owner.Id);
                    command.Parameters.AddWithValue("subscription", subscriptionId);
                    command.Parameters.AddWithValue("key", Value(owner.Key));
                    // Updating an id that has no row throws from Stored with "Event owner <id>
                    // does not exist."
                    Stored(command, owner, "Event owner");
                }
                // Set after storing, so the object in memory matches the row just written.
                owner.EventSubscriptionOwnersId = subscriptionId;
            }
        }

        /// <summary>
        /// Follows the same delete, insert or update, and reattach steps as SaveOwners.
        /// </summary>
        private static void SaveRecipients(long subscriptionId, EntityList<RecipientOwner> recipients)
        {
            foreach (long id in recipients.RemovedIds)
                Execute("DELETE FROM event_subscription_recipient WHERE id = @id", id);
            foreach (RecipientOwner recipient in recipients)
            {
                string sql = recipient.IsNew
                    ? "INSERT INTO event_subscription_recipient (event_subscription_recipients_id, code, owner_type, description) VALUES (@subscription, @code, @type, @description) RETURNING id, version_number"
                    : "UPDATE event_subscription_recipient SET event_subscription_recipients_id = @subscription, code = @code, owner_type = @type, description = @description, version_number = version_number + 1 WHERE id = @id RETURNING id, version_number";
                using (var command = RepositoryContext.Current.CreateCommand(sql))
                {
                    command.Parameters.AddWithValue("id", recipient.Id);
                    command.Parameters.AddWithValue("subscription", subscriptionId);
                    command.Parameters.AddWithValue("code", Value(recipient.Code));
                    // OwnerType is a string and passes through Value like the other texts.
                    command.Parameters.AddWithValue("type", Value(recipient.OwnerType));
                    command.Parameters.AddWithValue("description", Value(recipient.Description));
                    Stored(command, recipient, "Event recipient");
                }
                recipient.EventSubscriptionRecipientsId = subscriptionId;
            }
        }

        /// <summary>
        /// Follows the same steps as SaveOwners, for the parameter table.
        /// </summary>
        private static void SaveParameters(long subscriptionId, EntityList<EventSubscriptionParameter> parameters)
        {
            foreach (long id in parameters.RemovedIds)
                Execute("DELETE FROM event_subscription_parameter WHERE id = @id", id);
            foreach (EventSubscriptionParameter parameter in parameters)
            {
                string sql = parameter.IsNew
                    ? "INSERT INTO event_subscription_parameter (event_subscription_parameters_id, parameter_name, parameter_value, negated, is_empty) VALUES (@subscription, @name, @value, @not, @empty) RETURNING id, version_number"
                    : "UPDATE event_subscription_parameter SET event_subscription_parameters_id = @subscription, parameter_name = @name, parameter_value = @value, negated = @not, is_empty = @empty, version_number = version_number + 1 WHERE id = @id RETURNING id, version_number";
                using (var command = RepositoryContext.Current.CreateCommand(sql))
                {
                    command.Parameters.AddWithValue("id", parameter.Id);
                    command.Parameters.AddWithValue("subscription", subscriptionId);
                    command.Parameters.AddWithValue("name", Value(parameter.ParameterName));
                    command.Parameters.AddWithValue("value", Value(parameter.ParameterValue));
                    command.Parameters.AddWithValue("not", parameter.Not);
                    // A null IsEmpty is written as NULL.
                    command.Parameters.AddWithValue("empty", Value(parameter.IsEmpty));
                    Stored(command, parameter, "Event subscription parameter");
                }
                parameter.EventSubscriptionParametersId = subscriptionId;
            }
        }

        /// <summary>
        /// Loads the rows in id order and marks each one persisted, as Query does for the
        /// subscription.
        /// </summary>
        private static EntityList<EventSubscriptionParameter> ReadParameters(long subscriptionId)
        {
            var parameters = new EntityList<EventSubscriptionParameter>();
            using (var command = RepositoryContext.Current.CreateCommand("SELECT id, version_number, parameter_name, parameter_value, negated, is_empty FROM event_subscription_parameter WHERE event_subscription_parameters_id = @subscription ORDER BY id"))
            {
                command.Parameters.AddWithValue("subscription", subscriptionId);
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                    {
                        var parameter = new EventSubscriptionParameter
                        {
                            Id = reader.GetInt64(0), VersionNumber = reader.GetInt32(1), ParameterName = Text(reader, 2), ParameterValue = Text(reader, 3),
                            Not = reader.GetBoolean(4), IsEmpty = reader.IsDBNull(5) ? (bool?)null : reader.GetBoolean(5), EventSubscriptionParametersId = subscriptionId,
                        };
                        parameter.MarkPersisted();
                        parameters.Add(parameter);
                    }
            }
            return parameters;
        }

        // Runs an INSERT/UPDATE ... RETURNING id, version_number and takes both into the entity; no row means an unknown id.
        private static void Stored(NpgsqlCommand command, BaseEntity ent, string what)
        {
            // ExecuteReader is used because both statements return a row through RETURNING; an
            // UPDATE whose id matches nothing returns no row, which is the error case.
            using (var reader = command.ExecuteReader())
            {
                if (!reader.Read())
                    throw new DBConcurrencyException(what + " " + ent.Id + " does not exist.");
                // Copies the database's id (a new one after an INSERT) and the raised
                // version_number into the entity.
                ent.Id = reader.GetInt64(0);
                ent.VersionNumber = reader.GetInt32(1);
            }
            // Reached only when a row came back, after the reader is closed.
            ent.MarkPersisted();
        }

        private static void Execute(string sql, long id)
        {
            using (var command = RepositoryContext.Current.CreateCommand(sql))
            {
                command.Parameters.AddWithValue("id", id);
                command.ExecuteNonQuery();
            }
        }

        private static CustomList<EventSubscription> Query(string where, object value)
        {
            var list = new CustomList<EventSubscription>();
            using (NpgsqlCommand command = RepositoryContext.Current.CreateCommand("SELECT " + Columns + " FROM event_subscription " + where + " ORDER BY id"))
            {
                // Null binds DBNull.Value, which equals nothing in SQL, so a null search value
                // returns no rows.
                command.Parameters.AddWithValue("value", value ?? DBNull.Value);
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // JobType and ActivationState take .Value from Parse, so a NULL in
                        // job_type or activation_state throws InvalidOperationException; the other
                        // enum columns simply stay null.
                        var ent = new EventSubscription
                        {
                            Id = reader.GetInt64(0),
                            VersionNumber = reader.GetInt32(1),
                            Name = Text(reader, 2),
                            Code = Text(reader, 3),
                            Description = Text(reader, 4),
                            BeginDate = reader.IsDBNull(5) ? (DateTime?)null : reader.GetDateTime(5),
                            EndDate = reader.IsDBNull(6) ? (DateTime?)null : reader.GetDateTime(6),
                            EventCatalog = Text(reader, 7),
                            JobType = Parse<EventSubscriptionJobTypeEnum>(reader, 8).Value,
                            MessageSubject = Text(reader, 9),
                            MessageBody = Text(reader, 10),
                            ParametersEvaluationMode = Parse<ParametersEvaluationModeEnum>(reader, 11),
                            MailPriority = Parse<MailPriorityEnum>(reader, 12),
                            CloseTaskUID = Text(reader, 13),
                            RelatedToObjectKey = Text(reader, 14),
                            SenderEmailAddress = Text(reader, 15),
                            CertificateThumbprint = Text(reader, 16),
                            EmailEventType = Parse<EmailEventTypeEnum>(reader, 17),
                            EmailContentId = reader.IsDBNull(18) ? (long?)null : reader.GetInt64(18),
                            IsEventAdmin = reader.GetBoolean(19),
                            ActivationState = Parse<BaseStateEnum>(reader, 20).Value,
                            UniqueIdentifier = Text(reader, 21),
                        };
                        ent.MarkPersisted();
                        list.Add(ent);
                    }
                }
            }
            // Children are loaded only after the reader is disposed, because Npgsql allows one
            // open reader per connection.
            foreach (EventSubscription ent in list)
            {
                ent.Owners = ReadOwners(ent.Id);
                ent.Recipients = ReadRecipients(ent.Id);
                ent.Parameters = ReadParameters(ent.Id);
                // Date configurations come from their own repository, looked up by the
                // subscription id.
                ent.DateEventConfigurations = DateEventConfiguration.Repository.GetByEventSubscriptionId(ent.Id);
            }
            return list;
        }

        private static EntityList<EventOwner> ReadOwners(long subscriptionId)
        {
            var owners = new EntityList<EventOwner>();
            using (var command = RepositoryContext.Current.CreateCommand("SELECT id, version_number, key FROM event_subscription_owner WHERE event_subscription_owners_id = @subscription ORDER BY id"))
            {
                command.Parameters.AddWithValue("subscription", subscriptionId);
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                    {
                        var owner = new EventOwner { Id = reader.GetInt64(0), VersionNumber = reader.GetInt32(1), Key = Text(reader, 2), EventSubscriptionOwnersId = subscriptionId };
                        owner.MarkPersisted();
                        owners.Add(owner);
                    }
            }
            return owners;
        }

        private static EntityList<RecipientOwner> ReadRecipients(long subscriptionId)
        {
            var recipients = new EntityList<RecipientOwner>();
            using (var command = RepositoryContext.Current.CreateCommand("SELECT id, version_number, code, owner_type, description FROM event_subscription_recipient WHERE event_subscription_recipients_id = @subscription ORDER BY id"))
            {
                command.Parameters.AddWithValue("subscription", subscriptionId);
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                    {
                        var recipient = new RecipientOwner { Id = reader.GetInt64(0), VersionNumber = reader.GetInt32(1), Code = Text(reader, 2), OwnerType = Text(reader, 3), Description = Text(reader, 4), EventSubscriptionRecipientsId = subscriptionId };
                        recipient.MarkPersisted();
                        recipients.Add(recipient);
                    }
            }
            return recipients;
        }

        /// <summary>
        /// Null becomes DBNull.Value and an enum becomes its member name, so
        /// EventSubscriptionJobTypeEnum.Type2 is stored as 'Type2'; any other value passes through
        /// as it is.
        /// </summary>
        private static object Value(object value)
        {
            return value == null ? DBNull.Value : value is Enum ? value.ToString() : value;
        }

        /// <summary>
        /// A NULL column gives null; otherwise the text value.
        /// </summary>
        private static string Text(IDataRecord reader, int i)
        {
            return reader.IsDBNull(i) ? null : reader.GetString(i);
        }

        /// <summary>
        /// Reverses Value for enums: NULL gives null and 'Type2' gives
        /// EventSubscriptionJobTypeEnum.Type2. Enum.Parse is case-sensitive here and throws
        /// ArgumentException on a name the enum lacks, so renaming a member stops rows stored under
        /// the old name from being read.
        /// </summary>
        private static T? Parse<T>(IDataRecord reader, int i) where T : struct
        {
            return reader.IsDBNull(i) ? (T?)null : (T)Enum.Parse(typeof(T), reader.GetString(i));
        }
    }
}
