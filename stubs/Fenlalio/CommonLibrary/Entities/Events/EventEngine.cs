// Stand-in for the maker's framework: the engine the notifications raise the platform's events through. A raised event
// (the event of the catalogue it is, by unique identifier, with its parameters, who raised it and the reference of its time
// stamp) is queued for processing in the table event_raised (and event_raised_parameter) of part 007's
// CommonBusinessSchema.sql, through the thread's RepositoryContext; the events service's ProcessEvents then finds the
// subscriptions it falls under. The arguments the callers pass as null, true or false are not used here.
namespace Fenlalio.CommonLibrary.Entities.Events
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using Fenlalio.CommonLibrary.SOA;

    public static class EventEngine
    {
        /// <summary>Queues the event; returns the id it is queued under.</summary>
        public static long RaiseEvent(string eventName, bool queued, string applicationName, string sourceClassName, string userCode, string companyCode,
            object source, Dictionary<string, object> parameters, string timeStampReference, bool synchronous, IRequestCaller caller, object attachments)
        {
            long id;
            using (var command = RepositoryContext.Current.CreateCommand("INSERT INTO event_raised (event_name, application_name, source_class_name, user_code, company_code, " +
                "time_stamp_reference) VALUES (@name, @application, @source, @user, @company, @reference) RETURNING id"))
            {
                command.Parameters.AddWithValue("name", eventName);
                command.Parameters.AddWithValue("application", (object)applicationName ?? DBNull.Value);
                command.Parameters.AddWithValue("source", (object)sourceClassName ?? DBNull.Value);
                command.Parameters.AddWithValue("user", (object)userCode ?? DBNull.Value);
                command.Parameters.AddWithValue("company", (object)companyCode ?? DBNull.Value);
                command.Parameters.AddWithValue("reference", (object)timeStampReference ?? DBNull.Value);
                id = (long)command.ExecuteScalar();
            }
            if (parameters != null)
                foreach (KeyValuePair<string, object> parameter in parameters)
                    using (var command = RepositoryContext.Current.CreateCommand("INSERT INTO event_raised_parameter (event_raised_id, name, value) VALUES (@id, @name, @value)"))
                    {
                        command.Parameters.AddWithValue("id", id);
                        command.Parameters.AddWithValue("name", parameter.Key);
                        command.Parameters.AddWithValue("value", (object)Convert.ToString(parameter.Value, CultureInfo.InvariantCulture) ?? DBNull.Value);
                        command.ExecuteNonQuery();
                    }
            return id;
        }
    }
}
