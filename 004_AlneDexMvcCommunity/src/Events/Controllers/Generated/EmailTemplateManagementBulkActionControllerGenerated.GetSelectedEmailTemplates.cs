/*
 * Generated base of the bulk-action controller, holding the selection helper, a protected
 * constructor, a folder-button enum and a service-call delegate. GetSelectedEmailTemplates turns
 * the model's selected entries into an id list. It also removes the matching rows from the result
 * set it returns. The delegate's parameters match that id list, so a service call can be handed
 * the selected ids.
 */
namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    using AlneDex.Mvc.Community.Events.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using AlneDex.CommonBusiness.Services.Contracts.Events;
    using AlneDex.CommonBusiness.Mvc.Events.Controllers;
    using AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated;
    using AlneDex.CommonBusiness.Mvc.Events.Models;
    using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;


    public abstract partial class EmailTemplateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<EmailTemplateManagementBulkActionModel>
    {

        /// <summary>
        /// Walks Model.EmailTemplatesSelected in order. For each entry it adds the id and removes
        /// the first result row with that id from remainingResults, which starts as
        /// Model.MatchingResult.Value. Example: selected ids 7 and 12 yield selectedIds [7, 12],
        /// with the rows for 7 and 12 removed. An empty selection yields an empty list and the
        /// result set untouched.
        /// </summary>
        protected virtual void GetSelectedEmailTemplates(out CustomList<long> selectedIds, out NodeBase<EmailTemplateIndexedSearchQueryResultSetModelValueNode> remainingResults)
        {
            selectedIds = new CustomList<long>();
            remainingResults = base.Model.MatchingResult.Value;
            for (int i = 0; (i < base.Model.EmailTemplatesSelected.Value.Count()); i++)
            {
                long pageNumber = base.Model.PageNumber.Value.Value;
                int pageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                long resultCounter = i;
                selectedIds.Add(base.Model.EmailTemplatesSelected.Value[i].Value.Value);
                remainingResults.RemoveChildNode(base.Model.MatchingResult.Value.FirstOrDefault(obj => (obj.Value.Id.Value == base.Model.EmailTemplatesSelected.Value[i].Value.Value)));
            }
        }


        protected EmailTemplateManagementBulkActionControllerGenerated()
        {
        }

        protected enum PerpectiveFoldersEnum
        {

            Back,

            TopDelete,

            ClosePopUp,
        }

        /// <summary>
        /// Takes an EventsServiceClient and the ids gathered by GetSelectedEmailTemplates.
        /// </summary>
        protected delegate void ServiceInvoker(EventsServiceClient client, CustomList<long> selectedIds);
    }
}
