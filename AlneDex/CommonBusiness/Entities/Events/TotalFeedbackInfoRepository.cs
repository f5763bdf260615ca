// Stand-in for the product's own code: the total feedback records' repository (table total_feedback_info of
// 007_AlneDexCommonBusinessServicesImp/CommonBusinessSchema.sql). The buyer state is stored by name.
namespace AlneDex.CommonBusiness.Entities.Events
{
    using System;
    using System.Data;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Npgsql;

    /// <summary>
    /// Reads and writes total feedback records with SQL text through RepositoryContext.Current's
    /// commands; every read goes through Query, while Save and Delete throw DBConcurrencyException
    /// when no row is hit.
    /// </summary>
    public class TotalFeedbackInfoRepository
    {
        /// <summary>
        /// This order fixes the reader indices in Query (0 is id, 8 is
        /// business_event_total_feedback_info_id), so moving or adding a column means changing
        /// those indices too.
        /// </summary>
        private const string Columns = "id, version_number, reply_identifier, lot_identifier, envelope_name, buyer_state, effective_date, buyer_state_weight, business_event_total_feedback_info_id";

        /// <summary>The record, or null when there is none with that id.</summary>
        public TotalFeedbackInfo GetById(long id)
        {
            // With id 42 the statement runs SELECT ... FROM total_feedback_info WHERE id = @id
            // ORDER BY id, and only the first row is kept.
            CustomList<TotalFeedbackInfo> found = Query("WHERE id = @id", id);
            return found.Count == 0 ? null : found[0];
        }

        /// <summary>Every record, oldest first.</summary>
        public CustomList<TotalFeedbackInfo> GetAll()
        {
            // A null id makes Query bind no parameter, so the where text here must stay empty and
            // name no @id.
            return Query(string.Empty, null);
        }

        /// <summary>Inserts a new record or updates a stored one.</summary>
        public void Save(TotalFeedbackInfo ent)
        {
            // IsNew picks the statement; both return id and version_number, so an insert gets what
            // the table assigns and an update gets the version it just raised by one.
            string sql = ent.IsNew
                ? "INSERT INTO total_feedback_info (reply_identifier, lot_identifier, envelope_name, buyer_state, effective_date, buyer_state_weight, business_event_total_feedback_info_id) " +
                  "VALUES (@reply, @lot, @envelope, @state, @date, @weight, @event) RETURNING id, version_number"
                : "UPDATE total_feedback_info SET reply_identifier = @reply, lot_identifier = @lot, envelope_name = @envelope, buyer_state = @state, effective_date = @date, " +
                  "buyer_state_weight = @weight, business_event_total_feedback_info_id = @event, version_number = version_number + 1 WHERE id = @id RETURNING id, version_number";
            using (var command = RepositoryContext.Current.CreateCommand(sql))
            {
                command.Parameters.AddWithValue("id", ent.Id);
                command.Parameters.AddWithValue("reply", (object)ent.ReplyIdentifier ?? DBNull.Value);
                command.Parameters.AddWithValue("lot", (object)ent.LotIdentifier ?? DBNull.Value);
                command.Parameters.AddWithValue("envelope", (object)ent.EnvelopeName ?? DBNull.Value);
                // The buyer state is stored by its enum name and read back with Enum.Parse, so
                // renaming a BuyerStateEnum member leaves stored rows that no longer parse.
                command.Parameters.AddWithValue("state", ent.BuyerState.ToString());
                command.Parameters.AddWithValue("date", ent.EffectiveDate);
                command.Parameters.AddWithValue("weight", ent.BuyerStateWeight);
                command.Parameters.AddWithValue("event", (object)ent.BusinessEventTotalFeedbackInfoId ?? DBNull.Value);
                using (var reader = command.ExecuteReader())
                {
                    // No row comes back only when the update matched no id, and throwing here
                    // leaves the entity's id, version and persisted mark as they were.
                    if (!reader.Read())
                        throw new DBConcurrencyException("Total feedback info " + ent.Id + " does not exist.");
                    ent.Id = reader.GetInt64(0);
                    ent.VersionNumber = reader.GetInt32(1);
                }
            }
            ent.MarkPersisted();
        }

        /// <summary>Deletes the record; an unknown id is an error.</summary>
        public void Delete(long id)
        {
            using (var command = RepositoryContext.Current.CreateCommand("DELETE FROM total_feedback_info WHERE id = @id"))
            {
                command.Parameters.AddWithValue("id", id);
                // ExecuteNonQuery gives the count of deleted rows; zero means no record had that
                // id.
                if (command.ExecuteNonQuery() == 0)
                    throw new DBConcurrencyException("Total feedback info " + id + " does not exist.");
            }
        }

        private static CustomList<TotalFeedbackInfo> Query(string where, object id)
        {
            var list = new CustomList<TotalFeedbackInfo>();
            using (NpgsqlCommand command = RepositoryContext.Current.CreateCommand("SELECT " + Columns + " FROM total_feedback_info " + where + " ORDER BY id"))
            {
                if (id != null)
                    command.Parameters.AddWithValue("id", id);
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Columns 2, 3, 4 and 8 are checked for NULL; id, version, buyer state,
                        // date and weight are read without a check, so every row must hold them.
                        var ent = new TotalFeedbackInfo
                        {
                            Id = reader.GetInt64(0),
                            VersionNumber = reader.GetInt32(1),
                            ReplyIdentifier = reader.IsDBNull(2) ? null : reader.GetString(2),
                            LotIdentifier = reader.IsDBNull(3) ? null : reader.GetString(3),
                            EnvelopeName = reader.IsDBNull(4) ? null : reader.GetString(4),
                            BuyerState = (BuyerStateEnum)Enum.Parse(typeof(BuyerStateEnum), reader.GetString(5)),
                            EffectiveDate = reader.GetDateTime(6),
                            BuyerStateWeight = reader.GetInt32(7),
                            BusinessEventTotalFeedbackInfoId = reader.IsDBNull(8) ? (long?)null : reader.GetInt64(8),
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
