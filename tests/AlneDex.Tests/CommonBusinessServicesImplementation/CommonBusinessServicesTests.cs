/*
 * Exercises the CommonBusiness services end to end: each test calls them through their WCF clients
 * and checks what they store and return. Setup rows are written straight into PostgreSQL by the
 * Sql helper, usually with a fresh GUID in a name, key or path so rows from other tests or runs
 * don't match the lookups. Writes made through a service (create, update, deactivate) are read
 * back through other operations of the same service. Refused requests are expected as
 * FaultException<ExceptionDetail>, whose message carries the service's own text.
 */
namespace AlneDex.Tests.CommonBusinessServicesImplementation
{
    using System.Collections.Generic;
    using System.Configuration;
    using System.Linq;
    using System.ServiceModel;
    using AlneDex.CommonBusiness.Services.Contracts.Categories;
    using AlneDex.CommonBusiness.Services.Contracts.Common;
    using AlneDex.CommonBusiness.Services.Contracts.Events;
    using AlneDex.CommonBusiness.Services.Contracts.Referencedata;
    using AlneDex.CommonBusiness.Services.Contracts.Resources;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using EventRaisedDataContract = Fenlalio.CommonLibrary.Services.Contracts.Events.EventRaisedDataContract;
    using Npgsql;
    using NUnit.Framework;

    // Part 007: the CommonBusiness services answer through WCF from stubs/ServiceHost, called by part 028's
    // clients; what they keep goes to PostgreSQL (007_AlneDexCommonBusinessServicesImp/CommonBusinessSchema.sql,
    // which ServiceHosting runs before it starts the host).
    [TestFixture]
    public class CommonBusinessServicesTests
    {
        /// <summary>
        /// Request header sent with every call. company1 and user1 also appear in rows the tests
        /// insert, such as an event author and an object context's company code.
        /// </summary>
        private static readonly RequestMessageInfo Info = new RequestMessageInfo { UserCode = "user1", CompanyCode = "company1", LanguageCode = "en" };

        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        /// <summary>
        /// Creates a categorization with one complex item, updates only its catalog version from
        /// 2008 to 2010, then reads it by id. The version shows that the update took effect, while
        /// the item is expected intact and linked back to its parent id.
        /// </summary>
        [Test]
        public void ACategorizationCreatedAndUpdatedThroughTheServiceIsReadBackAsWritten()
        {
            using (var client = new CategoriesServiceClient())
            {
                var item = new CategorizationItemCreateDataContract { Identifier = "cpv-1", CategoryTypeRefDataCode = "CPV", CategoryRefDataCode = "45000000", ItemLabel = "Construction work", Type = CategorizationItemTypeDataContract.Complex, IsMain = true };
                var create = new CUDCategorizationRequestMessage(Info) { EntitiesToCreate = new CustomListDataContract<CategorizationCreateDataContract>() };
                create.EntitiesToCreate.Add(new CategorizationCreateDataContract
                {
                    MetaModelUniqueName = "CPV",
                    CatalogVersion = 2008,
                    Items = new CategorizationItemCUDListDataContract { NewEntities = new CustomListDataContract<CategorizationItemCreateDataContract>(new[] { item }) },
                });
                // Single() also asserts that the create request produced exactly one created
                // entity.
                long id = client.CUDCategorization(create).CreatedEntities.Single().Id;

                var update = new CUDCategorizationRequestMessage(Info) { EntitiesToUpdate = new CustomListDataContract<CategorizationUpdateDataContract>() };
                // The update sets no Items, so the stored item checked below must survive an
                // update that does not mention it.
                update.EntitiesToUpdate.Add(new CategorizationUpdateDataContract { Id = id, MetaModelUniqueName = "CPV", CatalogVersion = 2010 });
                client.CUDCategorization(update);

                CategorizationDataContract read = client.CategorizationGetById(new CategorizationGetByIdRequestMessage(Info) { Id = id }).QueryResult;
                Assert.That(read.CatalogVersion, Is.EqualTo(2010));
                CategorizationItemUpdateDataContract storedItem = read.Items.ExistingEntities.Single();
                Assert.That(storedItem.CategoryRefDataCode, Is.EqualTo("45000000"));
                Assert.That(storedItem.Type, Is.EqualTo(CategorizationItemTypeDataContract.Complex));
                Assert.That(storedItem.CategorizationItemsId, Is.EqualTo(id));
            }
        }

        [Test]
        public void TheCategoriesServiceRefusesAnUnknownCategorization()
        {
            using (var client = new CategoriesServiceClient())
            {
                // Uses -42 as an id no stored categorization has. The server's exception reaches
                // the client as FaultException<ExceptionDetail>, and its Message holds the
                // server-side text matched below.
                var e = Assert.Throws<FaultException<ExceptionDetail>>(() => client.CategorizationGetById(new CategorizationGetByIdRequestMessage(Info) { Id = -42 }));
                StringAssert.Contains("Categorization -42 does not exist", e.Message);
            }
        }

        [Test]
        public void TheComplexItemsOfACategorizationComeAPageAtATime()
        {
            using (var client = new CategoriesServiceClient())
            {
                // Three complex items, C1 to C3, followed by one simple item, S1, so the paging
                // below has to leave S1 out and count only complex items.
                var items = Enumerable.Range(1, 3).Select(i => new CategorizationItemCreateDataContract { CategoryRefDataCode = "C" + i, Type = CategorizationItemTypeDataContract.Complex })
                    .Concat(new[] { new CategorizationItemCreateDataContract { CategoryRefDataCode = "S1", Type = CategorizationItemTypeDataContract.Simple } });
                var create = new CUDCategorizationRequestMessage(Info) { EntitiesToCreate = new CustomListDataContract<CategorizationCreateDataContract>() };
                create.EntitiesToCreate.Add(new CategorizationCreateDataContract { MetaModelUniqueName = "CPV", Items = new CategorizationItemCUDListDataContract { NewEntities = new CustomListDataContract<CategorizationItemCreateDataContract>(items) } });
                long id = client.CUDCategorization(create).CreatedEntities.Single().Id;

                // StartIdx and EndIdx act as inclusive, zero-based positions among the complex
                // items. The range 1..1 selects only the second item, C2, and HasMoreEntities is
                // true because C3 lies past EndIdx.
                var page = client.GetComplexCategorizationItemsFromCategorizationId(new GetComplexCategorizationItemsFromCategorizationIdRequestMessage(Info) { CategoryId = id, StartIdx = 1, EndIdx = 1 }).QueryResult;
                Assert.That(page.Select(v => v.CategoryRefDataCode), Is.EqualTo(new[] { "C2" }));
                Assert.That(page.HasMoreEntities, Is.True);
            }
        }

        [Test]
        public void AnEventSubscriptionCreatedThroughTheServiceIsReadBackByItsObjectKeyAsWritten()
        {
            // A GUID in the object key makes this run's subscription the only one the key lookup
            // finds, so Single() holds.
            string key = "procedure-" + System.Guid.NewGuid().ToString("N");
            using (var client = new EventsServiceClient())
            {
                var create = new CUDEventSubscriptionRequestMessage(Info) { EntitiesToCreate = new CustomListDataContract<EventSubscriptionCreateDataContract>() };
                create.EntitiesToCreate.Add(new EventSubscriptionCreateDataContract
                {
                    Name = "Proposal deadline",
                    EventCatalog = "ProposalDeadline",
                    JobType = EventSubscriptionJobTypeDataContract.Type2,
                    RelatedToObjectKey = key,
                    MessageSubject = "The deadline is near",
                    ActivationState = BaseStateDataContract.Active,
                    Owners = new EventOwnerCUDListDataContract { NewEntities = new CustomListDataContract<EventOwnerCreateDataContract>(new[] { new EventOwnerCreateDataContract { Key = "user1" } }) },
                });
                long id = client.CUDEventSubscription(create).CreatedEntities.Single().Id;

                // Deactivation takes a list of ids. The read below then expects Inactive, although
                // the subscription was created Active.
                client.EventSubscriptionDeactivate(new EventSubscriptionDeactivateRequestMessage(Info) { EventSubscriptionsToDeactivate = new EntityIdListDataRecord(new[] { id }) });

                EventSubscriptionDataContract read = client.EventSubscriptionGetByObjectKey(new EventSubscriptionGetByObjectKeyRequestMessage(Info) { RelatedToObjectKey = key }).QueryResult.Single();
                Assert.That(read.Id, Is.EqualTo(id));
                Assert.That(read.Name, Is.EqualTo("Proposal deadline"));
                Assert.That(read.JobType, Is.EqualTo(EventSubscriptionJobTypeDataContract.Type2));
                Assert.That(read.MessageSubject, Is.EqualTo("The deadline is near"));
                Assert.That(read.ActivationState, Is.EqualTo(BaseStateDataContract.Inactive));
                // The owner list comes back as existing entities, the same container the create
                // request used for new ones.
                Assert.That(read.Owners.ExistingEntities.Single().Key, Is.EqualTo("user1"));
            }
        }

        [Test]
        public void TheEventsServiceRefusesToDeactivateAnUnknownSubscription()
        {
            using (var client = new EventsServiceClient())
            {
                // The list holds only an id that no subscription has, and the call is expected to
                // fault with the service's message.
                var request = new EventSubscriptionDeactivateRequestMessage(Info) { EventSubscriptionsToDeactivate = new EntityIdListDataRecord(new long[] { -42 }) };
                var e = Assert.Throws<FaultException<ExceptionDetail>>(() => client.EventSubscriptionDeactivate(request));
                StringAssert.Contains("Event subscription -42 does not exist", e.Message);
            }
        }

        [Test]
        public void AnEventSubscriptionCreatedThroughTheServiceIsFoundByTheManagementSearchUnderItsEventsName()
        {
            // The word is unique per run and goes into both subscription names. The catalog row
            // and its English Name text give the event the name the search matches on.
            string word = "w" + System.Guid.NewGuid().ToString("N");
            string uid = "Event-" + word;
            Sql("INSERT INTO event_catalog (unique_identifier, level, type, default_language) VALUES (@p0, 'PLATFORM', 'USER_CONFIGURABLE', 'en')", uid);
            // The text row is tied to the catalog row by selecting its id through the unique
            // identifier just inserted.
            Sql("INSERT INTO event_catalog_text (event_catalog_id, attribute, language, value) SELECT id, 'Name', 'en', 'Offer received' FROM event_catalog WHERE unique_identifier = @p0", uid);
            using (var client = new EventsServiceClient())
            {
                var create = new CUDEventSubscriptionRequestMessage(Info) { EntitiesToCreate = new CustomListDataContract<EventSubscriptionCreateDataContract>() };
                // Both subscriptions are created in one request under the same event, so both
                // match the search below.
                foreach (string name in new[] { "First " + word, "Second " + word })
                    create.EntitiesToCreate.Add(new EventSubscriptionCreateDataContract { Name = name, EventCatalog = uid, JobType = EventSubscriptionJobTypeDataContract.Type2, ActivationState = BaseStateDataContract.Active });
                long first = client.CUDEventSubscription(create).CreatedEntities.First().Id;

                // The search is expected to ignore case: the word is sent upper-cased, and the
                // event name as 'offer' for 'Offer received'. With StartIdx 0 and EndIdx 0 it
                // returns a one-row page holding the first subscription created, taken by First()
                // above. HasMoreEntities is set because the second subscription also matches.
                var search = new EventSubscriptionIndexedSearchRequestMessage(Info)
                {
                    QueryParameters = new EventSubscriptionIndexedSearchQueryParametersDataContract { AllWords2Search = word.ToUpperInvariant(), EventName = "offer", State = BaseStateDataContract.Active, StartIdx = 0, EndIdx = 0 },
                };
                var page = client.EventSubscriptionIndexedSearch(search).QueryResult;
                EventSubscriptionIndexedSearchQueryResultSetDataContract row = page.Single();
                Assert.That(row.Id, Is.EqualTo(first));
                Assert.That(row.Name, Is.EqualTo("First " + word));
                Assert.That(row.EventName, Is.EqualTo("Offer received"));
                Assert.That(page.HasMoreEntities, Is.True);
            }
        }

        [Test]
        public void TheEventsServiceRefusesAnUnknownEventOfTheCatalog()
        {
            using (var client = new EventsServiceClient())
            {
                // Looks up a catalog UID that no row has; the service faults rather than returning
                // an empty result.
                var request = new EventCatalogGetByUIDRequestMessage(Info) { QueryParameters = new EventCatalogGetByUIDQueryParametersDataContract { UID = "NoSuchEvent" } };
                var e = Assert.Throws<FaultException<ExceptionDetail>>(() => client.EventCatalogGetByUID(request));
                StringAssert.Contains("Event catalog NoSuchEvent does not exist", e.Message);
            }
        }

        [Test]
        public void AnEventOfTheCatalogOffersOnlyItsVisibleParametersForConditions()
        {
            string uid = "Event-" + System.Guid.NewGuid().ToString("N");
            Sql("INSERT INTO event_catalog (unique_identifier, level, type) VALUES (@p0, 'PLATFORM', 'USER_CONFIGURABLE')", uid);
            // Two parameters are attached to the new catalog row through UNION ALL: Market,
            // visible and of type ComboBox, and InternalKey, hidden and with no label. Only Market
            // is expected back, with its stored type text mapped to the ComboBox enum value.
            Sql("INSERT INTO event_catalog_parameter (event_catalog_exposed_parameters_id, name, label, is_visible, type) " +
                "SELECT id, 'Market', 'Market', TRUE, 'ComboBox' FROM event_catalog WHERE unique_identifier = @p0 UNION ALL " +
                "SELECT id, 'InternalKey', NULL, FALSE, 'Text' FROM event_catalog WHERE unique_identifier = @p0", uid);
            using (var client = new EventsServiceClient())
            {
                var request = new GetCatalogParametersRequestMessage(Info) { QueryParameters = new GetCatalogParametersQueryParametersDataContract { CatalogUID = uid } };
                GetCatalogParametersQueryResultSetDataContract parameter = client.GetCatalogParameters(request).QueryResult.Single();
                Assert.That(parameter.Name, Is.EqualTo("Market"));
                Assert.That(parameter.Type, Is.EqualTo(EventCatalogParameterTypeDataContract.ComboBox));
            }
        }

        [Test]
        public void ProcessingRaisedEventsAnswersTheActiveSubscriptionsThatListenToThem()
        {
            // Two fresh event names: one gets subscriptions and the other gets none, so the second
            // raised event must match nothing.
            string listened = "Event-" + System.Guid.NewGuid().ToString("N"), unheard = "Event-" + System.Guid.NewGuid().ToString("N");
            using (var client = new EventsServiceClient())
            {
                long active = CreateSubscription(client, listened, BaseStateDataContract.Active, null);
                // An inactive subscription to the same event. Its id must not appear in the
                // result, so processing answers only active subscriptions.
                CreateSubscription(client, listened, BaseStateDataContract.Inactive, null);

                var request = new ProcessEventsRequestMessage(Info) { Events = new CustomListDataContract<EventRaisedDataContract>() };
                request.Events.Add(new EventRaisedDataContract { EventName = listened });
                request.Events.Add(new EventRaisedDataContract { EventName = unheard });
                // Both events are processed in one request, and the result is compared as an exact
                // sequence holding only the active id.
                Assert.That(client.ProcessEvents(request).SubscriptionToProcess.Select(s => s.Id), Is.EqualTo(new[] { active }));
            }
        }

        [Test]
        public void ASubscriptionWithConditionsFallsUnderAnEventOnlyWhenTheEventsParametersMeetThemInItsMode()
        {
            string uid = "Event-" + System.Guid.NewGuid().ToString("N");
            using (var client = new EventsServiceClient())
            {
                // Market must equal 'PT'. The Language condition combines IsEmpty with Not, so it
                // holds only when Language is not empty.
                var market = new EventSubscriptionParameterCreateDataContract { ParameterName = "Market", ParameterValue = "PT" };
                var notEmptyLanguage = new EventSubscriptionParameterCreateDataContract { ParameterName = "Language", IsEmpty = true, Not = true };
                // The same two conditions under AND and under OR, so the two subscriptions differ
                // only in evaluation mode.
                long all = CreateSubscription(client, uid, BaseStateDataContract.Active, ParametersEvaluationModeDataContract.AND, market, notEmptyLanguage);
                long any = CreateSubscription(client, uid, BaseStateDataContract.Active, ParametersEvaluationModeDataContract.OR, market, notEmptyLanguage);

                var request = new ProcessEventsRequestMessage(Info) { Events = new CustomListDataContract<EventRaisedDataContract>() };
                // First event: Market 'pt' meets the first condition, which the test expects to be
                // compared without regard to case, and the empty Language fails the second. AND
                // fails and OR passes, so only the OR subscription is answered.
                request.Events.Add(new EventRaisedDataContract { EventName = uid, Parameters = new Dictionary<string, string> { { "Market", "pt" }, { "Language", "" } } });
                Assert.That(client.ProcessEvents(request).SubscriptionToProcess.Select(s => s.Id), Is.EqualTo(new[] { any }));

                // Changing the parameter inside the same request object makes both conditions
                // hold. Both subscriptions then answer, expected in the sequence all, any.
                request.Events.Single().Parameters["Language"] = "en";
                Assert.That(client.ProcessEvents(request).SubscriptionToProcess.Select(s => s.Id), Is.EqualTo(new[] { all, any }));
            }
        }

        /// <summary>
        /// Creates one subscription to the given event with the given state, evaluation mode and
        /// conditions, and returns its new id. A null mode is passed through unchanged, and with no
        /// conditions the parameter list is empty.
        /// </summary>
        private static long CreateSubscription(EventsServiceClient client, string eventCatalog, BaseStateDataContract state, ParametersEvaluationModeDataContract? mode, params EventSubscriptionParameterCreateDataContract[] conditions)
        {
            var create = new CUDEventSubscriptionRequestMessage(Info) { EntitiesToCreate = new CustomListDataContract<EventSubscriptionCreateDataContract>() };
            create.EntitiesToCreate.Add(new EventSubscriptionCreateDataContract
            {
                Name = "On " + eventCatalog, EventCatalog = eventCatalog, JobType = EventSubscriptionJobTypeDataContract.Type2, ActivationState = state, ParametersEvaluationMode = mode,
                Parameters = new EventSubscriptionParameterCUDListDataContract { NewEntities = new CustomListDataContract<EventSubscriptionParameterCreateDataContract>(conditions) },
            });
            return client.CUDEventSubscription(create).CreatedEntities.Single().Id;
        }

        [Test]
        public void AnEventBoxShowsTheUserTheEventsOfOthersWithTheirChildEvents()
        {
            // Builds a box holding two triggered events, one authored by user1 and one by user2.
            string address = "box-" + System.Guid.NewGuid().ToString("N");
            Sql("INSERT INTO business_event_box (address, event_box_type) VALUES (@p0, 'Incoming')", address);
            Sql("INSERT INTO business_event (business_event_box_events_id, label, state, author_login_name) SELECT id, 'Own', 'TRIGGERED', 'user1' FROM business_event_box WHERE address = @p0 UNION ALL " +
                "SELECT id, 'Theirs', 'TRIGGERED', 'user2' FROM business_event_box WHERE address = @p0", address);
            // Reply is linked to the event Theirs through business_event_child_events_id, not to
            // the box, and is marked as not a main event.
            Sql("INSERT INTO business_event (business_event_child_events_id, label, state, is_main_event) SELECT e.id, 'Reply', 'TRIGGERED', FALSE FROM business_event e " +
                "JOIN business_event_box b ON b.id = e.business_event_box_events_id WHERE b.address = @p0 AND e.label = 'Theirs'", address);
            using (var client = new EventsServiceClient())
            {
                // Asking as user1 with OthersEvents set is expected to leave out user1's own
                // event. Reply is not listed at the top level but appears under Theirs as a child.
                var request = new GetEventsByBoxAddressRequestMessage(Info) { QueryParameters = new GetEventsByBoxAddressQueryParametersDataContract { Address = address, UserCode = "user1", OthersEvents = true } };
                BusinessEventDataContract found = client.GetEventsByBoxAddress(request).QueryResult.Single();
                Assert.That(found.Label, Is.EqualTo("Theirs"));
                Assert.That(found.ChildEvents.ExistingEntities.Single().Label, Is.EqualTo("Reply"));
            }
        }

        [Test]
        public void AnEmailTemplateCreatedThroughTheServiceIsFoundByTheTextOfItsHtml()
        {
            string text = "t" + System.Guid.NewGuid().ToString("N");
            using (var client = new EventsServiceClient())
            {
                // The HTML is stored only in French, under a text unique to this run. The search
                // gives both that text and 'fr', while the template's default language is English.
                var html = new MultiLanguageDataContractValueCollection<string> { new MultiLanguageDataContractValue<string> { Language = "fr", Value = "<p>" + text + "</p>" } };
                var create = new CUDEmailTemplateRequestMessage(Info) { EntitiesToCreate = new CustomListDataContract<EmailTemplateCreateDataContract>() };
                create.EntitiesToCreate.Add(new EmailTemplateCreateDataContract { Name = "Invitation", DefaultLanguage = "en", HTMLCode = html });
                long id = client.CUDEmailTemplate(create).CreatedEntities.Single().Id;

                var search = new EmailTemplateIndexedSearchRequestMessage(Info) { QueryParameters = new EmailTemplateIndexedSearchQueryParametersDataContract { HTMLCode = text, Language = "fr" } };
                EmailTemplateIndexedSearchQueryResultSetDataContract found = client.EmailTemplateIndexedSearch(search).QueryResult.Single();
                Assert.That(found.Id, Is.EqualTo(id));
                Assert.That(found.Name, Is.EqualTo("Invitation"));
            }
        }

        [Test]
        public void TheCommonServiceRendersAReportThatAsksForNoParameters()
        {
            using (var client = new AlneDex.CommonBusiness.Services.Contracts.Common.CommonServiceClient())
            {
                // An empty parameter list for this report path is expected to be renderable, and
                // the response is expected to carry back no parameters.
                var request = new ValidateReportParametersRequestMessage(Info) { ReportPath = "/Procedures/Summary", ReportParameters = new CustomListDataContract<ReportParameterDataContract>() };
                ValidateReportParametersResponseMessage response = client.ValidateReportParameters(request);
                Assert.That(response.IsRenderable, Is.True);
                Assert.That(response.ReportParameters, Is.Empty);
            }
        }

        [Test]
        public void TheResourcesServiceListsTheStoredResources()
        {
            string code = "R-" + System.Guid.NewGuid().ToString("N");
            // The resource is inserted with resource_type 1, which the test expects back as Buyer.
            // The code is unique, so Single finds this row among all the resources listed.
            Sql("INSERT INTO resource (code, name, resource_type) VALUES (@p0, 'Meeting room', 1)", code);
            using (var client = new ResourcesServiceClient())
            {
                InitResourceSearchViewModelResponseMessage model = client.InitResourceSearchViewModel(new InitResourceSearchViewModelRequestMessage(Info));
                ResourceDataContract resource = model.AllResources.Single(r => r.Code == code);
                Assert.That(resource.ResourceType, Is.EqualTo(ResourceTypeDataContract.Buyer));
                Assert.That(model.PageNumber, Is.EqualTo(1));
            }
        }

        [Test]
        public void TheReferencedataServiceAnswersTheLocationTreeModel()
        {
            using (var client = new ReferencedataServiceClient())
            {
                // The init call is expected to start with no selected locations.
                InitLocationTreeViewModelResponseMessage model = client.InitLocationTreeViewModel(new InitLocationTreeViewModelRequestMessage(Info) { ControllerInitActionName = "Init" });
                Assert.That(model.SelectedLocations.Count, Is.EqualTo(0));
            }
        }

        [Test]
        public void AStoredObjectContextIsShownWithItsPagesAndItsUserAttributesAsFields()
        {
            string name = "Context-" + System.Guid.NewGuid().ToString("N");
            // RETURNING id makes ExecuteScalar return the new key, which is cast to long for the
            // request. The page and user-attribute rows then find the context by its unique name.
            long id = (long)Sql("INSERT INTO meta_object_context (name, object_class_name, field_name, value, meta_object_context_option, company_code) " +
                "VALUES (@p0, 'Tender', 'Market', 'Public', 'Hide', 'company1') RETURNING id", name);
            Sql("INSERT INTO meta_object_context_page (meta_object_context_id, page_id, name) SELECT id, '66000103', 'Tender detail' FROM meta_object_context WHERE name = @p0", name);
            Sql("INSERT INTO meta_user_attribute (meta_object_context_id, key, name, type, is_required) SELECT id, 'budget', 'Budget', 'Decimal', TRUE FROM meta_object_context WHERE name = @p0", name);
            using (var client = new AlneDex.CommonBusiness.Services.Contracts.Common.CommonServiceClient())
            {
                // The detail model is expected to map the 'Hide' option text to its enum, list the
                // attached page, and present the user attribute as the only field.
                InitObjectContextDetailModelResponseMessage model = client.InitObjectContextDetailModel(new InitObjectContextDetailModelRequestMessage(Info) { MetaObjectContextId = id, ControllerInitActionName = "Detail" });
                Assert.That(model.MetaObjectContext.ObjectClassName, Is.EqualTo("Tender"));
                Assert.That(model.MetaObjectContext.MetaObjectContextOption, Is.EqualTo(MetaObjectContextOptionDataContract.Hide));
                Assert.That(model.PageIdentificationList.Single().PageId, Is.EqualTo("66000103"));
                MetaUserAttributeDataContract field = model.FieldsList.Single();
                Assert.That(field.Key, Is.EqualTo("budget"));
                Assert.That(field.IsRequired, Is.True);
            }
        }

        [Test]
        public void TheObjectContextEditModelRefusesAnUnknownContext()
        {
            using (var client = new AlneDex.CommonBusiness.Services.Contracts.Common.CommonServiceClient())
            {
                // No context has id -42, and the edit model faults instead of returning an empty
                // model.
                var e = Assert.Throws<FaultException<ExceptionDetail>>(() => client.InitObjectContextEditModel(new InitObjectContextEditModelRequestMessage(Info) { MetaObjectContextId = -42 }));
                StringAssert.Contains("Meta object context -42 does not exist", e.Message);
            }
        }

        [Test]
        public void ADataSourceAnswersItsSeriesForTheParametersGiven()
        {
            string name = "Bids-" + System.Guid.NewGuid().ToString("N");
            // The stored query is plain SQL with quotes doubled inside the literal, and it takes a
            // named parameter @Excluded that is bound from the request's Parameters by name.
            Sql("INSERT INTO data_source (name, query) VALUES (@p0, 'SELECT s, m, n FROM (VALUES (''Bids'', ''Jan'', 3), (''Bids'', ''Feb'', 5), (''Offers'', ''Jan'', 1)) v(s, m, n) WHERE s <> @Excluded')", name);
            using (var client = new AlneDex.CommonBusiness.Services.Contracts.Common.CommonServiceClient())
            {
                var request = new GetDataSourceSeriesRequestMessage(Info) { DataSourceName = name, ConnectionStringName = "Repository", CompanyCode = "company1" };
                request.Parameters = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.ParameterDataContract>(new[] { new Fenlalio.CommonLibrary.Services.Contracts.Batchinput.ParameterDataContract { Name = "Excluded", Value = "Offers" } });
                // With Excluded = 'Offers', the rows (Bids, Jan, 3) and (Bids, Feb, 5) remain.
                // That gives one serie, named after the first column, 'Bids'. Its Value holds the
                // second column and its SecondValue the third, as strings: Jan, Feb and 3, 5.
                SerieDataContract serie = client.GetDataSourceSeries(request).Series.Single();
                Assert.That(serie.Name, Is.EqualTo("Bids"));
                Assert.That(serie.Value.Items, Is.EqualTo(new[] { "Jan", "Feb" }));
                Assert.That(serie.SecondValue.Items, Is.EqualTo(new[] { "3", "5" }));
            }
        }

        [Test]
        public void AFilterOfADataSourceAnswersItsValuesWithTheirNames()
        {
            string name = "Markets-" + System.Guid.NewGuid().ToString("N");
            // The filter query returns code and label rows sorted by code, so PT comes before RO.
            // Each answer pairs the code, as Value, with the label, as Name.
            Sql("INSERT INTO data_source_filter (data_source_name, filter_name, query) VALUES (@p0, 'Country', 'SELECT code, label FROM (VALUES (''RO'', ''Romania''), (''PT'', ''Portugal'')) v(code, label) ORDER BY code')", name);
            using (var client = new AlneDex.CommonBusiness.Services.Contracts.Common.CommonServiceClient())
            {
                var request = new GetDataSourceFilterDataRequestMessage(Info) { DataSourceName = name, FilterName = "Country", ConnectionStringName = "Repository" };
                var values = client.GetDataSourceFilterData(request).FilterData;
                Assert.That(values.Select(v => v.Value + "=" + v.Name), Is.EqualTo(new[] { "PT=Portugal", "RO=Romania" }));
            }
        }

        [Test]
        public void TheReportingParametersModelOffersTheReportsParametersWithTheValuesTheyMayTake()
        {
            string path = "/Procedures/" + System.Guid.NewGuid().ToString("N");
            // The report, its parameter and one permitted value are linked by the report path and
            // the parameter's id, so the model reads only this run's rows.
            Sql("INSERT INTO report (path, label, description) VALUES (@p0, 'Procedures', 'Procedures by state')", path);
            Sql("INSERT INTO report_parameter (report_path, name, prompt, type, is_required) VALUES (@p0, 'State', 'State of the procedure', 'String', TRUE)", path);
            Sql("INSERT INTO report_parameter_value (report_parameter_id, name, value) SELECT id, 'Open', 'OPEN' FROM report_parameter WHERE report_path = @p0", path);
            using (var client = new AlneDex.CommonBusiness.Services.Contracts.Common.CommonServiceClient())
            {
                var model = client.InitReportingParametersEditModel(new InitReportingParametersEditModelRequestMessage(Info) { ReportPath = path, ReportLabel = "Procedures" });
                Assert.That(model.ReportDescription, Is.EqualTo("Procedures by state"));
                // PDF is expected to be the only export type offered.
                Assert.That(model.ListExportType.Items, Is.EqualTo(new[] { ExportTypesDataContract.PDF_Documents_PDF_ }));
                ReportParameterDataContract parameter = model.ReportingParameters.Single();
                Assert.That(parameter.Prompt, Is.EqualTo("State of the procedure"));
                Assert.That(parameter.IsRequired, Is.True);
                Assert.That(parameter.PermittedValues.ExistingEntities.Single().Value, Is.EqualTo("OPEN"));
            }
        }

        [Test]
        public void AnExportedReportIsAPdfOfItsDataKeptAsATemporaryDocument()
        {
            // Runs that SQL script against the repository before the export; the document lookup
            // below reads dbo.document.
            Sql(System.IO.File.ReadAllText(System.IO.Path.Combine(WebApplication.Root, "006_AlneDexGuarantingEntitiesContrac/Database/Guaranting.sql")));
            string path = "/Lots/" + System.Guid.NewGuid().ToString("N");
            // The report's query concatenates 'Lot ' with the Lot parameter, which the request
            // below supplies as '7'.
            Sql("INSERT INTO report (path, label, query) VALUES (@p0, 'Lots', 'SELECT ''Lot '' || @Lot AS lot')", path);
            using (var client = new AlneDex.CommonBusiness.Services.Contracts.Common.CommonServiceClient())
            {
                var request = new ExportReportRequestMessage(Info) { ReportPath = path, ReportLabel = "Lots", ExportFormat = ExportTypesDataContract.PDF_Documents_PDF_.ToString() };
                request.ReportParameters = new CustomListDataContract<ReportParameterDataContract>(new[] { new ReportParameterDataContract { Name = "Lot", Type = "String", Value = "7" } });
                // ExportReport answers only a document id; the file itself is found through the
                // document row.
                long docId = client.ExportReport(request).ReportDocId;

                // The helper binds every value as a string, hence the CAST to bigint. The row is
                // expected to be named after the report label plus .pdf and kept under Temp. Its
                // fileid names the file in the archive's Temp folder.
                string fileId = (string)Sql("SELECT fileid FROM dbo.document WHERE id = CAST(@p0 AS bigint) AND name = 'Lots.pdf' AND keylocation = 'Temp'", docId.ToString());
                byte[] pdf = System.IO.File.ReadAllBytes("/tmp/alnedex-archive/Temp/" + fileId);
                // Every PDF file begins with the four bytes %PDF.
                Assert.That(System.Text.Encoding.ASCII.GetString(pdf, 0, 4), Is.EqualTo("%PDF"));
            }
        }

        [Test]
        public void ATimestampEventGetsATokenOverTheHashFromTheProvidersTimeStampingAuthority()
        {
            byte[] hash = System.Security.Cryptography.SHA256.Create().ComputeHash(System.Text.Encoding.UTF8.GetBytes("tender notice"));
            // The request sends the SHA-256 of a fixed text as lowercase hex, two digits per byte.
            // The token is later checked against the raw bytes.
            string hex = string.Concat(hash.Select(b => b.ToString("x2")));
            using (var client = new EventsServiceClient())
            {
                var request = new ProcessTimestampEventRequestMessage(Info) { ProviderName = "Local", Hash = hex, CompanyCode = "company1", ProcedureUniqueIdentifier = "PPI-1" };
                ProcessTimestampEventResponseMessage response = client.ProcessTimestampEvent(request);
                // The token comes back as base64 CMS signed data, parsed with BouncyCastle. Its
                // message imprint must equal the hash sent, and the generated time is expected
                // within a minute of the UTC clock.
                var token = new Org.BouncyCastle.Tsp.TimeStampToken(new Org.BouncyCastle.Cms.CmsSignedData(System.Convert.FromBase64String(response.TimestampToken)));
                Assert.That(token.TimeStampInfo.GetMessageImprintDigest(), Is.EqualTo(hash));
                Assert.That(response.GeneratedTime, Is.EqualTo(System.DateTime.UtcNow).Within(System.TimeSpan.FromMinutes(1)));
                Assert.That(response.ProviderName, Is.EqualTo("Local"));
            }
        }

        [Test]
        public void APdfReceiptEventGivesTheReceiptOfThePdfTheArchiveHolds()
        {
            string fileId = "receipt-" + System.Guid.NewGuid().ToString("N");
            byte[] pdf = System.Text.Encoding.ASCII.GetBytes("%PDF-1.4 proposal");
            // Writes a small file beginning with %PDF into the archive's File folder under a
            // unique id. CreateDirectory does nothing if the folder already exists.
            System.IO.Directory.CreateDirectory("/tmp/alnedex-archive/File");
            System.IO.File.WriteAllBytes("/tmp/alnedex-archive/File/" + fileId, pdf);
            using (var client = new EventsServiceClient())
            {
                var request = new ProcessPDFReceiptEventRequestMessage(Info)
                {
                    TSAEvent = "TSAEV.12", CompanyCode = "company1", DocumentReference = "PROP-1", PDFFileId = fileId,
                    DocumentType = Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.DocumentTypeDataContract.Proposal,
                };
                var receipt = client.ProcessPDFReceiptEvent(request).Receipt;
                Assert.That(receipt.EventCode, Is.EqualTo("TSAEV.12"));
                Assert.That(receipt.DocumentReference, Is.EqualTo("PROP-1"));
                // The receipt's content hash is expected as the base64 SHA-1 of the exact bytes
                // written, so the service has to read the file from the archive by its id.
                Assert.That(receipt.ContentHash, Is.EqualTo(System.Convert.ToBase64String(System.Security.Cryptography.SHA1.Create().ComputeHash(pdf))));
            }
        }

        private static object Sql(string sql, params string[] values)
        {
            using (var connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["Repository"].ConnectionString))
            {
                connection.Open();
                using (var command = new NpgsqlCommand(sql, connection))
                {
                    for (int i = 0; i < values.Length; i++)
                        command.Parameters.AddWithValue("p" + i, values[i]);
                    return command.ExecuteScalar();
                }
            }
        }
    }
}
