/*
 * Copies the data from an init-service response into the blocking-policy edit model, and marks the
 * init request when the model is opened for update. FillModel handles each response part on its
 * own: non-empty lists and non-null objects are passed through the model adapters or rebuilt as
 * node trees. Each result is stored as the property's Value and also as its OriginalValue, so the
 * loaded state is what later values are compared against. FillModel then calls OnAfterFillModel.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Adapters;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Users.Controllers.Generated;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Common.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class BlockingPolicyEditControllerGenerated : CommunityControllerBase<BlockingPolicyEditModel>
    {
        protected virtual void FillModel(InitBlockingPolicyEditModelResponseMessage resp)
        {
            #region FillModel
            // A null or empty list leaves the current Value and OriginalValue as they were.
            if (resp.CurrentCompanies != null && resp.CurrentCompanies.Count > 0)
            {
                Model.CurrentCompanies.Value = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(Model.CurrentCompanies.Value, resp.CurrentCompanies);
                Model.CurrentCompanies.OriginalValue = Model.CurrentCompanies.Value;
            }
            if (resp.CompanyIds != null && resp.CompanyIds.Count > 0)
            {
                // A new node replaces any earlier ids rather than adding to them. Each response id
                // becomes one Int64ValueNode child in order, so ids 5 and 9 give two children.
                Model.CompanyIds.Value = new NodeBase<Int64ValueNode>();
                Model.CompanyIds.OriginalValue = Model.CompanyIds.Value;
                foreach (var child in resp.CompanyIds.Items)
                {
                    Model.CompanyIds.Value.AddChildNode(new Int64ValueNode(child));
                }
            }
            if (resp.BlockingPeriodTypes != null && resp.BlockingPeriodTypes.Count > 0)
            {
                Model.BlockingPeriodTypes.Value = AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.Transform(Model.BlockingPeriodTypes.Value, resp.BlockingPeriodTypes);
                Model.BlockingPeriodTypes.OriginalValue = Model.BlockingPeriodTypes.Value;
            }
            // This is a single object rather than a list, so only null is checked.
            if (resp.CurrentBlockingPolicy != null)
            {
                Model.CurrentBlockingPolicy.Value = AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.Transform(Model.CurrentBlockingPolicy.Value, resp.CurrentBlockingPolicy);
                Model.CurrentBlockingPolicy.OriginalValue = Model.CurrentBlockingPolicy.Value;
            }
            #endregion FillModel

            // The hook runs even when the response filled no property.
            this.OnAfterFillModel();
        }


        #region FillInitModelRequestMessage
        protected virtual void FillInitModelRequestMessage(InitBlockingPolicyEditModelRequestMessage req)
        {

            // For any other init action, ControllerInitActionName is left unset.
            if (Model.InitAction == BlockingPolicyEditInitActionEnum.Update)
            {
                req.ControllerInitActionName = BlockingPolicyEditInitActionEnum.Update.ToString();
            }
        }
        #endregion FillInitModelRequestMessage

        protected BlockingPolicyEditControllerGenerated()
        {
        }

        /// <summary>
        /// The items have the fixed values 0 to 2.
        /// </summary>
        protected enum ToolbarEnum
        {
            Back = 0,
            Save = 1,
            ClosePopUp = 2
        }

        private ToolbarEnum? GetSelectedToolbarItem()
        {
            return GetToolbarSelectedItem();
        }

        /// <summary>
        /// Only folderLabel is used; folderName does not change the result.
        /// </summary>
        private static IValueWrapper<string> GetFolderLabel(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }

        /// <summary>
        /// Like GetFolderLabel, this wraps folderLabel unchanged.
        /// </summary>
        private static IValueWrapper<string> GetFolderLabelValue(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }
    }
}
