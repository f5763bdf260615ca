/*
 * Adds company lookup handling and a set-default password policy action to the generated bulk
 * action controller. When a company is picked from a popup or typed into an autocomplete box, the
 * code calls the companies service, writes the result into the shared Model, and re-renders the
 * company lookup element straight to the response through an HtmlTextWriter. Both of these actions
 * return EmptyResult. The set-default action requires exactly one selected policy and sends its id
 * to the users service. It then clears the selection, reruns the search and refreshes the grid.
 */
#region

using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.SOA;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Containers;
using Fenlalio.CommonLibrary.MvcLib.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Common;
using AlneDex.Mvc.Community.Core;

using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Common.Controllers;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Mvc.Community.Users.Controllers.Generated;

#endregion

namespace AlneDex.Mvc.Community.Users.Controllers {
	public class PasswordPolicyManagementBulkActionController : PasswordPolicyManagementBulkActionControllerGenerated {

		/// <summary>
		/// Looks up a company by code and stores its Id in the search criteria and its Name as
		/// display text. Null or empty input leaves the model unchanged.
		/// </summary>
		private void CompanyUpdateModel(string value) {
			if (String.IsNullOrEmpty(value))
				return;

			using (var companiesService = new CompaniesServiceClient()) {
				var request = new GetCompanyByCodeRequestMessage(this.CurrentUserContext) {
					Code = value
				};
				var response = companiesService.GetCompanyByCode(request);

                Model.SearchCriteria.Value.Company.Value = response.QueryResult.Id;
                Model.CompanyText.Value = response.QueryResult.Name;
            }
		}

		/// <summary>
		/// Rebuilds the autocomplete suggestions from a company quick search, with a % wildcard
		/// appended after the typed text. Null or empty input skips the search and leaves the
		/// previous datasource in place.
		/// </summary>
		private void CompanyUpdateAutoCompleteDatasource(string value) {
			if (String.IsNullOrEmpty(value))
				return;

			using (var companiesService = new CompaniesServiceClient()) {
				var request = new CompanySearchQueryRequestMessage(this.CurrentUserContext) {
					QueryParameters = new CompanySearchQueryQueryParametersDataContract {
						QuickSearch = value + "%"
					}
				};
				var response = companiesService.CompanySearchQuery(request);

				var autoCompletResult = CompaniesModelsAdapter.Transform(null, response.QueryResult);
				var input = new List<KeyValuePairModelValueNode>();

				foreach (var item in autoCompletResult) {
					var node = new KeyValuePairModelValueNode();
					node.Value = new KeyValuePairModel();
					// Key and value both carry the company name, not an id or code.
					node.Value.Key.Value = item.Value.Name.Value;
					node.Value.Value.Value = item.Value.Name.Value;

					input.Add(node);
				}

				// A fresh node replaces the datasource, so suggestions from earlier input are not
				// kept.
				Model.CompanyAutoCompleteDatasource.Value = new NodeBase<KeyValuePairModelValueNode>();
				Model.CompanyAutoCompleteDatasource.Value.AddRange(input);
			}
		}

		/// <summary>
		/// Gets the popup model stored under the given key. Only when it has a selected item is the
		/// company applied and the lookup rendered; otherwise the response stays empty.
		/// </summary>
		public ActionResult CompanySingleSelected(string popupModelKey) {
			var popupModel = GetModelInstance<CompanySearchViewModel>(popupModelKey);
			if (popupModel != null && popupModel.SelectedItem.HasValue) {
				CompanyUpdateModel(popupModel.SelectedItem.Value);

				using (HtmlTextWriter myHtmlWriter = CreateHtmlTextWriter()) {
					// Runs after the model update so the rendered lookup shows the new company id
					// and text.
					InitializeCompanyElement();
					_lkpCompany.Render(myHtmlWriter);
				}
			}
			return new EmptyResult();
		}
		
		public ActionResult CompanyAutoCompleteAction(string inputString) {
			CompanyUpdateAutoCompleteDatasource(inputString);

			using (HtmlTextWriter myHtmlWriter = CreateHtmlTextWriter()) {
				InitializeCompanyElement();
				// Renders only the autocomplete part of the lookup, which uses the datasource just
				// rebuilt.
				_lkpCompany.AutoComplete.Render(myHtmlWriter);
			}

			return new EmptyResult();
		}


		/// <summary>
		///   performs action SetDefaultPasswordPolicy in logic component
		/// </summary>
		/// <returns></returns>
		protected override ActionResult SetDefaultPasswordPolicysInternal() {
            // Validate none selected
            if (Model.PasswordPolicysSelected.HasValue) {
                // Validate none selected
                if (Model.PasswordPolicysSelected.Value.ChildNodesCount <= 0)
                {
                    AddMessageToPanel(MessageType.Error, CommunitySentences.PasswordPolicyMessages.PSDValidationMessage.Value);
                    return new EmptyResult();                }

                // The request carries a single id, so more than one selection is rejected, leaving
                // index 0 below as the only key.
                if (Model.PasswordPolicysSelected.Value.ChildNodesCount > 1)
                {
                    AddMessageToPanel(MessageType.Error, CommunitySentences.PasswordPolicyMessages.PSDOneValidationMessage.Value);
                    return new EmptyResult();                }


                CustomList<long> SelectedPasswordPolicyModelKeyValues;
			    NodeBase<PasswordPolicySearchQueryResultSetModelValueNode> SelectedPasswordPolicyModelValueNodeItems;

				GetSelectedPasswordPolicys(out SelectedPasswordPolicyModelKeyValues, out SelectedPasswordPolicyModelValueNodeItems);

                using (var factory = new UsersServiceClient())
			    {
                    var request = new PasswordPolicySetDefaultRequestMessage(CurrentUserContext);


			        request.PasswordPolicyId = SelectedPasswordPolicyModelKeyValues[0];

                    factory.PasswordPolicySetDefault(request);
			    }

			    AddMessageToPanel(MessageType.Notification, CommunitySentences.PasswordPolicyMessages.PSDSuccessMessage.Value);

                // Resets the selection so the refreshed grid shows no rows as selected.
                Model.PasswordPolicysSelected.Value = new NodeBase<Int64ValueNode>();

                // Reruns the search so the new default policy shows up in the refreshed grid.
                PerformSearch(false);
                RefreshMatchingResultsGrid(0);
            }
		    else
		    {
		        // No selection value at all gets the same message as an empty selection.
		        AddMessageToPanel(MessageType.Error, CommunitySentences.PasswordPolicyMessages.PSDValidationMessage.Value);
		    }


			return new EmptyResult();
		}
    }
}
