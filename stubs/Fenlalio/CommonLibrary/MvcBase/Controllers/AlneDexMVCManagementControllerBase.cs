// Stand-in for the maker's framework: the base of a management screen's controller (a search
// screen over the records of a module, with its folders, criteria and result grid, and the errors of its bulk actions' calls).
namespace Fenlalio.CommonLibrary.MvcBase.Controllers
{
    using System;
    using System.Collections;
    using System.Linq;
    using System.Reflection;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public abstract class AlneDexMVCManagementControllerBase<T> : MVCControllerBase<T> where T : MVCInstanceModelBase, INode
    {
        // True for the screens that manage records (search, folders, bulk actions).
        protected virtual bool IsMvcManagement() => true;

        // Whether the screen's data must be read again after a service call failed (a bulk action's fault).
        protected bool ReloadRequired { get; set; }

        // A service call's failure, shown to the user as an error (its inner message to the trace).
        protected virtual void ProcessException(string message, string innerMessage)
        {
            System.Diagnostics.Trace.TraceError(message + " " + innerMessage);
            AddMessageToPanel(MessageType.Error, message);
        }

        // A service fault: shown as an error, and the screen's data marked to be read again.
        protected virtual void ProcessExceptionAndSetReloadFlag(string message, string innerMessage)
        {
            ProcessException(message, innerMessage);
            ReloadRequired = true;
        }

        // The error a service call reported through the projection of its results, shown as an error.
        protected virtual void ProcessProjectionistServiceErrors(Fenlalio.CommonLibrary.MvcBase.Helpers.Projectionist.ProjectionistException e)
        {
            ProcessException(e.Message, e.InnerException?.Message);
        }

        // The folder of the screen's model (among the saved searches it holds) with that name and code; null when none.
        protected Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            return Model?.Children.OfType<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode>()
                .Where(folders => folders.Value != null).SelectMany(folders => folders.Value)
                .Select(folder => folder.Value)
                .SingleOrDefault(folder => folder != null && folder.Name.Value == folderName && folder.FolderCode.Value == folderCode);
        }

        // Message of a date range whose start is after its end ({0}: the range, e.g. "Created").
        public const string DateRangeOrderMessage = "The start date of {0} is after its end date.";

        // Checks the filled search criteria before they are sent: each date range of the criteria
        // (a "<Name>From" date with its "<Name>To") must not start after it ends; a range that
        // does is named in a message above the screen, and the search is not sent.
        protected virtual bool ValidateSearchParameters(object queryParameters)
        {
            if (queryParameters == null)
                return true;
            bool valid = true;
            foreach (PropertyInfo from in queryParameters.GetType().GetProperties())
            {
                if (!from.Name.EndsWith("From") || (from.PropertyType != typeof(DateTime?) && from.PropertyType != typeof(DateTime)))
                    continue;
                string range = from.Name.Substring(0, from.Name.Length - "From".Length);
                PropertyInfo to = queryParameters.GetType().GetProperty(range + "To");
                if (to == null || to.PropertyType != from.PropertyType)
                    continue;
                var start = (DateTime?)from.GetValue(queryParameters);
                var end = (DateTime?)to.GetValue(queryParameters);
                if (start.HasValue && end.HasValue && start.Value > end.Value)
                {
                    AddMessageToPanel(MessageType.Error, string.Format(DateRangeOrderMessage, range));
                    valid = false;
                }
            }
            return valid;
        }

        // Orders the rows of the custom query the model holds (its CustomQueryResult) by the value of the column named columnId
        // (among its CustomQueryColumns), descending when the sort asked for ends with "DESC", and shows the grid again from its
        // first page (the screen's RefreshCustomSearchGrid).
        protected virtual ActionResult CustomQueryResultGridOrderByInternal(string columnId, string sort)
        {
            InitModelIfNecessary();
            dynamic rows = Model.GetType().GetProperty("CustomQueryResult")?.GetValue(Model);
            dynamic columns = Model.GetType().GetProperty("CustomQueryColumns")?.GetValue(Model);
            if (rows != null && rows.Value != null && columns != null && columns.Value != null)
            {
                int index = -1, i = 0;
                foreach (dynamic column in (IEnumerable)columns.Value)
                {
                    if (column.Value != null && (string)column.Value.Name.Value == columnId)
                        index = i;
                    i++;
                }
                if (index >= 0)
                {
                    var list = ((IEnumerable)rows.Value).Cast<dynamic>().ToList();
                    Func<dynamic, string> key = row => row.Value == null || row.Value.Values.Value == null || row.Value.Values.Value.ChildNodesCount <= index ? null : (string)row.Value.Values.Value[index].Value;
                    bool descending = sort != null && sort.EndsWith("DESC", StringComparison.OrdinalIgnoreCase);
                    var ordered = (descending ? list.OrderByDescending(key, StringComparer.CurrentCulture) : list.OrderBy(key, StringComparer.CurrentCulture)).ToList();
                    rows.Value.ClearChildNodes();
                    foreach (dynamic row in ordered)
                        rows.Value.AddChildNode(row);
                }
            }
            GetType().GetMethod("RefreshCustomSearchGrid", new[] { typeof(int) })?.Invoke(this, new object[] { 0 });
            return new EmptyResult();
        }
    }
}
