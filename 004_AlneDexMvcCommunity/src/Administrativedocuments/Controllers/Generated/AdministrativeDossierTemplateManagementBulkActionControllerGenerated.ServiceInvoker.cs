/*
 * Supports a bulk activate or deactivate screen for administrative dossier templates.
 * GetSelectedAdministrativeDossierTemplates collects the ids the user ticked and strips the
 * matching rows from the search result. The static InvokeService methods fit the ServiceInvoker
 * delegate, so an id list can be handed to the activate or deactivate call on the services client.
 * The remaining members are small hooks that turn the model's CurrentPerspective and some fixed
 * true or false values into view decisions, or hand back view elements and URLs.
 */
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Services.Community.Contracts.Administrativedocuments;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System;
using System.Linq;
using System.Web.Mvc;
using System.Configuration;

using AlneDex.Mvc.Community.Administrativedocuments.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Interfaces;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Bases;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Columns;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Interfaces;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using System.Linq;
using AlneDex.Services.Community;
#pragma warning disable CS0169
#pragma warning disable CS0649

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{ 
    public abstract partial class AdministrativeDossierTemplateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdministrativeDossierTemplateManagementBulkActionModel>
    {
        /// <summary>
        /// Signature shared by InvokeServiceActivate and InvokeServiceDeactivate, so either can be
        /// picked at run time and called with the same client and id list.
        /// </summary>
        protected delegate void ServiceInvoker(AdministrativedocumentsServiceClient client, CustomList<long> selectedIds);

        /// <summary>
        /// Both outputs are written on every call: selectedIds starts empty, so with no selection
        /// the caller gets an empty list and the unchanged result tree.
        /// </summary>
        protected virtual void GetSelectedAdministrativeDossierTemplates(out CustomList<long> selectedIds, out NodeBase<AdministrativeDossierTemplateSearchQueryQueryResultSetModelValueNode> remainingResults)
        { 
            selectedIds = new CustomList<long>();

            // remainingResults is the same node object as Model.MatchingResult.Value, so the
            // removals below act on the tree the model holds.
            remainingResults = Model.MatchingResult.Value;

            // Count() is evaluated again on each pass; the selection itself is not changed inside
            // the loop.
            for (int i = 0; i < Model.AdministrativeDossierTemplatesSelected.Value.Count(); i++)
            {
                int pageNum = Model.PageNumber.Value.Value;
                int pageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                int indexNum = i;

                // The ids are added in selection order, and a duplicate selection gives a
                // duplicate id.
                selectedIds.Add(Model.AdministrativeDossierTemplatesSelected.Value[i].Value.Value);
                // Finds the first result row whose Id equals the selected id and removes it. For
                // example, if ids 7 and 9 are selected, the rows with Id 7 and Id 9 leave the tree
                // and [7, 9] is returned. When no row matches, FirstOrDefault yields null, and
                // that null is what gets passed to RemoveChildNode.
                remainingResults.RemoveChildNode(Model.MatchingResult.Value.FirstOrDefault(obj => obj.Value.Id.Value == Model.AdministrativeDossierTemplatesSelected.Value[i].Value.Value));
            }
        }

        private PerpectiveFoldersEnum? GetSelectedPerspectiveFolder()
            => GetPerpectiveFoldersSelectedItem();

        /// <summary>
        /// folderName is ignored, and only the label is wrapped for display.
        /// </summary>
        private static IValueWrapper<string> GetScreenMVCViewElement(string folderName, string folderLabel)
            => new StringValueWrapper(folderLabel);

        /// <summary>
        /// The comparison never yields null, so the nullable return only fits the expected
        /// signature. The value is true only on the Activate perspective.
        /// </summary>
        private bool? IsCreateActivateElt()
            => Model.CurrentPerspective == AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum.Activate;
        
        /// <summary>
        /// True only when the screen is in the Deactivate perspective.
        /// </summary>
        private bool? IsCreateDeactivateElt()
            => Model.CurrentPerspective == AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum.Deactivate;

        private static bool IsCreateBackElt()
            => false;

        private UrlValueWrapper GetPreviousContextUrl()
            => Model.PreviousContextUrl;

        private MVCViewElement GetTxtAllWords2Search()
            => _txtAllWords2Search;

        private MVCViewElement GetTxtAllWords2SearchAdvanced()
            => _txtAllWords2SearchAdvanced;

        private MVCViewElement GetTxtName()
            => _txtName;

        private MVCViewElement GetTxtDescription()
            => _txtDescription;

        private MVCViewElement GetTxtCountry()
            => _txtCountry;

        private MVCViewElement GetSelState()
            => _selState;

        private static bool IsTxtAllWords2SearchVisible()
            => false;

        private static bool IsTxtAllWords2SearchAdvancedVisible()
            => false;

        private static bool IsTxtNameVisible()
            => false;

        private static bool IsTxtCountryVisible()
            => false;

        private MVCViewElement GetTxtAllWords2SearchAdvanced2()
            => _txtAllWords2SearchAdvanced;

        private MVCViewElement GetTxtName2()
            => _txtName;

        private MVCViewElement GetTxtDescription2()
            => _txtDescription;

        private MVCViewElement GetTxtCountry2()
            => _txtCountry;

        private MVCViewElement GetSelState2()
            => _selState;

        /// <summary>
        /// Fixed value; IsHidden21 below returns the opposite value, true.
        /// </summary>
        private static bool? IsHidden11()
            => false;

        private static bool IsTxtAllWords2SearchAdvancedVisible2()
            => false;

        private static bool IsTxtAllWords2SearchAdvancedVisible3()
            => false;

        private static bool? IsHidden21()
            => true;

        private static bool IsTxtCountryVisible2()
            => false;

        private MVCViewElement GetTxtAllWords2SearchAdvanced3()
            => _txtAllWords2SearchAdvanced;

        private MVCViewElement GetTxtName3()
            => _txtName;

        private MVCViewElement GetTxtDescription3()
            => _txtDescription;

        private MVCViewElement GetTxtCountry3()
            => _txtCountry;

        private MVCViewElement GetSelState3()
            => _selState;

        private static IValueWrapper<string> GetScreenMVCViewElement2(string folderName, string folderLabel)
            => new StringValueWrapper(folderLabel);

        /// <summary>
        /// Keys on the Activate perspective, the same test as IsCreateActivateElt.
        /// </summary>
        private bool? IsCreateSupersedeElt()
            => Model.CurrentPerspective == AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum.Activate;

        /// <summary>
        /// Keys on the Deactivate perspective, the same test as IsCreateDeactivateElt.
        /// </summary>
        private bool? IsCreateSealElt()
            => Model.CurrentPerspective == AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum.Deactivate;

        private static bool IsCreateSaveElt()
            => false;

        /// <summary>
        /// Returns the previous context URL, not a separate search address.
        /// </summary>
        private UrlValueWrapper GetDivisionGlobalSearchURL()
            => Model.PreviousContextUrl;
        private static void InvokeServiceActivate
          (AdministrativedocumentsServiceClient client, CustomList<long> selectedIds)
        {
            // The request carries the current user context and is built before the id list is
            // attached.
            AdministrativeDossierTemplateActivateRequestMessage administrativeDossierTemplateActivateRequestMessage = new AdministrativeDossierTemplateActivateRequestMessage(UserContext.CurrentUserContext);
            // The selected ids are wrapped in an EntityIdListDataRecord, the form the activate
            // request expects.
            administrativeDossierTemplateActivateRequestMessage.AdministrativeDossierTemplatesToActivate = new EntityIdListDataRecord(selectedIds);
            // Sends the whole batch in one service call, not one call per template.
            client.AdministrativeDossierTemplateActivate(administrativeDossierTemplateActivateRequestMessage);
        }

        private static void InvokeServiceDeactivate
          (AdministrativedocumentsServiceClient client, CustomList<long> selectedIds)
        {
            // Built the same way as the activate request, but for the deactivate operation.
            AdministrativeDossierTemplateDeactivateRequestMessage administrativeDossierTemplateDeactivateRequestMessage = new AdministrativeDossierTemplateDeactivateRequestMessage(UserContext.CurrentUserContext);
            administrativeDossierTemplateDeactivateRequestMessage.AdministrativeDossierTemplatesToDeactivate = new EntityIdListDataRecord(selectedIds);
            // One call deactivates every id in the list together.
            client.AdministrativeDossierTemplateDeactivate(administrativeDossierTemplateDeactivateRequestMessage);
        }

        /// <summary>
        /// Lists the folder choices the perspective picker can return through
        /// GetSelectedPerspectiveFolder.
        /// </summary>
        protected enum PerpectiveFoldersEnum
        {
            Back,
            TopActivate,
            TopDeactivate,
            ClosePopUp,
        }
    }
} 
