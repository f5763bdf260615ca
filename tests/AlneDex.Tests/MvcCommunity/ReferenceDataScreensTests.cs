namespace AlneDex.Tests.MvcCommunity
{
    using System.Net;
    using System.Text.RegularExpressions;
    using NUnit.Framework;

    // Part 004's ReferenceData screens in the web application; the Community ReferenceData service behind them is the service
    // host's stand-in, which finds nothing.
    [TestFixture]
    public class ReferenceDataScreensTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        [Test]
        public void TheManagementScreenSearchesTheWordsTyped()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("ReferenceData/ReferenceDataManagement/QuickSearchAjax?perspective=Default&initAction=Index&allWords2Search=euro&displayAdvancedParams=false", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Search for Reference Data Lists", body);
            StringAssert.Contains("name=\"txtAllWords2Search\" maxlength=\"80\" value=\"euro\"", body);
            StringAssert.Contains("SEARCH RESULTS FOR &#39;euro&#39;", body);
        }

        [Test]
        public void TheManagementScreenOpensTheFolderChosen()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("ReferenceData/ReferenceDataManagement/Folder?folderName=All&folderCode=Folder", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("ALL REFERENCE DATA", body);
        }

        // The stand-in backend answers the kind of list asked for: the edit screen shows that kind's grid (a currency's decimal digits).
        [Test]
        public void TheEditScreenShowsTheKindOfListAsked()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("ReferenceData/ReferenceDataEdit/View?referenceDataType=Currency", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Reference Data Edition", body);
            StringAssert.Contains("<th id=\"grdElementsGrid_thDecimalDigits\" style=\"width:15%;\">Dec. Digits</th>", body);
        }

        // The cancel confirmation of an item's edit dialog, on the edit screen's model: discarding the changes closes it and closes the
        // kind's edit dialog that opened it; reviewing them closes only the confirmation.
        [Test]
        public void TheCancelConfirmationClosesTheKindsEditDialogOnlyWhenTheChangesAreDiscarded()
        {
            HttpStatusCode status;
            string key = EditScreenKey("Currency");

            string dialog = WebApplication.Get("ReferenceData/ConfirmCancelSupport/Edit?refenceDataType=Currency&code=EUR&" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), dialog);
            StringAssert.Contains("Do you really want to leave this page without saving them?", dialog);

            string review = WebApplication.Post("ReferenceData/ConfirmCancelSupport/ConfirmCancel", key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), review);
            StringAssert.DoesNotContain("EditCurrencyRefDataSupport", review);
            StringAssert.Contains("window.close()", review);

            string discard = WebApplication.Post("ReferenceData/ConfirmCancelSupport/ConfirmOK", key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), discard);
            StringAssert.Contains("/ReferenceData/EditCurrencyRefDataSupport/Close", discard);
        }
        // The currency edit dialog on the edit screen's model: a new currency is saved through the reference data core service (the
        // service host's in-memory stand-in), the dialog closes and has the edit screen's list reloaded, which then shows it.
        [Test]
        public void TheCurrencyEditDialogSavesANewCurrencyIntoTheList()
        {
            HttpStatusCode status;
            string key = EditScreenKey("Currency");
            string dialog = WebApplication.Get("ReferenceData/EditCurrencyRefDataSupport/Add?refenceDataType=Currency&" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), dialog);
            StringAssert.Contains("Add Element", dialog);

            string saved = WebApplication.Post("ReferenceData/EditCurrencyRefDataSupport/Save", key + NewCurrency("XTA"), out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), saved);
            StringAssert.Contains("/ReferenceData/ReferenceDataEdit/ReferenceDataSaved", saved);

            string list = WebApplication.Get("ReferenceData/ReferenceDataEdit/ReferenceDataSaved?" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), list);
            StringAssert.Contains(">XTA<", list);
            StringAssert.Contains("Test currency XTA", list);
        }

        // A new currency whose code the list already holds is refused, and the dialog stays open.
        [Test]
        public void TheCurrencyEditDialogRefusesACodeTheListHolds()
        {
            HttpStatusCode status;
            string key = EditScreenKey("Currency");
            WebApplication.Get("ReferenceData/EditCurrencyRefDataSupport/Add?refenceDataType=Currency&" + key, out status);
            WebApplication.Post("ReferenceData/EditCurrencyRefDataSupport/Save", key + NewCurrency("XTB"), out status);

            WebApplication.Get("ReferenceData/EditCurrencyRefDataSupport/Add?refenceDataType=Currency&" + key, out status);
            string refused = WebApplication.Post("ReferenceData/EditCurrencyRefDataSupport/Save", key + NewCurrency("XTB"), out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), refused);
            StringAssert.Contains("Code already exist. Please, change it and try again.", refused);
            StringAssert.DoesNotContain("ReferenceDataSaved", refused);
        }

        // The time zone edit dialog: a new zone is saved, then opened again from the list by its code and changed; the second save
        // has the edit screen's list updated with the new text.
        [Test]
        public void TheTimeZoneEditDialogSavesAndChangesAZone()
        {
            HttpStatusCode status;
            string key = EditScreenKey("TimeZone");
            WebApplication.Get("ReferenceData/EditTimeZoneRefDataSupport/Add?refenceDataType=TimeZone&" + key, out status);
            string saved = WebApplication.Post("ReferenceData/EditTimeZoneRefDataSupport/Save", key + "&txtCodeElement=UTC-1&txaDescription=Azores&txaHtmlCode=UTC-01", out status);
            StringAssert.Contains("/ReferenceData/ReferenceDataEdit/ReferenceDataSaved", saved);
            WebApplication.Get("ReferenceData/ReferenceDataEdit/ReferenceDataSaved?" + key, out status);

            string dialog = WebApplication.Get("ReferenceData/EditTimeZoneRefDataSupport/Edit?refenceDataType=TimeZone&code=UTC-1&" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), dialog);
            StringAssert.Contains(">Azores</textarea>", dialog);
            string updated = WebApplication.Post("ReferenceData/EditTimeZoneRefDataSupport/Save", key + "&txtCodeElement=UTC-1&txaDescription=Azores+and+Cape+Verde&txaHtmlCode=UTC-01", out status);
            StringAssert.Contains("/ReferenceData/ReferenceDataEdit/ReferenceDataUpdated", updated);

            string list = WebApplication.Get("ReferenceData/ReferenceDataEdit/ReferenceDataUpdated?" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), list);
            StringAssert.Contains("Azores and Cape Verde", list);
        }

        // The culture edit dialog: a new culture is saved and the edit screen's reloaded list shows it.
        [Test]
        public void TheCultureEditDialogSavesANewCulture()
        {
            HttpStatusCode status;
            string key = EditScreenKey("Culture");
            string dialog = WebApplication.Get("ReferenceData/EditCultureRefDataSupport/Add?refenceDataType=Culture&" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), dialog);
            string saved = WebApplication.Post("ReferenceData/EditCultureRefDataSupport/Save", key + "&txtCodeElement=pt-PT&txaDescription=Portuguese+(Portugal)&txaHtmlCode=pt", out status);
            StringAssert.Contains("/ReferenceData/ReferenceDataEdit/ReferenceDataSaved", saved);

            string list = WebApplication.Get("ReferenceData/ReferenceDataEdit/ReferenceDataSaved?" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), list);
            StringAssert.Contains("Portuguese (Portugal)", list);
        }

        // The commercial term edit dialog: a new term is saved with the charges checked, the edit screen's reloaded list shows it,
        // and opened again by its code the dialog shows the charges as saved.
        [Test]
        public void TheCommercialTermEditDialogSavesATermWithItsCharges()
        {
            HttpStatusCode status;
            string key = EditScreenKey("CommercialTerm");
            WebApplication.Get("ReferenceData/EditCommercialTermRefDataSupport/Add?refenceDataType=CommercialTerm&" + key, out status);
            string saved = WebApplication.Post("ReferenceData/EditCommercialTermRefDataSupport/Save", key + "&txtCodeElement=FOB&txaDescription=Free+on+board&txaHtmlCode=FOB&chkTransportToExporterPortElementCheckBox=true", out status);
            StringAssert.Contains("/ReferenceData/ReferenceDataEdit/ReferenceDataSaved", saved);

            string list = WebApplication.Get("ReferenceData/ReferenceDataEdit/ReferenceDataSaved?" + key, out status);
            StringAssert.Contains("Free on board", list);
            string dialog = WebApplication.Get("ReferenceData/EditCommercialTermRefDataSupport/Edit?refenceDataType=CommercialTerm&code=FOB&" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), dialog);
            StringAssert.Contains("name=\"chkTransportToExporterPortElementCheckBox\" value=\"true\" checked", dialog);
            StringAssert.Contains("name=\"chkInsuranceCheckBox\" value=\"true\" id", dialog);
        }

        // The edit screen activates the entries selected in its list (a new currency is saved inactive): the list shown again has it active.
        [Test]
        public void TheEditScreenActivatesTheSelectedEntries()
        {
            HttpStatusCode status;
            string key = EditScreenKey("Currency");
            WebApplication.Get("ReferenceData/EditCurrencyRefDataSupport/Add?refenceDataType=Currency&" + key, out status);
            WebApplication.Post("ReferenceData/EditCurrencyRefDataSupport/Save", key + NewCurrency("XTC"), out status);
            string list = WebApplication.Get("ReferenceData/ReferenceDataEdit/ReferenceDataSaved?" + key, out status);
            string row = Regex.Match(list, "_(\\d+)\">XTC<").Groups[1].Value;
            StringAssert.DoesNotContain("name=\"chkIsActive_" + row + "\" value=\"true\" checked", list);

            WebApplication.Get("ReferenceData/ReferenceDataEdit/OnClickSelectCode?code=XTC&" + key, out status);
            string activated = WebApplication.Get("ReferenceData/ReferenceDataEdit/Activate?" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), activated);
            StringAssert.Contains("User Access: the operation was successful.", activated);

            string shown = WebApplication.Get("ReferenceData/ReferenceDataEdit/View?referenceDataType=Currency", out status);
            row = Regex.Match(shown, "_(\\d+)\">XTC<").Groups[1].Value;
            StringAssert.Contains("name=\"chkIsActive_" + row + "\" value=\"true\" checked", shown);
        }

        // Stores an entry of the kind through the reference data edit (the kind's edit dialog, as the page posts it; a code stored
        // before is refused there) and activates it, as a user does before the screens that read the kind offer it.
        internal static void StoreActive(string kind, string code, string description)
        {
            HttpStatusCode status;
            string key = EditScreenKey(kind);
            WebApplication.Get("ReferenceData/Edit" + kind + "RefDataSupport/Add?refenceDataType=" + kind + "&" + key, out status);
            string numbers = kind == "Currency" ? "&nbxNumericCode=963&nbxNumberDecimalDigits=2" : string.Empty;
            WebApplication.Post("ReferenceData/Edit" + kind + "RefDataSupport/Save", key + "&txtCodeElement=" + code + numbers + "&txaDescription=" + description + "&txaHtmlCode=" + code, out status);
            WebApplication.Get("ReferenceData/ReferenceDataEdit/ReferenceDataSaved?" + key, out status);
            WebApplication.Get("ReferenceData/ReferenceDataEdit/OnClickSelectCode?code=" + code + "&" + key, out status);
            WebApplication.Get("ReferenceData/ReferenceDataEdit/Activate?" + key, out status);
        }

        private static string EditScreenKey(string kind)
        {
            HttpStatusCode status;
            string edit = WebApplication.Get("ReferenceData/ReferenceDataEdit/View?referenceDataType=" + kind, out status);
            return "__ModelKey=" + Regex.Match(edit, "name=\"__ModelKey\" value=\"(\\w+)\"").Groups[1].Value;
        }

        private static string NewCurrency(string code)
        {
            return "&txtCodeElement=" + code + "&nbxNumericCode=963&nbxNumberDecimalDigits=2&txaDescription=Test+currency+" + code + "&txaHtmlCode=" + code;
        }
    }
}
