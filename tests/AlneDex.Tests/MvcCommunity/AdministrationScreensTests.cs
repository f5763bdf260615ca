namespace AlneDex.Tests.MvcCommunity
{
    using System.Linq;
    using System.Net;
    using System.Text.RegularExpressions;
    using AlneDex.Services.Community.Contracts.Administration;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using NUnit.Framework;

    // Part 004's Administration area in the web application (its service is the service host's in-memory stand-in,
    // AdministrationService).
    [TestFixture]
    public class AdministrationScreensTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        // The scope display on a horizontal language shows its code and the portal and market its stored criteria limit it to.
        [Test]
        public void TheScopeDisplayShowsTheLanguageAndItsCriteria()
        {
            long id;
            using (var client = new AdministrationServiceClient())
            {
                var request = new CUDScopeCriteriaRequestMessage { EntitiesToCreate = new CustomListDataContract<ScopeCriteriaCreateDataContract>() };
                request.EntitiesToCreate.Add(new ScopeCriteriaCreateDataContract { HorizontalLanguageCode = "HLSCOPE", Code = "PORTAL7", Name = "Portal seven", ScopeCriteriaType = ScopeCriteriaTypeDataContract.PortalCriteria });
                request.EntitiesToCreate.Add(new ScopeCriteriaCreateDataContract { HorizontalLanguageCode = "HLSCOPE", Code = "MARKET3", Name = "Market three", ScopeCriteriaType = ScopeCriteriaTypeDataContract.MarketCriteria });
                client.CUDScopeCriteria(request);
                id = Enumerable.Range(1, 10).First(i => client.InitScopeDisplayModel(new InitScopeDisplayModelRequestMessage { HorizontalLanguageId = i }).HorizontalLanguageToDisplay.Code == "HLSCOPE");
            }

            HttpStatusCode status;
            string page = WebApplication.Get("Administration/ScopeDisplay/Index?id=" + id, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("value=\"HLSCOPE\"", page);
            StringAssert.Contains("value=\"PORTAL7\"", page);
            StringAssert.Contains("value=\"MARKET3\"", page);
        }

        // The scope edit on a horizontal language offers the stored markets and the known portals; its Save stores the market chosen as
        // the language's market criterion beside its portal criterion, as the scope display then shows.
        [Test]
        public void TheScopeEditSavesTheMarketChosen()
        {
            string language = "HL" + System.Guid.NewGuid().ToString("N").Substring(0, 6);
            string market = AddMarkets("S" + language, BaseStateDataContract.Active)[0];
            long id;
            using (var client = new AdministrationServiceClient())
            {
                var request = new CUDScopeCriteriaRequestMessage { EntitiesToCreate = new CustomListDataContract<ScopeCriteriaCreateDataContract>() };
                request.EntitiesToCreate.Add(new ScopeCriteriaCreateDataContract { HorizontalLanguageCode = language, Code = "P" + language, Name = "Portal of " + language, ScopeCriteriaType = ScopeCriteriaTypeDataContract.PortalCriteria });
                client.CUDScopeCriteria(request);
                id = Enumerable.Range(1, 50).First(i => client.InitScopeDisplayModel(new InitScopeDisplayModelRequestMessage { HorizontalLanguageId = i }).HorizontalLanguageToDisplay.Code == language);
            }

            HttpStatusCode status;
            string page = WebApplication.Get("Administration/ScopeEdit/Update?id=" + id, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("value=\"" + market + "\"", page);
            string body = WebApplication.Post("Administration/ScopeEdit/Save", Key(page) + "&selMarket=" + market + "&selPortal=P" + language, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);

            page = WebApplication.Get("Administration/ScopeDisplay/Index?id=" + id, out status);
            StringAssert.Contains("value=\"" + market + "\"", page);
            StringAssert.Contains("value=\"P" + language + "\"", page);
        }

        // The skin's login HTML include opens as its rich text editor (the skin is in edition) on the master language of the settings; a
        // change of language answers the editor again.
        [Test]
        public void TheSkinEditionContentItemEditsTheLoginHtmlInTheLanguageChosen()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Administration/SkinEditionContentItem/Edit", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("data-richtext=\"Full\"", page);
            StringAssert.Contains("<option value=\"en\" selected=\"selected\">", page);
            string body = WebApplication.Post("Administration/SkinEditionContentItem/MultiLanguageChange", Key(page) + "&selMultiLanguageSelectContentItem=en", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"rtxaHTMLCode\"", body);
        }

        // The skin logo dialog opens with no logo; its check of an upload shows that it validates and calls the next try, gives up after
        // the tenth try that reads no image, and its Confirm closes the dialog.
        [Test]
        public void TheSkinLogoUploaderChecksTheUploadAndGivesUpWithNoImage()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Administration/SkinLogoUploader/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("You don&#39;t have any logo yet.", page);
            string key = Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            string body = WebApplication.Post("Administration/SkinLogoUploader/CheckLogo", "__ModelKey=" + key + "&tryNumber=0", out status);
            StringAssert.Contains("<li>Validating the uploaded logo...</li>", body);
            StringAssert.Contains("'&TryNumber='+'1'", body);

            body = WebApplication.Post("Administration/SkinLogoUploader/CheckLogo", "__ModelKey=" + key + "&tryNumber=10", out status);
            StringAssert.Contains("<li>Unable to validate the uploaded logo</li>", body);
            StringAssert.DoesNotContain("TryNumber", body);

            body = WebApplication.Post("Administration/SkinLogoUploader/Save", "__ModelKey=" + key, out status);
            StringAssert.Contains("window.close();", body);
        }

        // The skin edition's menu option dialog works on the skin edition's model, which no screen in the build keeps: opened at its
        // URL with none, it closes itself.
        [Test]
        public void TheMenuOptionDialogClosesWithNoSkinEditionOpen()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Administration/CreateMenuOptionModalSupport/Create", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            Assert.That(page, Is.EqualTo("<script>window.close();</script>"));
        }

        // The footer option dialog, on the same model, closes itself too when asked to change an option with no skin edition open.
        [Test]
        public void TheFooterOptionDialogClosesWithNoSkinEditionOpen()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Administration/CreateFooterOptionModalSupport/Update?position=1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            Assert.That(page, Is.EqualTo("<script>window.close();</script>"));
        }
    
        // The portal lookup's search lists the active portals whose name holds the text typed (the portals its stored scope criteria
        // name), its SelectSingle on a listed portal calls the opener back, and its Cancel closes the dialog.
        [Test]
        public void ThePortalLookupSearchesThePortalsAndSelectsOne()
        {
            using (var client = new AdministrationServiceClient())
            {
                var request = new CUDScopeCriteriaRequestMessage { EntitiesToCreate = new CustomListDataContract<ScopeCriteriaCreateDataContract>() };
                request.EntitiesToCreate.Add(new ScopeCriteriaCreateDataContract { HorizontalLanguageCode = "HLPORTAL", Code = "PNORTH", Name = "Northern portal", ScopeCriteriaType = ScopeCriteriaTypeDataContract.PortalCriteria });
                request.EntitiesToCreate.Add(new ScopeCriteriaCreateDataContract { HorizontalLanguageCode = "HLPORTAL", Code = "PSOUTH", Name = "Southern portal", ScopeCriteriaType = ScopeCriteriaTypeDataContract.PortalCriteria });
                client.CUDScopeCriteria(request);
            }

            HttpStatusCode status;
            string page = WebApplication.Get("Administration/PortalLookup/Single", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            string key = Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            string grid = WebApplication.Get("Administration/PortalLookup/Search?__ModelKey=" + key + "&inputText=northern", out status);
            StringAssert.Contains("PNORTH", grid);
            StringAssert.DoesNotContain("PSOUTH", grid);
            string id = Regex.Match(grid, "elementCode=&#39;\\+&#39;([0-9]+)").Groups[1].Value;

            string body = WebApplication.Get("Administration/PortalLookup/SelectSingle?__ModelKey=" + key + "&elementCode=" + id, out status);
            StringAssert.Contains("window.opener.location.reload();", body);

            body = WebApplication.Get("Administration/PortalLookup/Cancel?__ModelKey=" + key, out status);
            StringAssert.Contains("window.close();", body);
        }

        // The portal lookup's single-select grid, paged after a search (SingleSelectResultsGoToPage, as its paginator posts it), draws
        // the page asked for of the portals found.
        [Test]
        public void ThePortalLookupPagesThePortalsFound()
        {
            string word = "PL" + System.Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
            using (var client = new AdministrationServiceClient())
            {
                var request = new CUDScopeCriteriaRequestMessage { EntitiesToCreate = new CustomListDataContract<ScopeCriteriaCreateDataContract>() };
                for (int i = 0; i <= 20; i++)
                    request.EntitiesToCreate.Add(new ScopeCriteriaCreateDataContract { HorizontalLanguageCode = "HLPAGES", Code = word + i.ToString("00"), Name = word + " portal " + i, ScopeCriteriaType = ScopeCriteriaTypeDataContract.PortalCriteria });
                request.EntitiesToCreate.Add(new ScopeCriteriaCreateDataContract { HorizontalLanguageCode = "HLPAGES", Code = "Q" + word, Name = "Other portal", ScopeCriteriaType = ScopeCriteriaTypeDataContract.PortalCriteria });
                client.CUDScopeCriteria(request);
            }

            HttpStatusCode status;
            string page = WebApplication.Get("Administration/PortalLookup/Single", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            WebApplication.Get("Administration/PortalLookup/Search?" + Key(page) + "&inputText=" + word, out status);

            string grid = WebApplication.Post("Administration/PortalLookup/SingleSelectResultsGoToPage", Key(page) + "&startIdx=20&endIdx=39&pageNumber=1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), grid);
            StringAssert.Contains(word + "20", grid);
            StringAssert.DoesNotContain(word + "00", grid);
            StringAssert.DoesNotContain("Q" + word, grid);
        }

        // Markets stored through the market CUD (the stand-in keeps them), named after the word given; the market codes.
        private static string[] AddMarkets(string word, params BaseStateDataContract[] states)
        {
            using (var client = new AdministrationServiceClient())
            {
                var request = new CUDMarketRequestMessage { EntitiesToCreate = new CustomListDataContract<MarketCreateDataContract>() };
                for (int i = 0; i < states.Length; i++)
                    request.EntitiesToCreate.Add(new MarketCreateDataContract { Code = word + i, Name = word + " market " + i, ActivationState = states[i] });
                client.CUDMarket(request);
            }
            return states.Select((state, i) => word + i).ToArray();
        }

        // The market search lists the markets whose name holds the text typed, and its SelectSingle on a listed market calls the
        // opener back.
        [Test]
        public void TheMarketSearchFindsMarketsByNameAndSelectsOne()
        {
            string word = "M" + System.Guid.NewGuid().ToString("N").Substring(0, 8);
            AddMarkets(word, BaseStateDataContract.Active);
            AddMarkets("Other", BaseStateDataContract.Active);

            HttpStatusCode status;
            string page = WebApplication.Get("Administration/MarketSearchView/Single", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            string key = Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            string grid = WebApplication.Get("Administration/MarketSearchView/Search?__ModelKey=" + key + "&searchInputText=" + word.ToLower() + "+market", out status);
            StringAssert.Contains(">" + word + " market 0<", grid);
            StringAssert.DoesNotContain("Other market", grid);

            string body = WebApplication.Get("Administration/MarketSearchView/SelectSingle?__ModelKey=" + key + "&elementNAme=" + word + "+market+0", out status);
            StringAssert.Contains("window.opener", body);
        }

        // The market search grid's paging style link, posted as its script posts it (ChangePagingStyle), draws the markets found
        // again.
        [Test]
        public void TheMarketSearchPagingStyleLinkDrawsTheGridAgain()
        {
            string word = "P" + System.Guid.NewGuid().ToString("N").Substring(0, 8);
            AddMarkets(word, BaseStateDataContract.Active);

            HttpStatusCode status;
            string page = WebApplication.Get("Administration/MarketSearchView/Single", out status);
            string key = Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
            WebApplication.Get("Administration/MarketSearchView/Search?__ModelKey=" + key + "&searchInputText=" + word, out status);

            string grid = WebApplication.Post("Administration/MarketSearchView/ChangePagingStyle", "__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), grid);
            StringAssert.Contains(">" + word + " market 0<", grid);
        }

        // The market search opened from an event subscription edit adds the chosen active markets to the subscription's
        // conditions by their code, once each; a market that is not active is not added.
        [Test]
        public void TheMarketSearchAddsTheChosenActiveMarketsToTheEventSubscription()
        {
            string word = "E" + System.Guid.NewGuid().ToString("N").Substring(0, 8);
            string[] codes = AddMarkets(word, BaseStateDataContract.Active, BaseStateDataContract.Inactive);

            HttpStatusCode status;
            string edit = WebApplication.Get("Events/EventSubscriptionEdit/Create", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), edit);
            string editKey = Regex.Match(edit, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            for (int round = 0; round < 2; round++)
            {
                string page = WebApplication.Get("Administration/MarketSearchView/MultipleFiltered?parentModelKey=" + editKey, out status);
                Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
                string key = Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
                string grid = WebApplication.Get("Administration/MarketSearchView/Search?__ModelKey=" + key + "&searchInputText=" + word, out status);
                StringAssert.Contains(">" + word + " market 1<", grid);

                string body = WebApplication.Post("Administration/MarketSearchView/SelectMultiple", "__ModelKey=" + key + "&grdMultipleSelectResultsSelection=" + word + "+market+0," + word + "+market+1", out status);
                Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            }

            string conditions = WebApplication.Get("Events/EventSubscriptionEdit/AddMarkets?__ModelKey=" + editKey, out status);
            Assert.That(Regex.Matches(conditions, ">" + codes[0] + "<").Count, Is.EqualTo(1), conditions);
            StringAssert.DoesNotContain(codes[1], conditions);
        }

        // The terms of use version display on a stored version shows the version's number and its content in the language chosen.
        [Test]
        public void TheTermsOfUseVersionDisplayShowsTheStoredVersion()
        {
            string identifier = "TOU" + System.Guid.NewGuid().ToString("N").Substring(0, 6);
            long version;
            using (var client = new AdministrationServiceClient())
            {
                var versions = new TermsOfUseVersionCUDListDataContract { NewEntities = new CustomListDataContract<TermsOfUseVersionCreateDataContract>() };
                versions.NewEntities.Add(new TermsOfUseVersionCreateDataContract { Name = 1, Content = new MultiLanguageDataContractValueCollection<string> { new MultiLanguageDataContractValue<string> { Language = "en", Value = "Suppliers keep their offers open for 90 days." } }, DefaultLanguage = "en" });
                var request = new CUDTermsOfUseRequestMessage { EntitiesToCreate = new CustomListDataContract<TermsOfUseCreateDataContract>() };
                request.EntitiesToCreate.Add(new TermsOfUseCreateDataContract { Name = "Supplier terms", UniqueIdentifier = identifier, DefaultLanguage = "en", Versions = versions });
                version = client.CUDTermsOfUse(request).CreatedEntities.Single().Versions.NewEntities.Single().Id;
            }

            HttpStatusCode status;
            string page = WebApplication.Get("Administration/TermsOfUseVersionDisplay/Public?versionId=" + version, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("value=\"1\"", page);
            StringAssert.Contains("Suppliers keep their offers open for 90 days.", page);

            string content = WebApplication.Post("Administration/TermsOfUseVersionDisplay/MultiLanguageChange", "__ModelKey=" + Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value + "&selMultiLanguageSelect=en", out status);
            StringAssert.Contains("Suppliers keep their offers open for 90 days.", content);
        }

        // The terms of use edit: new terms of use are saved; stored terms of use open on their id, a title and target that other
        // terms of use hold are refused with the screen's warning, and a changed title is saved.
        [Test]
        public void TheTermsOfUseEditSavesNewAndChangedTermsOfUse()
        {
            string suffix = System.Guid.NewGuid().ToString("N").Substring(0, 6);
            long first = StoreTermsOfUse("Buyer terms " + suffix);
            StoreTermsOfUse("Tender terms " + suffix);

            HttpStatusCode status;
            string page = WebApplication.Get("Administration/TermsOfUseEdit/Create", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            string content = WebApplication.Post("Administration/TermsOfUseEdit/Save", Key(page) + "&txtTermsTitle=New+terms+" + suffix + "&selTermsTarget=1", out status);
            StringAssert.Contains("TermsOfUseManagement", content);

            page = WebApplication.Get("Administration/TermsOfUseEdit/Update?id=" + first, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("value=\"Buyer terms " + suffix + "\"", page);
            content = WebApplication.Post("Administration/TermsOfUseEdit/Save", Key(page) + "&txtTermsTitle=Tender+terms+" + suffix + "&selTermsTarget=1", out status);
            StringAssert.Contains("An Equal Target and Name Pair already Exists!", content);
            content = WebApplication.Post("Administration/TermsOfUseEdit/Save", Key(page) + "&txtTermsTitle=Purchase+terms+" + suffix + "&selTermsTarget=1", out status);
            StringAssert.Contains("TermsOfUseManagement", content);

            using (var client = new AdministrationServiceClient())
            {
                var titles = client.TermsOfUseGetAll(new TermsOfUseGetAllRequestMessage()).QueryResult.Items.ToDictionary(t => t.Id.Value, t => t.Name.Single().Value);
                Assert.That(titles[first], Is.EqualTo("Purchase terms " + suffix));
                Assert.That(titles.Values, Has.Member("New terms " + suffix));
            }
        }

        // The terms of use version edit opens on stored terms of use with the next version's number (one more than the versions
        // they hold) and on their stored version with its content.
        [Test]
        public void TheTermsOfUseVersionEditNumbersTheNewVersion()
        {
            long terms = StoreTermsOfUse("Version terms " + System.Guid.NewGuid().ToString("N").Substring(0, 6));
            long version;
            using (var client = new AdministrationServiceClient())
                version = client.TermsOfUseGetById(new TermsOfUseGetByIdRequestMessage { Id = terms }).QueryResult.Versions.ExistingEntities.Single().Id;

            HttpStatusCode status;
            string page = WebApplication.Get("Administration/TermsOfUseVersionEdit/Create?termsId=" + terms, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("name=\"txtVersionName\" value=\"2\"", page);

            page = WebApplication.Get("Administration/TermsOfUseVersionEdit/Update?termsId=" + terms + "&versionId=" + version, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("name=\"txtVersionName\" value=\"1\"", page);
            StringAssert.Contains("Buyers pay within 30 days.", page);
        }

        // The terms of use version edit on terms of use whose version 2 was deleted (versions 1 and 3 kept) numbers the new version 4,
        // not again 3.
        [Test]
        public void TheTermsOfUseVersionEditNumbersTheNewVersionAfterTheHighest()
        {
            long terms = StoreTermsOfUse("Gap terms " + System.Guid.NewGuid().ToString("N").Substring(0, 6), 1, 3);

            HttpStatusCode status;
            string page = WebApplication.Get("Administration/TermsOfUseVersionEdit/Create?termsId=" + terms, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("name=\"txtVersionName\" value=\"4\"", page);
        }

        // The version edit opened from stored terms of use calls the edit back by its model's key: its Save adds the new version to the
        // edit's model, and the call-back stores it with the terms of use, whose edit then lists it.
        [Test]
        public void TheTermsOfUseVersionEditSavesTheVersionIntoItsTerms()
        {
            long terms = StoreTermsOfUse("Saved version terms " + System.Guid.NewGuid().ToString("N").Substring(0, 6));
            HttpStatusCode status;
            string edit = WebApplication.Get("Administration/TermsOfUseEdit/Update?id=" + terms, out status);
            string callBack = Regex.Match(edit, "CallBackUrl=([%0-9A-Za-z]+)").Groups[1].Value;
            StringAssert.EndsWith("mkey%3d" + Key(edit).Substring(11), callBack);

            string page = WebApplication.Get("Administration/TermsOfUseVersionEdit/Create?termsId=" + terms + "&CallBackUrl=" + callBack, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            string body = WebApplication.Post("Administration/TermsOfUseVersionEdit/Save", Key(page) + "&rtxaVersionContentGen=Sellers+ship+within+5+days.&selMultiLanguageSelect=en", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains(WebUtility.UrlDecode(callBack), body);

            body = WebApplication.Get(WebUtility.UrlDecode(callBack).Substring(1), out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            using (var client = new AdministrationServiceClient())
                Assert.That(client.TermsOfUseGetById(new TermsOfUseGetByIdRequestMessage { Id = terms }).QueryResult.Versions.ExistingEntities.Select(v => v.Name), Is.EquivalentTo(new[] { 1, 2 }));
            StringAssert.Contains(">2<", WebApplication.Get("Administration/TermsOfUseEdit/Update?id=" + terms, out status));
        }

        // The terms of use display on stored terms of use shows their title and lists their versions.
        [Test]
        public void TheTermsOfUseDisplayShowsTheTermsAndTheirVersions()
        {
            string title = "Displayed terms " + System.Guid.NewGuid().ToString("N").Substring(0, 6);
            long terms = StoreTermsOfUse(title);
            HttpStatusCode status;
            string page = WebApplication.Get("Administration/TermsOfUseDisplay/Index?id=" + terms, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains(title, page);
            StringAssert.Contains("id=\"tdCNameP2Gen_spnSName_0\">1<", page);
            StringAssert.Contains("/Administration/TermsOfUseVersionDisplay/Index", page);
        }

        // The terms of use management opens on its folders; its quick search finds the terms of use whose title holds the words typed,
        // its advanced search those whose title holds the name given.
        [Test]
        public void TheTermsOfUseManagementFindsTheTermsByTheirTitle()
        {
            string word = "W" + System.Guid.NewGuid().ToString("N").Substring(0, 6);
            StoreTermsOfUse("Seller " + word);
            StoreTermsOfUse("Buyer " + word);
            HttpStatusCode status;
            string page = WebApplication.Get("Administration/TermsOfUseManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);

            page = WebApplication.Get("Administration/TermsOfUseManagement/QuickSearchAjax?perspective=All&initAction=Index&allWords2Search=" + word + "&displayAdvancedParams=false", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Seller " + word, page);
            StringAssert.Contains("Buyer " + word, page);

            page = WebApplication.Get("Administration/TermsOfUseManagement/AdvancedSearchAjax?perspective=All&initAction=Index&startIndex=1&endIndex=20&displayAdvancedParams=true&name=seller+" + word, out status);
            StringAssert.Contains("Seller " + word, page);
            StringAssert.DoesNotContain("Buyer " + word, page);
        }

        // The terms of use management's results offer ordering by title, but none by published version, which the search cannot
        // order by: the published version header does not order the results by title.
        [Test]
        public void TheTermsOfUseManagementsPublishedVersionHeaderDoesNotOrderByTitle()
        {
            string word = "P" + System.Guid.NewGuid().ToString("N").Substring(0, 6);
            StoreTermsOfUse("Supplier " + word);
            HttpStatusCode status;
            WebApplication.Get("Administration/TermsOfUseManagement/Index", out status);
            string page = WebApplication.Get("Administration/TermsOfUseManagement/QuickSearchAjax?perspective=All&initAction=Index&allWords2Search=" + word + "&displayAdvancedParams=false", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Supplier " + word, page);

            string title = Regex.Match(page, "<th id=\"[^\"]*_thNameCol\".*?</th>", RegexOptions.Singleline).Value;
            string version = Regex.Match(page, "<th id=\"[^\"]*_thVersionCountCol\".*?</th>", RegexOptions.Singleline).Value;
            StringAssert.Contains("ResultListOrderBy", title);
            StringAssert.Contains("Published Version", version);
            StringAssert.DoesNotContain("ResultListOrderBy", version);
        }

        // A copy of skin contacts with a skin gives the copied skin the copy's id as its back reference: the id copied, or the copy's
        // new id when it is marked new.
        [Test]
        public void ASkinContactsCopyGivesItsSkinTheCopysId()
        {
            var contacts = new AlneDex.Mvc.Community.Administration.Models.SkinContactsModel();
            contacts.Id.Value = 41;
            contacts.Skin.Value = new AlneDex.Mvc.Community.Administration.Models.SkinModel();

            var copy = contacts.Clone(false);
            var fresh = contacts.Clone(true);

            Assert.That(copy.Skin.Value.SkinContactsSkinId.Value, Is.EqualTo(41));
            Assert.That(fresh.Skin.Value.SkinContactsSkinId.Value, Is.EqualTo(fresh.Id.Value));
            Assert.That(fresh.Id.Value, Is.Not.EqualTo(41));
        }

        // The scope management opens on the horizontal languages; its advanced search finds the languages whose code holds the code given.
        [Test]
        public void TheScopeManagementFindsTheLanguagesByTheirCode()
        {
            string language = "HL" + System.Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
            using (var client = new AdministrationServiceClient())
            {
                var request = new CUDScopeCriteriaRequestMessage { EntitiesToCreate = new CustomListDataContract<ScopeCriteriaCreateDataContract>() };
                request.EntitiesToCreate.Add(new ScopeCriteriaCreateDataContract { HorizontalLanguageCode = language, Code = "P" + language, Name = "Portal of " + language, ScopeCriteriaType = ScopeCriteriaTypeDataContract.PortalCriteria });
                client.CUDScopeCriteria(request);
            }

            HttpStatusCode status;
            string page = WebApplication.Get("Administration/ScopeManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);

            page = WebApplication.Get("Administration/ScopeManagement/AdvancedSearchAjax?perspective=AllHorizontalLanguages&startIdx=1&endIdx=20&displayAdvancedParams=true&code=" + language.Substring(2), out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains(language, page);
        }

        // The skin management opens on the latest modified skins; its quick search finds the skins whose code, name or description
        // holds the words typed.
        [Test]
        public void TheSkinManagementFindsTheSkinsByTheirWords()
        {
            string word = StoreBlueAndGreenSkins();
            HttpStatusCode status;
            string page = WebApplication.Get("Administration/SkinManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains(">Blue " + word + "<", page);

            page = WebApplication.Get("Administration/SkinManagement/QuickSearchAjax?perspective=LastModifiedSkins&initAction=Index&allWords2Search=" + word + "&displayAdvancedParams=false", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains(">BLUE" + word + "<", page);
            StringAssert.Contains(">GREEN" + word + "<", page);
        }

        // The active skins folder searches the active skins alone, whatever state the criteria hold; the inactive skins folder the
        // inactive ones.
        [Test]
        public void TheSkinManagementsStateFoldersKeepTheirStateOnly()
        {
            string word = StoreBlueAndGreenSkins();
            HttpStatusCode status;
            string page = WebApplication.Get("Administration/SkinManagement/Folder?perspective=LastModifiedSkins&initAction=Index&folderName=ActiveSkins", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains(">BLUE" + word + "<", page);
            StringAssert.DoesNotContain("GREEN" + word, page);

            page = WebApplication.Get("Administration/SkinManagement/Folder?perspective=LastModifiedSkins&initAction=Index&folderName=InactiveSkins", out status);
            StringAssert.Contains(">GREEN" + word + "<", page);
            StringAssert.DoesNotContain("BLUE" + word, page);
        }

        // The skin bulk action (entered by the skin management's Activate) lists the skins not active and activates the two selected,
        // which its Deactivate then lists; a deactivation with no skin selected is refused with the screen's message.
        [Test]
        public void TheSkinBulkActionActivatesTheSelectedSkinsAndRefusesAnEmptySelection()
        {
            string word = "W" + System.Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
            var request = new CUDSkinRequestMessage { EntitiesToCreate = new CustomListDataContract<SkinCreateDataContract>() };
            request.EntitiesToCreate.Add(new SkinCreateDataContract { Code = "RED" + word, Name = "Red " + word, Description = "Red skin", ActivationState = BaseStateDataContract.Inactive });
            request.EntitiesToCreate.Add(new SkinCreateDataContract { Code = "GOLD" + word, Name = "Gold " + word, Description = "Gold skin", ActivationState = BaseStateDataContract.Inactive });
            string ids;
            using (var client = new AdministrationServiceClient())
                ids = string.Join(",", client.CUDSkin(request).CreatedEntities.Select(c => c.Id.ToString()));
            HttpStatusCode status;
            string page = WebApplication.Get("Administration/SkinManagementBulkAction/Activate?perspective=LastModifiedSkins&initAction=Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains(">RED" + word + "<", page);
            StringAssert.Contains(">GOLD" + word + "<", page);

            string body = WebApplication.Post("Administration/SkinManagementBulkAction/ActivateSkins", Key(page) + "&tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=" + ids, out status);
            StringAssert.Contains("Skin: the operation was successful", body);
            page = WebApplication.Get("Administration/SkinManagementBulkAction/Deactivate?perspective=LastModifiedSkins&initAction=Index", out status);
            StringAssert.Contains(">RED" + word + "<", page);
            StringAssert.Contains(">GOLD" + word + "<", page);

            body = WebApplication.Post("Administration/SkinManagementBulkAction/DeactivateSkins", Key(page) + "&tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=", out status);
            StringAssert.Contains("Skin: select at least one to deactivate", body);
        }

        // The skin edition opens on a new skin where the skin management's Create leads (Update with no id), in its steps, its company
        // field's button opening the company search dialog; its save
        // (PreSaveSkin) with the skin's logo and the colours of its "I want to" option left empty is refused with the screen's own
        // messages, and no skin is stored.
        [Test]
        public void TheSkinEditionOpensANewSkinAndRefusesASaveWithoutItsRequiredFields()
        {
            int stored;
            using (var client = new AdministrationServiceClient())
                stored = client.SkinSearch(new SkinSearchRequestMessage()).QueryResult.Count;
            HttpStatusCode status;
            string page = WebApplication.Get("Administration/SkinEdition/Update", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("id=\"stpSkinHeader\"", page);
            StringAssert.Contains("id=\"btnPreSaveSkin\"", page);
            // Its company field's button opens the company search dialog.
            StringAssert.IsMatch("id=\"btnSkinCompany_FieldButton\"[^>]*onclick=\"[^\"]*/Companies/CompanySearchView/Single", page);

            string body = WebApplication.Post("Administration/SkinEdition/PreSaveSkin", Key(page), out status);
            StringAssert.Contains("Need to select a Logo", body);
            StringAssert.Contains("Need to define the Color of the title ", body);
            using (var client = new AdministrationServiceClient())
                Assert.That(client.SkinSearch(new SkinSearchRequestMessage()).QueryResult.Count, Is.EqualTo(stored));
        }

        // The skin edition opens a stored skin on its id (Update?id=, as the skin management's edit link builds it) with its code and
        // name in their fields, and read only (View?id=, as the management's name link builds it).
        [Test]
        public void TheSkinEditionOpensAStoredSkinOnItsId()
        {
            string word = StoreBlueAndGreenSkins();
            long id;
            using (var client = new AdministrationServiceClient())
                id = client.SkinSearch(new SkinSearchRequestMessage()).QueryResult.Single(k => k.Code == "BLUE" + word).Id.Value;
            HttpStatusCode status;
            string page = WebApplication.Get("Administration/SkinEdition/Update?id=" + id, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("value=\"BLUE" + word + "\"", page);
            StringAssert.Contains("value=\"Blue " + word + "\"", page);

            page = WebApplication.Get("Administration/SkinEdition/View?id=" + id, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("BLUE" + word, page);
        }

        // The skin edition saves a stored skin that holds its logo (stored through the service): with the colours of its "I want to" option filled, PreSaveSkin stores it with the screen's own
        // message and sends the browser to its view; opened again on Update?id= it shows the description and colours saved, and its
        // logo is kept.
        [Test]
        public void TheSkinEditionSavesASkinWithItsLogoAndOpensItAgain()
        {
            string word = "W" + System.Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
            long id;
            using (var client = new AdministrationServiceClient())
                id = client.SkinSave(new SkinSaveRequestMessage { Skin = new SkinDataContract { Code = "LOGO" + word, Name = "Logo " + word, ActivationState = BaseStateDataContract.Active, LogoImage = "logo.png", LogoFileId = "F" + word } }).SavedSkin.Id;
            HttpStatusCode status;
            string page = WebApplication.Get("Administration/SkinEdition/Update?id=" + id, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);

            string body = WebApplication.Post("Administration/SkinEdition/PreSaveSkin", Key(page) + "&txtSkinDescription_Field=Saved+" + word + "&colorSkinIWantToBackgroundColor_Field=%23123456&colorSkinIWantToTitleColor_Field=%23ABCDEF", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Skin: the operation was successful", body);
            StringAssert.Contains("SkinEdition/View", body);

            page = WebApplication.Get("Administration/SkinEdition/Update?id=" + id, out status);
            StringAssert.Contains("value=\"Saved " + word + "\"", page);
            StringAssert.Contains("value=\"#123456\"", page);
            StringAssert.Contains("value=\"#ABCDEF\"", page);
            using (var client = new AdministrationServiceClient())
                Assert.That(client.InitSkinEditionModel(new InitSkinEditionModelRequestMessage { SkinId = id }).CurrentSkin.LogoFileId, Is.EqualTo("F" + word));
        }

        // The skin edition refuses to save a skin whose login content is written in one language, empty in a later one and missing in
        // the master language (en): its Save (PreSaveSkin) answers the login content's message and the skin keeps its stored description.
        [Test]
        public void TheSkinEditionRefusesLoginContentMissingInTheMasterLanguage()
        {
            string word = "W" + System.Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
            var login = new MultiLanguageDataContractValueCollection<string>();
            login.Add(new MultiLanguageDataContractValue<string> { Language = "pt", Value = "Bem-vindo" });
            login.Add(new MultiLanguageDataContractValue<string> { Language = "fr", Value = "" });
            long id;
            using (var client = new AdministrationServiceClient())
                id = client.SkinSave(new SkinSaveRequestMessage { Skin = new SkinDataContract { Code = "LANG" + word, Name = "Lang " + word, Description = "Stored", ActivationState = BaseStateDataContract.Active, LogoImage = "logo.png", LogoFileId = "F" + word, HTMLLoginCode = login } }).SavedSkin.Id;
            HttpStatusCode status;
            string page = WebApplication.Get("Administration/SkinEdition/Update?id=" + id, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);

            string body = WebApplication.Post("Administration/SkinEdition/PreSaveSkin", Key(page) + "&txtSkinDescription_Field=Saved+" + word + "&colorSkinIWantToBackgroundColor_Field=%23123456&colorSkinIWantToTitleColor_Field=%23ABCDEF", out status);
            StringAssert.Contains("<li>nodeHTMLLoginCode</li>", body);
            StringAssert.DoesNotContain("Skin: the operation was successful", body);
            using (var client = new AdministrationServiceClient())
                Assert.That(client.SkinSearch(new SkinSearchRequestMessage()).QueryResult.Single(k => k.Id == id).Description, Is.EqualTo("Stored"));
        }

        // Terms of use of the target Entity, with one version (or the versions named), stored through the service.
        private static long StoreTermsOfUse(string title, params int[] versionNames)
        {
            var versions = new TermsOfUseVersionCUDListDataContract { NewEntities = new CustomListDataContract<TermsOfUseVersionCreateDataContract>() };
            foreach (int name in versionNames.Length == 0 ? new[] { 1 } : versionNames)
                versions.NewEntities.Add(new TermsOfUseVersionCreateDataContract { Name = name, Content = new MultiLanguageDataContractValueCollection<string> { new MultiLanguageDataContractValue<string> { Language = "en", Value = "Buyers pay within 30 days." } }, DefaultLanguage = "en" });
            var request = new CUDTermsOfUseRequestMessage { EntitiesToCreate = new CustomListDataContract<TermsOfUseCreateDataContract>() };
            request.EntitiesToCreate.Add(new TermsOfUseCreateDataContract { Name = new MultiLanguageDataContractValueCollection<string> { new MultiLanguageDataContractValue<string> { Language = "en", Value = title } }, Target = TargetTypesDataContract.Entity, DefaultLanguage = "en", Versions = versions });
            using (var client = new AdministrationServiceClient())
                return client.CUDTermsOfUse(request).CreatedEntities.Single().Id.Value;
        }

        // An active blue skin and an inactive green one, stored through the service, whose codes and names hold the word answered.
        private static string StoreBlueAndGreenSkins()
        {
            string word = "W" + System.Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
            var request = new CUDSkinRequestMessage { EntitiesToCreate = new CustomListDataContract<SkinCreateDataContract>() };
            request.EntitiesToCreate.Add(new SkinCreateDataContract { Code = "BLUE" + word, Name = "Blue " + word, Description = "Blue skin", ActivationState = BaseStateDataContract.Active });
            request.EntitiesToCreate.Add(new SkinCreateDataContract { Code = "GREEN" + word, Name = "Green " + word, Description = "Green skin", ActivationState = BaseStateDataContract.Inactive });
            using (var client = new AdministrationServiceClient())
                client.CUDSkin(request);
            return word;
        }

        // A new skin (Update with no id, as the skin management's Create opens it) takes its logo through the logo dialog, whose upload
        // is the framework's document upload (Documents/DocumentAlternateUpload/SingleInclude, as the dialog's button opens it): the
        // file kept in the archive's public location, the dialog checks its size through the archive's public address and hands it
        // to the edition; with its name, reference, description and colours filled, its Save (PreSaveSkin) stores it with the screen's
        // own message and sends the browser to its view. Opened again on Update?id= it shows what was saved, and its logo is the one
        // uploaded, which the archive's public address serves.
        [Test]
        public void TheSkinEditionSavesANewSkinWithTheLogoUploadedAndOpensItAgain()
        {
            string word = "N" + System.Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
            HttpStatusCode status;
            string page = WebApplication.Get("Administration/SkinEdition/Update", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            string callBack = Regex.Match(System.Net.WebUtility.HtmlDecode(page), "SkinLogoUploader/Index'\\+'\\?CallBackUrl=([^']*)'").Groups[1].Value;
            string dialog = WebApplication.Get("Administration/SkinLogoUploader/Index?CallBackUrl=" + callBack, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), dialog);
            string upload = WebApplication.Get(Regex.Match(System.Net.WebUtility.HtmlDecode(dialog).Replace("'+'", ""), "/(Documents/DocumentAlternateUpload/SingleInclude[^']*)").Groups[1].Value, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), upload);

            // A logo of 300 x 30 pixels (the dialog takes up to 650 x 40).
            byte[] png = System.Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAASwAAAAeCAIAAAAZ2rQwAAAAXElEQVR42u3TQQkAAAgEwYtiFKMZ3RKCn4FJsLCpHuBRJAATggkBE4IJAROCCQETggkBE4IJAROCCQETggkBE4IJAROCCQETggkBE4IJAROCCQETggkBE4IJgRsLCHPEw0nlCMIAAAAASUVORK5CYII=");
            string uploaded = WebApplication.PostFile("Documents/DocumentAlternateUpload/Upload", Key(upload), "logo.png", png, out status);
            string body = WebApplication.Post(Regex.Match(uploaded, "f.action='/([^']*)'").Groups[1].Value, Key(dialog), out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            body = WebApplication.Post("Administration/SkinLogoUploader/CheckLogo", Key(dialog) + "&tryNumber=1", out status);
            StringAssert.Contains("logo was successfully validated", body);
            string logoUrl = System.Net.WebUtility.HtmlDecode(Regex.Match(body, "src=\"(http://[^\"]*RetrieveFile.aspx[^\"]*)\"").Groups[1].Value);
            string fileId = Regex.Match(logoUrl, "key=([0-9a-f]+)").Groups[1].Value;
            string saved = WebApplication.Post("Administration/SkinLogoUploader/Save", Key(dialog), out status);
            body = WebApplication.Post(Regex.Match(saved, "f.action='/([^']*)'").Groups[1].Value, Key(page), out status);
            StringAssert.Contains("imageHash=" + fileId, body);

            body = WebApplication.Post("Administration/SkinEdition/PreSaveSkin", Key(page) + "&txtSkinName_Field=Sky+" + word + "&txtSkinReference_Field=SKY" + word + "&txtSkinDescription_Field=Sky+blue&colorSkinIWantToBackgroundColor_Field=%23123456&colorSkinIWantToTitleColor_Field=%23ABCDEF", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Skin: the operation was successful", body);
            string id = Regex.Match(body, "SkinEdition/View\\?Id=([0-9]+)").Groups[1].Value;

            page = WebApplication.Get("Administration/SkinEdition/Update?id=" + id, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("value=\"Sky " + word + "\"", page);
            StringAssert.Contains("value=\"SKY" + word + "\"", page);
            StringAssert.Contains("value=\"#ABCDEF\"", page);
            StringAssert.Contains("imageHash=" + fileId, page);
            using (var client = new System.Net.WebClient())
                Assert.That(client.DownloadData(logoUrl), Is.EqualTo(png));
        }

        private static string Key(string page)
        {
            return "__ModelKey=" + Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
        }
    }
}
