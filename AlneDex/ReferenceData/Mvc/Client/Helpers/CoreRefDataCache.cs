// Product stand-in: the common base of the web application's caches of the kinds of reference data that the reference data core
// service keeps (currencies, time zones, cultures). A cache's entries are the service's active entries of its kind, by code, read
// through the framework's client (as the reference data edit reads them) once in a request: what the edit saves, activates or
// deactivates is offered, or no longer offered, from the next request on.
namespace AlneDex.ReferenceData.Mvc.Client.Helpers
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using Fenlalio.ReferenceData.Mvc.Core.Models;
    using Fenlalio.ReferenceData.Services.Contracts.Core;

    public abstract class CoreRefDataCache<TModel>
        where TModel : IReferenceDataModel
    {
        private readonly ReferenceDataTypeDataContract type;

        protected CoreRefDataCache(ReferenceDataTypeDataContract type)
        {
            this.type = type;
        }

        protected List<TModel> Entries
        {
            get
            {
                HttpContext context = HttpContext.Current;
                var entries = context?.Items[this] as List<TModel>;
                if (entries != null)
                    return entries;
                using (var client = new CoreServiceClient())
                {
                    GetReferenceDataItemsResponseMessage response = client.GetReferenceDataItems(new GetReferenceDataItemsRequestMessage { Type = type });
                    entries = response.Result.Where(i => i.IsActive == true).OrderBy(i => i.Code)
                        .Select(i => (TModel)CoreModelsAdapter.Transform((IReferenceDataModel)null, i)).ToList();
                }
                if (context != null)
                    context.Items[this] = entries;
                return entries;
            }
        }
    }
}
