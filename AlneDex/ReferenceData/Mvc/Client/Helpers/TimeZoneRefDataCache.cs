// Product stand-in: the web application's cache of the time zone reference data. The reference data service that fills it is not
// rebuilt, so it holds no entries and a screen that lists the time zones lists none; the query is the cache's own.
namespace AlneDex.ReferenceData.Mvc.Client.Helpers
{
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.ReferenceData.Mvc.Core.Models;

    public class TimeZoneRefDataCache
    {
        private readonly List<TimeZoneRefDataModel> entries = new List<TimeZoneRefDataModel>();

        public static TimeZoneRefDataCache Instance { get; } = new TimeZoneRefDataCache();

        // The time zone of a code (part 004's opportunity detail shows its description), none when the cache holds no such entry.
        public TimeZoneRefDataModel Get(string code)
        {
            return entries.FirstOrDefault(e => e.Code.Value == code);
        }

        /// <summary>The active time zones as the choices of a drop-down.</summary>
        public NodeBase<TimeZoneRefDataModelValueNode> GetAllActiveAsNodeList()
        {
            var list = new NodeBase<TimeZoneRefDataModelValueNode>();
            foreach (var entry in entries.Where(e => e.IsActive.Value == true))
            {
                list.AddChildNode(new TimeZoneRefDataModelValueNode(entry));
            }
            return list;
        }

        /// <summary>Every time zone, active or not, as the choices of a drop-down.</summary>
        public NodeBase<TimeZoneRefDataModelValueNode> GetAllAsNodeList()
        {
            var list = new NodeBase<TimeZoneRefDataModelValueNode>();
            foreach (var entry in entries)
            {
                list.AddChildNode(new TimeZoneRefDataModelValueNode(entry));
            }
            return list;
        }
    }
}
