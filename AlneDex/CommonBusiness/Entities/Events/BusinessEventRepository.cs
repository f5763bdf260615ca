// Stand-in for the product's own code: the business events' repository (tables business_event_box and business_event
// of 007_AlneDexCommonBusinessServicesImp/CommonBusinessSchema.sql): the events kept in a box (by its address), each
// with its child events (business_event_child_events_id names the main event). Enum values are stored by name. The
// events' label translations (LabelTranslatorKeyValues) are not kept: they come back as an empty list.
namespace AlneDex.CommonBusiness.Entities.Events
{
    using System;
    using System.Data;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using AlneDex.CommonBusiness.Entities.Common;

    public class BusinessEventRepository
    {
        private const string Columns = "SELECT e.id, e.version_number, e.source_identifier, e.source_class_name, e.source_translator_key, e.label, e.label_translator_key, " +
            "e.attached_message, e.event_type_name, e.event_type_name_translator_key, e.extra_info, e.state, e.estimated_date, e.effective_date, e.author_login_name, " +
            "e.author_display_name, e.author_company_code, e.author_company_display_name, e.is_main_event, e.hide_from_wall, e.unique_identifier, e.business_event_box_events_id FROM business_event e";

        private const string InBox = "e.business_event_box_events_id = (SELECT b.id FROM business_event_box b WHERE b.address = {0})";

        /// <summary>
        /// The events of the box with that address: of the company when one is given; of others than the user when
        /// OthersEvents is set, else of the user when one is given; without the events of the name to ignore.
        /// </summary>
        public CustomList<BusinessEvent> GetByBoxAddress(GetEventsByBoxAddressQueryParameters p)
        {
            EventsSearchQuery query = new EventsSearchQuery(Columns)
                .Where(InBox, (object)p.Address ?? DBNull.Value)
                .WhereGiven("e.author_company_code = {0}", p.CompanyCode)
                .WhereGiven("e.event_type_name IS DISTINCT FROM {0}", p.EventNameToIgnore);
            if (p.OthersEvents == true)
                query.WhereGiven("e.author_login_name IS DISTINCT FROM {0}", p.UserCode);
            else
                query.WhereGiven("e.author_login_name = {0}", p.UserCode);
            return WithChildren(query.Run(BoxOrder(p.OrderParam), p.StartIdx, p.EndIdx, Read));
        }

        /// <summary>The events of the box with that address raised by one source (by its identifier), main events only or others only when asked.</summary>
        public CustomList<BusinessEvent> GetBySourceIdentifier(GetEventsBySourceIdentifierQueryParameters p)
        {
            string order;
            switch (p.OrderParam)
            {
                case GetEventsBySourceIdentifierOrderParamEnum.CreateDateDesc: order = "e.create_date DESC, e.id DESC"; break;
                case GetEventsBySourceIdentifierOrderParamEnum.StartDateTimeAsc: order = "e.effective_date, e.id"; break;
                case GetEventsBySourceIdentifierOrderParamEnum.StartDateTimeDesc: order = "e.effective_date DESC, e.id DESC"; break;
                default: order = "e.create_date, e.id"; break;
            }
            return WithChildren(new EventsSearchQuery(Columns)
                .Where(InBox, (object)p.BoxAddress ?? DBNull.Value)
                .Where("e.source_identifier = {0}", (object)p.SourceIdentifier ?? DBNull.Value)
                .WhereGiven("e.is_main_event = {0}", p.IsMainEvent)
                .Run(order, p.StartIdx, p.EndIdx, Read));
        }

        private static string BoxOrder(GetEventsByBoxAddressOrderParamEnum? order)
        {
            switch (order)
            {
                case GetEventsByBoxAddressOrderParamEnum.CreationDateAsc: return "e.create_date, e.id";
                case GetEventsByBoxAddressOrderParamEnum.CreationDateDesc: return "e.create_date DESC, e.id DESC";
                case GetEventsByBoxAddressOrderParamEnum.EventDateAsc: return "e.effective_date, e.id";
                case GetEventsByBoxAddressOrderParamEnum.EventDateDesc: return "e.effective_date DESC, e.id DESC";
                case GetEventsByBoxAddressOrderParamEnum.EventType: return "e.event_type_name, e.id";
                case GetEventsByBoxAddressOrderParamEnum.EventTypeDescending: return "e.event_type_name DESC, e.id";
                default: return "e.id";
            }
        }

        // Reads the child events of each event, and theirs in turn.
        private static CustomList<BusinessEvent> WithChildren(CustomList<BusinessEvent> events)
        {
            foreach (BusinessEvent ent in events)
            {
                ent.ChildEvents = new EntityList<BusinessEvent>();
                ent.ChildEvents.AddRange(WithChildren(new EventsSearchQuery(Columns).Where("e.business_event_child_events_id = {0}", ent.Id).Run("e.id", null, null, Read)));
            }
            return events;
        }

        private static BusinessEvent Read(IDataRecord r)
        {
            var ent = new BusinessEvent
            {
                Id = r.GetInt64(0),
                VersionNumber = r.GetInt32(1),
                SourceIdentifier = EventsSearchQuery.Text(r, 2),
                SourceClassName = EventsSearchQuery.Text(r, 3),
                SourceTranslatorKey = EventsSearchQuery.Text(r, 4),
                Label = EventsSearchQuery.Text(r, 5),
                LabelTranslatorKey = EventsSearchQuery.Text(r, 6),
                LabelTranslatorKeyValues = new EntityList<TranslatorKeyValue>(),
                AttachedMessage = EventsSearchQuery.Text(r, 7),
                EventTypeName = EventsSearchQuery.Text(r, 8),
                EventTypeNameTranslatorKey = EventsSearchQuery.Text(r, 9),
                ExtraInfo = EventsSearchQuery.Text(r, 10),
                State = EventsSearchQuery.Parse<BusinessEventStateEnum>(r, 11),
                EstimatedDate = EventsSearchQuery.Date(r, 12),
                EffectiveDate = EventsSearchQuery.Date(r, 13),
                AuthorLoginName = EventsSearchQuery.Text(r, 14),
                AuthorDisplayName = EventsSearchQuery.Text(r, 15),
                AuthorCompanyCode = EventsSearchQuery.Text(r, 16),
                AuthorCompanyDisplayName = EventsSearchQuery.Text(r, 17),
                IsMainEvent = r.GetBoolean(18),
                HideFromWall = r.IsDBNull(19) ? (bool?)null : r.GetBoolean(19),
                UniqueIdentifier = EventsSearchQuery.Text(r, 20),
                BusinessEventBoxEventsId = r.IsDBNull(21) ? (long?)null : r.GetInt64(21),
            };
            ent.MarkPersisted();
            return ent;
        }
    }
}
