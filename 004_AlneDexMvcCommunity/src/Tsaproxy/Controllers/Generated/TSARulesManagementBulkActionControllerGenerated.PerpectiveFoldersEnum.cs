/*
 * Backs the bulk-action page for TSA rules with folder names, small predicate and value methods,
 * text-box accessors and three static service invokers. The perspective predicates compare
 * Model.CurrentPerspective with the Activate, Deactivate, Delete and Print perspectives, so they
 * need a populated model when called. Each invoker wraps the selected rule ids in a request built
 * from UserContext.CurrentUserContext and sends it through the TsaproxyServiceClient it is given.
 * The ServiceInvoker delegate has the same signature as the invokers, so one call path can run
 * activate, deactivate or delete with a client and ids.
 */
using Newtonsoft.Json;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Tsaproxy.Helpers;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using System;
using System.Dynamic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Message;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    /// <summary>
    /// Generated base class for controller AlneDex.Mvc.Community.Tsaproxy.Controllers.TSARulesManagementBulkActionController
    /// </summary>
    public abstract partial class TSARulesManagementBulkActionControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSARulesManagementBulkActionModel>
    {
        /// <summary>
        /// Names the page's folders; the four Top entries share their suffixes with the Activate,
        /// Deactivate, Delete and Print perspectives tested below.
        /// </summary>
        protected enum PerpectiveFoldersEnum
        {
            Back,
            TopActivate,
            TopDeactivate,
            TopDelete,
            TopPrint,
            ClosePopUp
        }
        /// <summary>
        /// True only when the current perspective is Activate; object.Equals returns false for a
        /// null or different perspective, so this nullable result is never actually null.
        /// </summary>
        private bool? __Show_confirm_action__()
        {
            return object.Equals(Model.CurrentPerspective, TSARulesManagementBulkActionPerspectiveEnum.Activate);
        }
        /// <summary>
        /// Same test for Deactivate; since the four variants compare against distinct enum values,
        /// at most one of them is true for a given perspective.
        /// </summary>
        private bool? __Show_confirm_action___1()
        {
            return object.Equals(Model.CurrentPerspective, TSARulesManagementBulkActionPerspectiveEnum.Deactivate);
        }
        private bool? __Show_confirm_action___2()
        {
            return object.Equals(Model.CurrentPerspective, TSARulesManagementBulkActionPerspectiveEnum.Delete);
        }
        private bool? __Show_confirm_action___3()
        {
            return object.Equals(Model.CurrentPerspective, TSARulesManagementBulkActionPerspectiveEnum.Print);
        }
        /// <summary>
        /// Returns a fixed false that depends on neither the model nor the request.
        /// </summary>
        private static bool ___78012dd2_83d0_4bc8_b32c_afb9141d8b7f_visibility_check_value_1____()
        {
            return false;
        }
        /// <summary>
        /// Returns the model's previous context URL as the action target, read from Model on each
        /// call.
        /// </summary>
        private UrlValueWrapper ___Perform_action__()
        {
            return Model.PreviousContextUrl;
        }
        /// <summary>
        /// Matches the signatures of ___ActivateTSARule__, ___DeactivateTSARule__ and
        /// ___DeleteTSARule__, so any of them can be passed where a ServiceInvoker is expected.
        /// </summary>
        protected delegate void ServiceInvoker(TsaproxyServiceClient client, CustomList<long> selectedIds);
        /// <summary>
        /// Returns the same _txtAllWords2Search field on every call; the accessors that follow
        /// return the other text boxes, and the later accessor groups repeat the list without
        /// _txtAllWords2Search.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement ___78012dd2_83d0_4bc8_b32c_afb9141d8b7f_4a3e7a5dcbb8__()
        {
            return _txtAllWords2Search;
        }
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement ___78012dd2_83d0_4bc8_b32c_afb9141d8b7f_4a3e7a5dcbb8____1()
        {
            return _txtAllWords2SearchAdvanced;
        }
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement ___78012dd2_83d0_4bc8_b32c_afb9141d8b7f_4a3e7a5dcbb8____2()
        {
            return _txtName;
        }
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement ___78012dd2_83d0_4bc8_b32c_afb9141d8b7f_4a3e7a5dcbb8____3()
        {
            return _txtProvider;
        }
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement ___78012dd2_83d0_4bc8_b32c_afb9141d8b7f_4a3e7a5dcbb8____4()
        {
            return _txtEventUniqueId;
        }
        /// <summary>
        /// Like the other visibility_check_value methods, a constant false; being static, it cannot
        /// read Model or any other instance state.
        /// </summary>
        private static bool ___7b3e55b5_a955_4507_b30c_3c7e481b9c80_visibility_check_value_1____()
        {
            return false;
        }
        private static bool ___fa335b9f_3063_4a24_b588_28958e7ca937_visibility_check_value_1____()
        {
            return false;
        }
        private static bool ___d347b917_aa14_4131_91da_316e71ab2f22_visibility_check_value_1____()
        {
            return false;
        }
        private static bool ___a1f8dd11_c0ed_4360_9ffc_c099cd4ab2d1_visibility_check_value_1____()
        {
            return false;
        }
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement ___ee5cd127_a320_4067_9309_2ce3b2775281_4a3e7a5dcbb8__()
        {
            return _txtAllWords2SearchAdvanced;
        }
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement ___ee5cd127_a320_4067_9309_2ce3b2775281_4a3e7a5dcbb8____1()
        {
            return _txtName;
        }
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement ___ee5cd127_a320_4067_9309_2ce3b2775281_4a3e7a5dcbb8____2()
        {
            return _txtProvider;
        }
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement ___ee5cd127_a320_4067_9309_2ce3b2775281_4a3e7a5dcbb8____3()
        {
            return _txtEventUniqueId;
        }
        /// <summary>
        /// Returns a non-null false wrapped in Nullable, the counterpart of the constant true
        /// returned by ___match_to_expression_true__.
        /// </summary>
        private static System.Nullable<bool> ___ecf7f254_e39a_405c_87f6_8b3200f84440_match_to_expression__1()
        {
            return new System.Nullable<bool>(false);
        }
        private static bool ___ff754e41_c3fe_4a89_99a2_07422c45e8f8_visibility_check_value_1____()
        {
            return false;
        }
        private static bool ___a07c7b50_c196_4a45_b59f_6cca569d6f80_visibility_check_value_1____()
        {
            return false;
        }
        private static System.Nullable<bool> ___match_to_expression_true__()
        {
            return new System.Nullable<bool>(true);
        }
        private static bool ___visibility_check_value_false__()
        {
            return false;
        }
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement ___7dc26535_4069_41ea_9424_62a02909bd83_4a3e7a5dcbb8__()
        {
            return _txtAllWords2SearchAdvanced;
        }
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement ___7dc26535_4069_41ea_9424_62a02909bd83_4a3e7a5dcbb8____1()
        {
            return _txtName;
        }
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement ___7dc26535_4069_41ea_9424_62a02909bd83_4a3e7a5dcbb8____2()
        {
            return _txtProvider;
        }
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement ___7dc26535_4069_41ea_9424_62a02909bd83_4a3e7a5dcbb8____3()
        {
            return _txtEventUniqueId;
        }
        /// <summary>
        /// Ignores folderName and wraps folderLabel as a string value, so the label shown is
        /// exactly the label passed in.
        /// </summary>
        private static Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> ___815daba0_ef6c_4088_b3a9_b908c1022596_viewLabel__1(string folderName, string folderLabel)
        {
            return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
        }
        /// <summary>
        /// Repeats the four perspective tests from the __Show_confirm_action__ methods; a change to
        /// one perspective check has to be made in both copies.
        /// </summary>
        private bool? ___7fce7c20_97b3_402c_a622_6fa9c809f339_visibility_check_value_1____()
        {
            return object.Equals(Model.CurrentPerspective, TSARulesManagementBulkActionPerspectiveEnum.Activate);
        }
        private bool? ___7fce7c20_97b3_402c_a622_6fa9c809f339_visibility_check_value_2____()
        {
            return object.Equals(Model.CurrentPerspective, TSARulesManagementBulkActionPerspectiveEnum.Deactivate);
        }
        private bool? ___7fce7c20_97b3_402c_a622_6fa9c809f339_visibility_check_value_3____()
        {
            return object.Equals(Model.CurrentPerspective, TSARulesManagementBulkActionPerspectiveEnum.Delete);
        }
        private bool? ___7fce7c20_97b3_402c_a622_6fa9c809f339_visibility_check_value_4____()
        {
            return object.Equals(Model.CurrentPerspective, TSARulesManagementBulkActionPerspectiveEnum.Print);
        }
        private static bool ___8f786e66_8d9a_4688_998f_0f6c6c15a316_visibility_check_value_1____()
        {
            return false;
        }
        /// <summary>
        /// Gives the same previous context URL as ___Perform_action__, read afresh from the model
        /// on each call.
        /// </summary>
        private UrlValueWrapper ___1fb6aa73_fcf0_4d69_b158_ee55d5739d07_url_from_request__()
        {
            return Model.PreviousContextUrl;
        }
        /// <summary>
        /// Builds an activate request stamped with the current user context, wraps the ids in an
        /// EntityIdListDataRecord and sends it; any response is ignored and nothing here catches
        /// exceptions from the client call.
        /// </summary>
        private static void ___ActivateTSARule__(TsaproxyServiceClient client, CustomList<long> selectedIds)
        {
            AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleActivateRequestMessage request = new AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleActivateRequestMessage(UserContext.CurrentUserContext){TSARulesToActivate = new EntityIdListDataRecord(selectedIds)};
            client.TSARuleActivate(request);
        }
        /// <summary>
        /// Mirrors the activate invoker, filling TSARulesToDeactivate instead and calling
        /// TSARuleDeactivate.
        /// </summary>
        private static void ___DeactivateTSARule__(TsaproxyServiceClient client, CustomList<long> selectedIds)
        {
            AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleDeactivateRequestMessage request = new AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleDeactivateRequestMessage(UserContext.CurrentUserContext){TSARulesToDeactivate = new EntityIdListDataRecord(selectedIds)};
            client.TSARuleDeactivate(request);
        }
        /// <summary>
        /// Deletion goes through CUDTSARule with only EntitiesToDelete set, and the ids are wrapped
        /// in a CustomListDataContract rather than the EntityIdListDataRecord used by the other two
        /// invokers.
        /// </summary>
        private static void ___DeleteTSARule__(TsaproxyServiceClient client, CustomList<long> selectedIds)
        {
            AlneDex.Services.Community.Contracts.Tsaproxy.CUDTSARuleRequestMessage request = new AlneDex.Services.Community.Contracts.Tsaproxy.CUDTSARuleRequestMessage(UserContext.CurrentUserContext){EntitiesToDelete = new CustomListDataContract<long>(selectedIds)};
            client.CUDTSARule(request);
        }
    }
}
