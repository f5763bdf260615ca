/*
 * Serves the blocking-policy display screen. Index records the id and, when model storage is
 * enabled, builds a fresh model with its defaults. It then checks action credits and the
 * before-action meta action, and renders the view through IndexInternal. InitModelInternal does
 * the init transaction: it sends a request filled by FillInitModelRequestMessage to the Users
 * service, and FillModel copies the parts of the response that hold data into the model. Other
 * helpers supply the screen's link, page id and package id from the model's init action and
 * perspective.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Routing;
using System.Text;
using System.Web.Mvc;




using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using Fenlalio.CommonLibrary.Common;

using System.Linq.Expressions;




using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using System.Web.Mvc.Ajax;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Companies.Controllers;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class BlockingPolicyDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.BlockingPolicyDisplayModel>
    {
        #region MVC Action Methods

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(long? id)
        {
            // Stored before the model is built so the steps below can read it.
            _indexId = id;

            // When storage is disabled no new model is created and the current Model is used as it
            // is.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();

                // A null current perspective falls back to Default.
                this.Model = new BlockingPolicyDisplayModel(BlockingPolicyDisplayInitActionEnum.Index, _currentPerspective ?? BlockingPolicyDisplayPerspectiveEnum.Default);

                this.AfterModelInstanciation();

                this.InitializeModelAttributes();
                this.ProcessIndexBoundArguments();

                this.SetModelDefaultValues();

                this.UpdateCurrentContextUrl();
            }

            // Stays the result for AJAX requests whose checks fail, so they get an empty response
            // instead of a view.
            ActionResult ret = new EmptyResult();
            // If credits are missing, or the before-action meta action fails, IndexInternal never
            // runs; a message is added and non-AJAX requests get the view with the model as it
            // stands.
            if (this.HasCreditsToPerformAction("BlockingPolicyDisplay.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    ret = IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    // Credits are only charged after the action reports success.
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BlockingPolicyDisplay.Index", "BlockingPolicyDisplay", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        ret = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    ret = this.View(this.ViewName, this.Model);
                }
            }

            return ret;
        }

        

        protected virtual ActionResult IndexInternal()
        {
            this.InitModel();

            // If initialisation started a redirect, nothing is rendered over it.
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // When element initialisation is skipped, the view is still returned, just without
            // elements or view actions being set up.
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return this.View(this.ViewName, this.Model);
            
        }
        #endregion
        
        #region Model Properties

        /// <summary>
        /// Processes the bound arguments of the Index method so they can be used in the page
        /// </summary>
		protected virtual void ProcessIndexBoundArguments()
		{ 
		}

        /// <summary>
        /// Only the perspective is put in the query. For the Default perspective the link is
        /// "Users/BlockingPolicyDisplay/Index?Perspective=Default", without the id.
        /// </summary>
        protected virtual String GetIndexHyperLink()
        {
            StringBuilder hlb = new StringBuilder();
            hlb.Append("Users/BlockingPolicyDisplay/Index");
            hlb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return hlb.ToString();

                
        }

        /// <summary>
        /// Null when there is no model or the model was not started by Index.
        /// </summary>
        protected override String GetHyperLink()
        {
            String hl = null;
            if (this.Model != null && this.Model.InitAction == BlockingPolicyDisplayInitActionEnum.Index)
            { 
                hl = GetIndexHyperLink();
            }
            return hl;
        }

        /// <summary>
        /// With no model the constant id is returned. With a model, the Default perspective gives
        /// the same id and any other perspective gives null.
        /// </summary>
        protected override String GetPageId()
        {
            String pid = "12004948";

            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == BlockingPolicyDisplayPerspectiveEnum.Default)
                {
                    pid = "12004948";
                }
                else
                {
                    pid = null;
                }
            }
            
            return pid;
        }

        /// <summary>
        /// Unlike the page id, this is null when there is no model; only the Default perspective
        /// gets a value.
        /// </summary>
        protected override String GetPackageId()
        {
            String packageId = null;

            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == BlockingPolicyDisplayPerspectiveEnum.Default)
                {
                    packageId = "users.12004948";
                }

            }

            return packageId;
        }
        #endregion

        #region Element ActionMethods
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CompaniesOrderBy(String columnId, String sort)
        {
            return this.CompaniesOrderByInternal(columnId, sort);
        }
        
        
        /// <summary>
        /// Returns an empty result; the column and sort arguments do not affect it.
        /// </summary>
        protected virtual ActionResult CompaniesOrderByInternal(String columnId, String sort)
        {
            return new EmptyResult();
            
        }
        
        #endregion

        #region Other Methods
        
        /// <summary>
        /// Enumerator with the options for the ToolbarEnum member
        /// </summary>
        protected enum ToolbarEnum
        {
            Back = 0, Edit = 1, ClosePopUp = 2
        }
        
        private ToolbarEnum? GetSelectedToolbarItem()
        {
            return this.GetToolbarSelectedItem();
        }
		
        /// <summary>
        /// The label is wrapped exactly as given; the folder name plays no part in the result.
        /// </summary>
        private static IValueWrapper<String> GetCompaniesFolderLabel(String folderName, String folderLabel)
        {
			return new StringValueWrapper(folderLabel);
        }
        
        private static IValueWrapper<String> GetBlockingPolicyFolderLabel(String folderName, String folderLabel)
        {
			return new StringValueWrapper(folderLabel);
        }
        
        #endregion
        
        #region Transaction
        /// <summary>
        /// When the transaction is skipped, the model's data and the page name are left as they
        /// are.
        /// </summary>
        protected override void InitModelInternal()
        {   
            if (!this.AvoidCallingInitTransaction)
            { 
                InitBlockingPolicyDisplayModelResponseMessage resp = null;
                // The using block disposes the client right after the call; the response is
                // applied to the model only after that.
                using (UsersServiceClient client = new UsersServiceClient())
                {
                    // The request starts with the current user's context, and the overridable fill
                    // step then adds the action name and anything a subclass supplies.
                    InitBlockingPolicyDisplayModelRequestMessage req = new InitBlockingPolicyDisplayModelRequestMessage(this.CurrentUserContext);
                    
                    this.FillInitModelRequestMessage(req);
                    
                    resp = client.InitBlockingPolicyDisplayModel(req);
                }
                
                this.FillModel(resp);
                // The page name comes from the screen label sentence for "BlockingPolicyDisplay"
                // under the current screen code.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode,  "BlockingPolicyDisplay"));
            }
        }
		
        protected virtual void FillModel(InitBlockingPolicyDisplayModelResponseMessage resp)
        {
            // Collections are copied only when non-null and non-empty. An empty or missing list
            // leaves the model's earlier value untouched, which may be null.
            if (resp.CurrentCompanies != null && resp.CurrentCompanies.Count > 0)
            {
                this.Model.CurrentCompanies.Value = CompaniesModelsAdapter.Transform(this.Model.CurrentCompanies.Value, resp.CurrentCompanies);
                this.Model.CurrentCompanies.OriginalValue = this.Model.CurrentCompanies.Value;
            }
            
            if (resp.CompanyIds != null && resp.CompanyIds.Count > 0)
            {
                // A new node replaces any earlier id list, and its OriginalValue is set before the
                // ids are added. The ids are then appended in response order, so three ids give
                // three child nodes.
                this.Model.CompanyIds.Value = new NodeBase<Int64ValueNode>();
                this.Model.CompanyIds.OriginalValue = this.Model.CompanyIds.Value;
                foreach (Int64 item in resp.CompanyIds.Items)
                {
                    this.Model.CompanyIds.Value.AddChildNode(new Int64ValueNode(item));
                }
            }
            
            if (resp.BlockingPeriodTypes != null && resp.BlockingPeriodTypes.Count > 0)
            {
                this.Model.BlockingPeriodTypes.Value = UsersModelsAdapter.Transform(this.Model.BlockingPeriodTypes.Value, resp.BlockingPeriodTypes);
                this.Model.BlockingPeriodTypes.OriginalValue = this.Model.BlockingPeriodTypes.Value;
            }
            
            // A missing policy in the response leaves the model's current policy value unchanged.
            if (resp.CurrentBlockingPolicy != null)
            {
                this.Model.CurrentBlockingPolicy.Value = UsersModelsAdapter.Transform(this.Model.CurrentBlockingPolicy.Value, resp.CurrentBlockingPolicy);
                this.Model.CurrentBlockingPolicy.OriginalValue = this.Model.CurrentBlockingPolicy.Value;
            }
            
            // The hook runs after every part of the response has been applied, whether or not any
            // part had data.
            this.OnAfterFillModel();
        }

        protected virtual void FillInitModelRequestMessage(InitBlockingPolicyDisplayModelRequestMessage req)
        {
            // Only the Index init action sets a value; for any other action the request keeps its
            // default action name.
            if (this.Model.InitAction == BlockingPolicyDisplayInitActionEnum.Index)
            {
                req.ControllerInitActionName = BlockingPolicyDisplayInitActionEnum.Index.ToString();
            }
        }
        #endregion
    }
}
