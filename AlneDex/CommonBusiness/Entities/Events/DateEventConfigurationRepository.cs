// Stand-in for the product's own code: the date event configurations' repository (table date_event_configuration
// of 007_AlneDexCommonBusinessServicesImp/CommonBusinessSchema.sql; a configuration may belong to an event
// subscription, event_subscription_date_event_configurations_id). Enum values are stored by name. The types of date
// to choose from are the list of values in table date_event_configuration_date_type.
namespace AlneDex.CommonBusiness.Entities.Events
{
    using System;
    using System.Data;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Npgsql;

    /// <summary>
    /// Rows of date_event_configuration are read and written through commands from
    /// RepositoryContext.Current.CreateCommand. Enums are written with ToString and read back with
    /// Enum.Parse, which throws on a name that no member has, so any read that reaches such a row
    /// fails.
    /// </summary>
    public class DateEventConfigurationRepository
    {
        /// <summary>
        /// Query reads these columns by position 0 to 6, so a column added or moved here must be
        /// matched by the reader indexes in Query.
        /// </summary>
        private const string Columns = "id, version_number, event_recipient, when_to_trigger, event_date_type, number_of_days, event_subscription_date_event_configurations_id";

        /// <summary>The configuration, or null when there is none with that id.</summary>
        public DateEventConfiguration GetById(long id)
        {
            // Query orders by id, so if several rows matched, the first would be the lowest id; an
            // empty list gives null rather than an exception.
            EntityList<DateEventConfiguration> found = Query("WHERE id = @value", id);
            return found.Count == 0 ? null : found[0];
        }

        /// <summary>Every configuration, oldest first.</summary>
        public EntityList<DateEventConfiguration> GetAll()
        {
            // The empty where text leaves just the FROM and ORDER BY, and the null value binds no
            // parameter, so every row comes back ordered by id.
            return Query(string.Empty, null);
        }

        /// <summary>The configurations of an event subscription.</summary>
        public EntityList<DateEventConfiguration> GetByEventSubscriptionId(long eventSubscriptionId)
        {
            // Configurations whose subscription column is NULL never match, since NULL = @value is
            // not true in SQL.
            return Query("WHERE event_subscription_date_event_configurations_id = @value", eventSubscriptionId);
        }

        /// <summary>The configurations on a type of date.</summary>
        public EntityList<DateEventConfiguration> GetByDateType(DateTypeEnum dateType)
        {
            // The column holds enum names, because Save writes them with ToString, so the filter
            // value must be the name and not the number.
            return Query("WHERE event_date_type = @value", dateType.ToString());
        }

        /// <summary>Inserts a new configuration or updates a stored one.</summary>
        public void Save(DateEventConfiguration ent)
        {
            // IsNew picks INSERT or UPDATE. Both return id and version_number, so the one read
            // below serves either path. The UPDATE adds one to version_number in SQL, so the
            // stored version, not the entity's, decides the new value.
            string sql = ent.IsNew
                ? "INSERT INTO date_event_configuration (event_recipient, when_to_trigger, event_date_type, number_of_days, event_subscription_date_event_configurations_id) " +
                  "VALUES (@recipient, @when, @dateType, @days, @subscription) RETURNING id, version_number"
                : "UPDATE date_event_configuration SET event_recipient = @recipient, when_to_trigger = @when, event_date_type = @dateType, number_of_days = @days, " +
                  "event_subscription_date_event_configurations_id = @subscription, version_number = version_number + 1 WHERE id = @id RETURNING id, version_number";
            using (var command = RepositoryContext.Current.CreateCommand(sql))
            {
                // The INSERT text never refers to @id; the parameter is bound on both paths
                // anyway.
                command.Parameters.AddWithValue("id", ent.Id);
                command.Parameters.AddWithValue("recipient", ent.EventRecipient.ToString());
                command.Parameters.AddWithValue("when", ent.WhenToTrigger.ToString());
                command.Parameters.AddWithValue("dateType", ent.EventDateType.ToString());
                command.Parameters.AddWithValue("days", ent.NumberOfDays);
                // The cast boxes the nullable: an empty long? becomes a null reference, which ??
                // turns into DBNull.Value, so the column is written as SQL NULL.
                command.Parameters.AddWithValue("subscription", (object)ent.EventSubscriptionDateEventConfigurationsId ?? DBNull.Value);
                using (var reader = command.ExecuteReader())
                {
                    // A successful INSERT with RETURNING yields one row, so no row here means the
                    // UPDATE found no row with that id.
                    if (!reader.Read())
                        throw new DBConcurrencyException("Date event configuration " + ent.Id + " does not exist.");
                    // For an insert, this takes the id and first version the database assigned.
                    // For an update, it picks up the version after the increment.
                    ent.Id = reader.GetInt64(0);
                    ent.VersionNumber = reader.GetInt32(1);
                }
            }
            // This is reached only after the row was read back, so when the statement or the read
            // throws, the entity is never marked persisted.
            ent.MarkPersisted();
        }

        /// <summary>Deletes the configuration; an unknown id is an error.</summary>
        public void Delete(long id)
        {
            using (var command = RepositoryContext.Current.CreateCommand("DELETE FROM date_event_configuration WHERE id = @id"))
            {
                command.Parameters.AddWithValue("id", id);
                // A count of 0 means no row had that id, which is reported in the same way as a
                // missing row in Save.
                if (command.ExecuteNonQuery() == 0)
                    throw new DBConcurrencyException("Date event configuration " + id + " does not exist.");
            }
        }

        /// <summary>Saves the configurations of an event subscription under it, and deletes the list's removed ids.</summary>
        public void SaveChildren(EntityList<DateEventConfiguration> configurations, long eventSubscriptionId)
        {
            // Removed ids are deleted before any item is saved, so an id that is already gone from
            // the table throws before any save of this call runs.
            foreach (long id in configurations.RemovedIds)
                Delete(id);
            foreach (DateEventConfiguration configuration in configurations)
            {
                // Every item is bound to the given subscription before it is saved, so a stored
                // item that belonged to another subscription is moved by the UPDATE.
                configuration.EventSubscriptionDateEventConfigurationsId = eventSubscriptionId;
                Save(configuration);
            }
        }

        /// <summary>The types of date a configuration may count from, by their identifier.</summary>
        public CustomList<DateEventConfigurationDateType> GetDateTypes()
        {
            // Rows are ordered by lov_identifier, and the mapper reads columns 0 to 3 by position
            // in the order of this SELECT list.
            return new EventsSearchQuery("SELECT id, version_number, lov_identifier, lov_text FROM date_event_configuration_date_type").Run("lov_identifier", null, null, r =>
            {
                var row = new DateEventConfigurationDateType { Id = r.GetInt64(0), VersionNumber = r.GetInt32(1), LovIdentifier = r.GetInt32(2), LovText = r.GetString(3) };
                row.MarkPersisted();
                return row;
            });
        }

        /// <summary>Whether another configuration (not the one with that id) tells the same recipients on the same day from the same type of date.</summary>
        public bool ExistsWith(DateTypeEnum dateType, EventRecipientsEnum recipients, WhenToTriggerEnum whenToTrigger, int numberOfDays, long? exceptId)
        {
            // Each Where adds one equality on the names Save writes. Passing the id of the
            // configuration being edited as exceptId keeps it from counting as its own duplicate:
            // editing 7 with exceptId 7 ignores row 7 but still finds an identical row 9.
            return new EventsSearchQuery("SELECT id FROM date_event_configuration")
                .Where("event_date_type = {0}", dateType.ToString())
                .Where("event_recipient = {0}", recipients.ToString())
                .Where("when_to_trigger = {0}", whenToTrigger.ToString())
                .Where("number_of_days = {0}", numberOfDays)
                .WhereGiven("id <> {0}", exceptId)
                .Run("id", 0, 0, r => r.GetInt64(0)).Count > 0;
        }

        private static EntityList<DateEventConfiguration> Query(string where, object value)
        {
            var list = new EntityList<DateEventConfiguration>();
            using (NpgsqlCommand command = RepositoryContext.Current.CreateCommand("SELECT " + Columns + " FROM date_event_configuration " + where + " ORDER BY id"))
            {
                if (value != null)
                    command.Parameters.AddWithValue("value", value);
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Column 6 is nullable, so IsDBNull turns SQL NULL into a null long?
                        // instead of letting GetInt64 throw.
                        var ent = new DateEventConfiguration
                        {
                            Id = reader.GetInt64(0),
                            VersionNumber = reader.GetInt32(1),
                            EventRecipient = (EventRecipientsEnum)Enum.Parse(typeof(EventRecipientsEnum), reader.GetString(2)),
                            WhenToTrigger = (WhenToTriggerEnum)Enum.Parse(typeof(WhenToTriggerEnum), reader.GetString(3)),
                            EventDateType = (DateTypeEnum)Enum.Parse(typeof(DateTypeEnum), reader.GetString(4)),
                            NumberOfDays = reader.GetInt32(5),
                            EventSubscriptionDateEventConfigurationsId = reader.IsDBNull(6) ? (long?)null : reader.GetInt64(6),
                        };
                        ent.MarkPersisted();
                        list.Add(ent);
                    }
                }
            }
            return list;
        }
    }
}
