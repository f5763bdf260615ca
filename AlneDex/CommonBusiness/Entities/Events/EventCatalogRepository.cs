// Stand-in for the product's own code: the event catalog's repository (tables event_catalog, event_catalog_text
// (its name and description, one row an attribute and language) and event_catalog_parameter of
// 007_AlneDexCommonBusinessServicesImp/CommonBusinessSchema.sql). Enum values are stored by name. Nothing in the
// services writes the catalog: it is the platform's list of events, read here.
namespace AlneDex.CommonBusiness.Entities.Events
{
    using System;
    using System.Data;
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Npgsql;

    public class EventCatalogRepository
    {
        private const string Columns = "SELECT c.id, c.version_number, c.active, c.level, c.type, c.category, c.sub_category, c.sender_email_address, c.unique_identifier, c.default_language FROM event_catalog c";

        /// <summary>The event with that unique identifier, with its texts and parameters, or null.</summary>
        public EventCatalog GetByUniqueIdentifier(string uniqueIdentifier)
        {
            return Complete(new EventsSearchQuery(Columns).Where("c.unique_identifier = {0}", (object)uniqueIdentifier ?? DBNull.Value).Run("c.id", null, null, Read)).FirstOrDefault();
        }

        /// <summary>The events whose identifier, name or description (in any language) holds the text (ignoring case); every event when no text is given.</summary>
        public CustomList<EventCatalog> GetByText(string text, long? startIdx, long? endIdx, GetEventCatalogByTextOrderParamEnum? order)
        {
            EventsSearchQuery query = new EventsSearchQuery(Columns);
            if (!string.IsNullOrWhiteSpace(text))
                query.Where("(strpos(lower(c.unique_identifier), lower({0})) > 0 OR EXISTS (SELECT 1 FROM event_catalog_text t WHERE t.event_catalog_id = c.id AND strpos(lower(coalesce(t.value, '')), lower({0})) > 0))", text);
            string orderBy = order == GetEventCatalogByTextOrderParamEnum.LastModificationTimestamp ? "c.id DESC" : "c.id";
            return Complete(query.Run(orderBy, startIdx, endIdx, Read));
        }

        /// <summary>The sender address of the event with that unique identifier; null when there is no such event.</summary>
        public GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSet GetSenderEmailAddress(string uniqueIdentifier)
        {
            return new EventsSearchQuery("SELECT c.id, c.version_number, c.sender_email_address FROM event_catalog c")
                .Where("c.unique_identifier = {0}", (object)uniqueIdentifier ?? DBNull.Value)
                .Run("c.id", null, null, r =>
                {
                    var row = new GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSet { Id = r.GetInt64(0), VersionNumber = r.GetInt32(1), SenderEmailAddress = EventsSearchQuery.Text(r, 2) };
                    row.MarkPersisted();
                    return row;
                }).FirstOrDefault();
        }

        /// <summary>The visible parameters that the event with that unique identifier exposes (none for an unknown event).</summary>
        public CustomList<GetCatalogParametersQueryResultSet> GetVisibleParameters(string uniqueIdentifier)
        {
            return new EventsSearchQuery("SELECT p.id, p.version_number, p.name, p.label, p.type FROM event_catalog_parameter p JOIN event_catalog c ON c.id = p.event_catalog_exposed_parameters_id")
                .Where("c.unique_identifier = {0}", (object)uniqueIdentifier ?? DBNull.Value)
                .Where("p.is_visible = {0}", true)
                .Run("p.id", null, null, r =>
                {
                    var row = new GetCatalogParametersQueryResultSet { Id = r.GetInt64(0), VersionNumber = r.GetInt32(1), Name = r.GetString(2), Label = EventsSearchQuery.Text(r, 3), Type = EventsSearchQuery.Parse<EventCatalogParameterTypeEnum>(r, 4) };
                    row.MarkPersisted();
                    return row;
                });
        }

        private static EventCatalog Read(IDataRecord r)
        {
            var ent = new EventCatalog
            {
                Id = r.GetInt64(0),
                VersionNumber = r.GetInt32(1),
                Active = r.GetBoolean(2),
                Level = EventsSearchQuery.Parse<EventCatalogLevelEnum>(r, 3),
                Type = EventsSearchQuery.Parse<EventCatalogTypeEnum>(r, 4),
                Category = EventsSearchQuery.Text(r, 5),
                SubCategory = EventsSearchQuery.Text(r, 6),
                SenderEmailAddress = EventsSearchQuery.Text(r, 7),
                UniqueIdentifier = r.GetString(8),
                DefaultLanguage = EventsSearchQuery.Text(r, 9),
                Name = new MultiLanguageAttribute<string>(),
                Description = new MultiLanguageAttribute<string>(),
            };
            ent.MarkPersisted();
            return ent;
        }

        // Reads each event's texts and all its parameters.
        private static CustomList<EventCatalog> Complete(CustomList<EventCatalog> list)
        {
            foreach (EventCatalog ent in list)
            {
                using (NpgsqlCommand command = RepositoryContext.Current.CreateCommand("SELECT attribute, language, value FROM event_catalog_text WHERE event_catalog_id = @id"))
                {
                    command.Parameters.AddWithValue("id", ent.Id);
                    using (var reader = command.ExecuteReader())
                        while (reader.Read())
                            (reader.GetString(0) == "Name" ? ent.Name : ent.Description)[reader.GetString(1)] = EventsSearchQuery.Text(reader, 2);
                }
                ent.ExposedParameters = new EntityList<EventCatalogParameter>();
                long catalogId = ent.Id;
                foreach (EventCatalogParameter parameter in new EventsSearchQuery("SELECT p.id, p.version_number, p.name, p.label, p.is_visible, p.type FROM event_catalog_parameter p")
                    .Where("p.event_catalog_exposed_parameters_id = {0}", catalogId)
                    .Run("p.id", null, null, r =>
                    {
                        var row = new EventCatalogParameter { Id = r.GetInt64(0), VersionNumber = r.GetInt32(1), Name = r.GetString(2), Label = EventsSearchQuery.Text(r, 3), IsVisible = r.GetBoolean(4), Type = EventsSearchQuery.Parse<EventCatalogParameterTypeEnum>(r, 5), EventCatalogExposedParametersId = catalogId };
                        row.MarkPersisted();
                        return row;
                    }))
                    ent.ExposedParameters.Add(parameter);
            }
            return list;
        }
    }
}
