/*
 * Loads the password-policy display screen's initial model from the users service and copies the
 * returned data into the model. InitModelInternal builds the request and passes it to
 * FillInitModelRequestMessage to add fields. It then calls the service, hands the response to
 * FillModel and sets the page title. FillInitModelRequestMessage and FillModel are virtual, so a
 * subclass can add request fields or post-process the filled model.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.IoC;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Core;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.NavigationActions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModelMeta;
using Fenlalio.CommonLibrary.MvcLib.View;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Translations;

using AlneDex.Mvc.Community.Users.Models;
using Admin = AlneDex.Mvc.Community.Administration.Models;
using Comp = AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Community.Contracts.Administration.Marketplaces.Translations;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{ 
    public abstract partial class PasswordPolicyDisplayControllerGenerated : CommunityControllerBase<PasswordPolicyDisplayModel>
    {
        /// <summary>
        /// Toolbar items the screen can report as selected, read through GetCurrentToolbarItem.
        /// </summary>
        protected enum ToolbarEnum
        {
            Back,
            Edit,
            ClosePopUp
        }

        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, no service call is made and the page name
            // is not set, so the model keeps whatever it already holds.
            if (!AvoidCallingInitTransaction)
            {

                InitPasswordPolicyDisplayModelResponseMessage resp = null;
                using (var client = new UsersServiceClient())
                {
                    var req = new InitPasswordPolicyDisplayModelRequestMessage(CurrentUserContext);
                    // The request is filled before the call so that overrides can add fields, such
                    // as an id, that the service needs.
                    FillInitModelRequestMessage(req);
                    resp = client.InitPasswordPolicyDisplayModel(req);
                }
                // The client has already been disposed here, so FillModel works only from the
                // response object.
                FillModel(resp);

                // The title is the screen label for the current ScreenCode under the key
                // "PasswordPolicyDisplay".
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "PasswordPolicyDisplay"));
            }
        }

        protected virtual void FillModel(InitPasswordPolicyDisplayModelResponseMessage resp)
        {
            // A null or empty collection leaves the model's existing value untouched. Otherwise
            // the adapter builds the value from the current one and the response, and
            // OriginalValue is set to the same object.
            if (resp.Portals != null && resp.Portals.Count > 0)
            {
                Model.Portals.Value = AlneDex.Mvc.Community.Administration.Models.AdministrationModelsAdapter.Transform(Model.Portals.Value, resp.Portals);
                Model.Portals.OriginalValue = Model.Portals.Value;
            }

            if (resp.Marketplaces != null && resp.Marketplaces.Count > 0)
            {
                Model.Marketplaces.Value = AlneDex.Mvc.Community.Administration.Models.AdministrationModelsAdapter.Transform(Model.Marketplaces.Value, resp.Marketplaces);
                Model.Marketplaces.OriginalValue = Model.Marketplaces.Value;
            }

            if (resp.CurrentCompanies != null && resp.CurrentCompanies.Count > 0)
            {
                Model.CurrentCompanies.Value = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(Model.CurrentCompanies.Value, resp.CurrentCompanies);
                Model.CurrentCompanies.OriginalValue = Model.CurrentCompanies.Value;
            }

            if (resp.CompanyIds != null && resp.CompanyIds.Count > 0)
            {
                // CompanyIds is replaced by a new node rather than merged. OriginalValue is
                // assigned before the children are added but refers to the same node, so it holds
                // them too; ids 5 and 9 give two Int64ValueNode children.
                Model.CompanyIds.Value = new NodeBase<Int64ValueNode>();
                Model.CompanyIds.OriginalValue = Model.CompanyIds.Value;
                foreach (var item in resp.CompanyIds.Items)
                {
                    Model.CompanyIds.Value.AddChildNode(new Int64ValueNode(item));
                }
            }

            if (resp.PasswordValidationPeriodTypes != null && resp.PasswordValidationPeriodTypes.Count > 0)
            {
                Model.PasswordValidationPeriodTypes.Value = AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.Transform(Model.PasswordValidationPeriodTypes.Value, resp.PasswordValidationPeriodTypes);
                Model.PasswordValidationPeriodTypes.OriginalValue = Model.PasswordValidationPeriodTypes.Value;
            }

            // The current policy is a single object, so only null is checked, not a count.
            if (resp.CurrentPasswordPolicy != null)
            {
                Model.CurrentPasswordPolicy.Value = AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.Transform(Model.CurrentPasswordPolicy.Value, resp.CurrentPasswordPolicy);
                Model.CurrentPasswordPolicy.OriginalValue = Model.CurrentPasswordPolicy.Value;
            }

            if (resp.RecoveryTimeBlockedType != null && resp.RecoveryTimeBlockedType.Count > 0)
            {
                Model.RecoveryTimeBlockedType.Value = AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.Transform(Model.RecoveryTimeBlockedType.Value, resp.RecoveryTimeBlockedType);
                Model.RecoveryTimeBlockedType.OriginalValue = Model.RecoveryTimeBlockedType.Value;
            }

            // OnAfterFillModel runs after every property has been considered, even when the
            // response filled none of them.
            OnAfterFillModel();
        }

        protected virtual void FillInitModelRequestMessage(InitPasswordPolicyDisplayModelRequestMessage req)
        {
            // Only the Index init action writes ControllerInitActionName; any other action leaves
            // it unset.
            if(Model.InitAction == PasswordPolicyDisplayInitActionEnum.Index)
            {
                req.ControllerInitActionName = PasswordPolicyDisplayInitActionEnum.Index.ToString();
            }

        }

        private ToolbarEnum? GetCurrentToolbarItem()
        {
            // The nullable selection from GetToolbarSelectedItem is returned unchanged.
            return GetToolbarSelectedItem();
        }

        private static IValueWrapper<string> GetFolderLabel(string folderName, string folderLabel)
        {
            // folderName is not used; only the label is wrapped.
            return new StringValueWrapper(folderLabel);
        }

        private static IValueWrapper<string> GetFolderLabelWrapper(string folderName, string folderLabel)
        {
            // Behaves exactly like GetFolderLabel; folderName is ignored.
            return new StringValueWrapper(folderLabel);
        }
    }
}
