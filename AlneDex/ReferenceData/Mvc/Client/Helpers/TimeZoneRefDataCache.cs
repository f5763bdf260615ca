// Product stand-in: the web application's cache of the time zone reference data: the active time zones that the reference data
// core service keeps (those the reference data edit saves and activates), by code; the queries are the cache's own.
namespace AlneDex.ReferenceData.Mvc.Client.Helpers
{
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.ReferenceData.Mvc.Core.Models;
    using Fenlalio.ReferenceData.Services.Contracts.Core;

    public class TimeZoneRefDataCache : CoreRefDataCache<TimeZoneRefDataModel>
    {
        private TimeZoneRefDataCache()
            : base(ReferenceDataTypeDataContract.TimeZone)
        {
        }

        public static TimeZoneRefDataCache Instance { get; } = new TimeZoneRefDataCache();

        // The time zone of a code (part 004's opportunity detail shows its description), none when the cache holds no such entry.
        public TimeZoneRefDataModel Get(string code)
        {
            return Entries.FirstOrDefault(e => e.Code.Value == code);
        }

        /// <summary>The active time zones as the choices of a drop-down.</summary>
        public NodeBase<TimeZoneRefDataModelValueNode> GetAllActiveAsNodeList()
        {
            var list = new NodeBase<TimeZoneRefDataModelValueNode>();
            foreach (var entry in Entries.Where(e => e.IsActive.Value == true))
            {
                list.AddChildNode(new TimeZoneRefDataModelValueNode(entry));
            }
            return list;
        }

        /// <summary>Every time zone the cache holds, as the choices of a drop-down.</summary>
        public NodeBase<TimeZoneRefDataModelValueNode> GetAllAsNodeList()
        {
            var list = new NodeBase<TimeZoneRefDataModelValueNode>();
            foreach (var entry in Entries)
            {
                list.AddChildNode(new TimeZoneRefDataModelValueNode(entry));
            }
            return list;
        }
    }
}
