/*
 * Runs a skin search through the administration service, stores the results in the model, and
 * pulls the checked skins out of those results. PerformSearch marks the search as executed and
 * builds a request that carries the current user context. FillQueryParameters fills in the query,
 * and the service is called only if ValidateSearchParameters accepts it. The adapter then turns
 * the response into the model's MatchingResult tree. GetSelectedSkins reads the SkinsSelected
 * list, collecting each id and removing that skin's node from the result tree.
 */
using System;
using Fenlalio.CommonLibrary;
using System.Linq;
using Fenlalio.CommonLibrary.STS;
using Fenlalio.CommonLibrary.Diagnostics;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Notifications;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Http;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables.Rows;
using Fenlalio.CommonLibrary.MvcLib.ViewState;
using Fenlalio.CommonLibrary.Caching;
using AlneDex.Services.Community.Contracts.Administration;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MetaModels.Common;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
	public abstract partial class SkinManagementBulkActionControllerGenerated: CommunityManagementControllerBase<SkinManagementBulkActionModel>
	{
		protected virtual void PerformSearch(bool mantainPreviousValues)
    {
      // The flag is set before validation, so it stays true even when no search is sent.
      base.Model.SearchExecuted.Value = true;
// The client is disposed when this block ends, after the response has been turned into model
// values.
using (var client = new AdministrationServiceClient())
{

      Fenlalio.CommonLibrary.SOA.CustomListDataContract<SkinSearchQueryResultSetDataContract> queryResult = null; 
      var request = new SkinSearchRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);

             {
                request.QueryParameters = new SkinSearchQueryParametersDataContract();
                FillQueryParameters(request.QueryParameters);
              }

      // If validation fails, no call is made and MatchingResult keeps its previous value.
      if (ValidateSearchParameters(request.QueryParameters))
      {
        var response = client.SkinSearch(request);
        queryResult = response.QueryResult;

        // False passes null, so Transform builds the tree from the new query result alone. True
        // passes the current tree as Transform's first argument.
        if (!mantainPreviousValues)
        {
          base.Model.MatchingResult.Value = AdministrationModelsAdapter.Transform(null, queryResult);
        }
        else
        {
          base.Model.MatchingResult.Value = AdministrationModelsAdapter.Transform(base.Model.MatchingResult.Value, queryResult);
        }
      }
}
    }

		/// <summary>
		/// Returns the ids of checked skins, and the result tree without their nodes.
		/// </summary>
		protected virtual void GetSelectedSkins(out CustomList<long> selectedIds, out NodeBase<SkinSearchQueryResultSetModelValueNode> remainingResults)
		{
		   selectedIds = new CustomList<long>();
		   // remainingResults starts as the model's MatchingResult value, and the loop removes
		   // each selected skin's node from it.
		   remainingResults = base.Model.MatchingResult.Value;
		   
		   for (int i=0; i<base.Model.SkinsSelected.Value.Count(); ++i)
		   {
		        int index = (base.Model.PageNumber.Value.Value - 1) * int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]) + i;
		  
		        selectedIds.Add(base.Model.SkinsSelected.Value[i].Value.Value);
		        // FirstOrDefault finds the node whose Id equals the selected id. If no node
		        // matches, it passes null to RemoveChildNode.
		        remainingResults.RemoveChildNode(base.Model.MatchingResult.Value.FirstOrDefault(obj => obj.Value.Id.Value == base.Model.SkinsSelected.Value[i].Value.Value));
		   }
		}

		protected enum PerpectiveFoldersEnum
		{
			Back,
			TopActivate,
			TopDeactivate,
			ClosePopUp
		}
		
		/// <summary>
		/// Signature for a service call made with a client and the list of selected skin ids.
		/// </summary>
		protected delegate void ServiceInvoker(AdministrationServiceClient client, CustomList<long> selectedIds);
	}
}
