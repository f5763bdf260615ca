// Stand-in for the product's own code: the event subscriptions' repository (tables event_subscription,
// event_subscription_owner and event_subscription_recipient of
// 007_AlneDexCommonBusinessServicesImp/CommonBusinessSchema.sql) through the thread's RepositoryContext.
// A subscription is stored with its owners, recipients and date event configurations; enum values are stored by name.
namespace AlneDex.CommonBusiness.Entities.Events
{
    using System;
    using System.Data;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.Entities.Communications;
    using Npgsql;

    public class EventSubscriptionRepository
    {
        private const string Columns = "id, version_number, name, code, description, begin_date, end_date, event_catalog, job_type, " +
            "message_subject, message_body, parameters_evaluation_mode, mail_priority, close_task_uid, related_to_object_key, " +
            "sender_email_address, certificate_thumbprint, email_event_type, email_content_id, is_event_admin, activation_state, unique_identifier";

        /// <summary>The subscription with its owners and recipients, or null when there is none with that id.</summary>
        public EventSubscription GetById(long id)
        {
            CustomList<EventSubscription> found = Query("WHERE id = @value", id);
            return found.Count == 0 ? null : found[0];
        }

        /// <summary>The subscriptions related to the object with that key, oldest first.</summary>
        public CustomList<EventSubscription> GetByObjectKey(string relatedToObjectKey)
        {
            return Query("WHERE related_to_object_key = @value", relatedToObjectKey);
        }

        /// <summary>The subscriptions that send an e-mail content, oldest first.</summary>
        public CustomList<EventSubscription> GetByEmailContentId(long emailContentId)
        {
            return Query("WHERE email_content_id = @value", emailContentId);
        }

        /// <summary>Inserts a new subscription or updates a stored one, then saves its owners, recipients and date event configurations when given.</summary>
        public void Save(EventSubscription ent)
        {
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
                command.Parameters.AddWithValue("id", ent.Id);
                command.Parameters.AddWithValue("name", Value(ent.Name));
                command.Parameters.AddWithValue("code", Value(ent.Code));
                command.Parameters.AddWithValue("description", Value(ent.Description));
                command.Parameters.AddWithValue("begin", Value(ent.BeginDate));
                command.Parameters.AddWithValue("end", Value(ent.EndDate));
                command.Parameters.AddWithValue("catalog", Value(ent.EventCatalog));
                command.Parameters.AddWithValue("job", ent.JobType.ToString());
                command.Parameters.AddWithValue("subject", Value(ent.MessageSubject));
                command.Parameters.AddWithValue("body", Value(ent.MessageBody));
                command.Parameters.AddWithValue("evaluation", Value(ent.ParametersEvaluationMode));
                command.Parameters.AddWithValue("priority", Value(ent.MailPriority));
                command.Parameters.AddWithValue("close", Value(ent.CloseTaskUID));
                command.Parameters.AddWithValue("key", Value(ent.RelatedToObjectKey));
                command.Parameters.AddWithValue("sender", Value(ent.SenderEmailAddress));
                command.Parameters.AddWithValue("thumbprint", Value(ent.CertificateThumbprint));
                command.Parameters.AddWithValue("emailType", Value(ent.EmailEventType));
                command.Parameters.AddWithValue("content", Value(ent.EmailContentId));
                command.Parameters.AddWithValue("admin", ent.IsEventAdmin);
                command.Parameters.AddWithValue("state", ent.ActivationState.ToString());
                command.Parameters.AddWithValue("uid", Value(ent.UniqueIdentifier));
                Stored(command, ent, "Event subscription");
            }
            if (ent.Owners != null)
                SaveOwners(ent.Id, ent.Owners);
            if (ent.Recipients != null)
                SaveRecipients(ent.Id, ent.Recipients);
            if (ent.DateEventConfigurations != null)
                DateEventConfiguration.Repository.SaveChildren(ent.DateEventConfigurations, ent.Id);
        }

        /// <summary>Sets the activation state of a stored subscription; an unknown id is an error.</summary>
        public void SetActivationState(long id, BaseStateEnum state)
        {
            using (var command = RepositoryContext.Current.CreateCommand("UPDATE event_subscription SET activation_state = @state, version_number = version_number + 1 WHERE id = @id"))
            {
                command.Parameters.AddWithValue("id", id);
                command.Parameters.AddWithValue("state", state.ToString());
                if (command.ExecuteNonQuery() == 0)
                    throw new DBConcurrencyException("Event subscription " + id + " does not exist.");
            }
        }

        /// <summary>Deletes the subscription with its owners and recipients; an unknown id is an error.</summary>
        public void Delete(long id)
        {
            using (var command = RepositoryContext.Current.CreateCommand("DELETE FROM event_subscription WHERE id = @id"))
            {
                command.Parameters.AddWithValue("id", id);
                if (command.ExecuteNonQuery() == 0)
                    throw new DBConcurrencyException("Event subscription " + id + " does not exist.");
            }
        }

        private static void SaveOwners(long subscriptionId, EntityList<EventOwner> owners)
        {
            foreach (long id in owners.RemovedIds)
                Execute("DELETE FROM event_subscription_owner WHERE id = @id", id);
            foreach (EventOwner owner in owners)
            {
                string sql = owner.IsNew
                    ? "INSERT INTO event_subscription_owner (event_subscription_owners_id, key) VALUES (@subscription, @key) RETURNING id, version_number"
                    : "UPDATE event_subscription_owner SET event_subscription_owners_id = @subscription, key = @key, version_number = version_number + 1 WHERE id = @id RETURNING id, version_number";
                using (var command = RepositoryContext.Current.CreateCommand(sql))
                {
                    command.Parameters.AddWithValue("id", owner.Id);
                    command.Parameters.AddWithValue("subscription", subscriptionId);
                    command.Parameters.AddWithValue("key", Value(owner.Key));
                    Stored(command, owner, "Event owner");
                }
                owner.EventSubscriptionOwnersId = subscriptionId;
            }
        }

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
                    command.Parameters.AddWithValue("type", Value(recipient.OwnerType));
                    command.Parameters.AddWithValue("description", Value(recipient.Description));
                    Stored(command, recipient, "Event recipient");
                }
                recipient.EventSubscriptionRecipientsId = subscriptionId;
            }
        }

        // Runs an INSERT/UPDATE ... RETURNING id, version_number and takes both into the entity; no row means an unknown id.
        private static void Stored(NpgsqlCommand command, BaseEntity ent, string what)
        {
            using (var reader = command.ExecuteReader())
            {
                if (!reader.Read())
                    throw new DBConcurrencyException(what + " " + ent.Id + " does not exist.");
                ent.Id = reader.GetInt64(0);
                ent.VersionNumber = reader.GetInt32(1);
            }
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
                command.Parameters.AddWithValue("value", value ?? DBNull.Value);
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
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
            foreach (EventSubscription ent in list)
            {
                ent.Owners = ReadOwners(ent.Id);
                ent.Recipients = ReadRecipients(ent.Id);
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

        private static object Value(object value)
        {
            return value == null ? DBNull.Value : value is Enum ? value.ToString() : value;
        }

        private static string Text(IDataRecord reader, int i)
        {
            return reader.IsDBNull(i) ? null : reader.GetString(i);
        }

        private static T? Parse<T>(IDataRecord reader, int i) where T : struct
        {
            return reader.IsDBNull(i) ? (T?)null : (T)Enum.Parse(typeof(T), reader.GetString(i));
        }
    }
}
