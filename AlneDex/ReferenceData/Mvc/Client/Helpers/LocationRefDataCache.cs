// Product stand-in: the web application's cache of the location reference data. The reference
// data service's stand-in keeps no locations: the cache holds the countries the platform knows
// (its regions: code, English and native names), at the top of the tree, with no regions or
// towns below them; the queries are the cache's own.
namespace AlneDex.ReferenceData.Mvc.Client.Helpers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.ReferenceData.Mvc.Core.Models;

    public class LocationRefDataCache
    {
        private readonly List<LocationRefDataModel> entries = Countries();

        public static LocationRefDataCache Instance { get; } = new LocationRefDataCache();

        // The markup of the country's flag (an image named after its code), or nothing for a code the cache does not hold.
        public string GetFlagUrl(string countryCode)
        {
            LocationRefDataModel country = Get(countryCode);
            return country == null ? string.Empty : "<img src=\"/Content/Images/Flags/" + countryCode + ".png\" alt=\"" + countryCode + "\" />";
        }

        public LocationRefDataModel Get(string code)
        {
            return entries.FirstOrDefault(e => e.Code.Value == code);
        }

        // The entry of the code as read in a language: an entry keeps its texts in every language, so the language picks none out.
        public LocationRefDataModel Get(string code, string languageCode)
        {
            return Get(code);
        }

        // The entries of the given codes (the top of the tree).
        public IEnumerable<LocationRefDataModel> GetLocationRoots(string[] codes)
        {
            return entries.Where(e => codes.Contains(e.Code.Value));
        }

        // The countries (the entries at the top of the tree), as the list of a country select.
        public NodeBase<LocationRefDataModelValueNode> GetAllCountries()
        {
            var countries = new NodeBase<LocationRefDataModelValueNode>();
            foreach (LocationRefDataModel entry in entries.Where(e => e.Level.Value == 1))
                countries.AddChildNode(new LocationRefDataModelValueNode(entry));
            return countries;
        }

        // Every entry, as the list of a location select.
        public NodeBase<LocationRefDataModelValueNode> GetAllAsNodeList()
        {
            var all = new NodeBase<LocationRefDataModelValueNode>();
            foreach (LocationRefDataModel entry in entries)
                all.AddChildNode(new LocationRefDataModelValueNode(entry));
            return all;
        }

        public IEnumerable<LocationRefDataModel> GetChildrenByParentLocation(string parentCode)
        {
            return entries.Where(e => e.ParentCode.Value == parentCode);
        }

        // The entries under the given one at any depth (a country: its regions, their towns ...).
        public IEnumerable<LocationRefDataModel> GetChildrenByParentLocationRecursively(string parentCode)
        {
            return entries.Where(e => IsUnder(e, parentCode));
        }

        // Entries whose code or text contains the search text.
        public List<LocationRefDataModel> SearchTreeNodes(string searchText)
        {
            return entries.Where(e => Matches(e.Code.Value, searchText) || (e.Description.Value != null && e.Description.Value.Any(d => Matches(d.Value, searchText)))).ToList();
        }

        // The entries that match, without their ancestors (part 024's plan management's location auto-complete).
        public List<LocationRefDataModel> SearchTreeNodesWithoutAncestors(string searchText)
        {
            return SearchTreeNodes(searchText);
        }

        // The entries under the given one (a country: its regions, their towns ... at any depth) whose code or text contains the search text.
        public List<LocationRefDataModel> SearchTreeNodesInParent(string parentCode, string searchText)
        {
            return SearchTreeNodes(searchText).Where(e => IsUnder(e, parentCode)).ToList();
        }

        // The same, with the search text first (the user edit's locations of the user's country).
        public List<LocationRefDataModel> SearchTreeNodes(string searchText, string parentCode)
        {
            return SearchTreeNodesInParent(parentCode, searchText);
        }

        private static List<LocationRefDataModel> Countries()
        {
            var countries = new List<LocationRefDataModel>();
            foreach (var culture in System.Globalization.CultureInfo.GetCultures(System.Globalization.CultureTypes.SpecificCultures))
            {
                System.Globalization.RegionInfo region;
                try
                {
                    region = new System.Globalization.RegionInfo(culture.Name);
                }
                catch (ArgumentException)
                {
                    continue;
                }
                if (region.TwoLetterISORegionName.Length != 2 || countries.Any(c => c.Code.Value == region.TwoLetterISORegionName))
                    continue;
                var country = new LocationRefDataModel();
                country.Id.Value = countries.Count + 1;
                country.Code.Value = region.TwoLetterISORegionName;
                country.Level.Value = 1;
                country.Description.SetValueFromCulture("en", region.EnglishName);
                if (culture.TwoLetterISOLanguageName != "en" && region.NativeName != region.EnglishName)
                    country.Description.SetValueFromCulture(culture.TwoLetterISOLanguageName, region.NativeName);
                countries.Add(country);
            }
            return countries.OrderBy(c => c.Code.Value).ToList();
        }

        private bool IsUnder(LocationRefDataModel entry, string parentCode)
        {
            for (var parent = Get(entry.ParentCode.Value); parent != null; parent = parent == null ? null : Get(parent.ParentCode.Value))
                if (parent.Code.Value == parentCode)
                    return true;
            return false;
        }

        private static bool Matches(string text, string searchText)
        {
            return text != null && searchText != null && text.IndexOf(searchText, StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}
