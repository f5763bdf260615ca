/*
 * Two GET actions on a company registry configuration screen follow the same sequence: check the
 * user's credits, run a before-action hook, build the result through an overridable method, run an
 * after-action hook, and charge credits only when the action succeeded. If either check fails, a
 * message is added, and the view is re-rendered unless the request is Ajax. A grid sort action
 * hands its arguments straight to an overridable method that does nothing by default. Model setup
 * calls the companies service with the current user context and fills the shared Model from the
 * reply.
 */
using Fenlalio.CommonLibrary.Common.Components;
using Fenlalio.CommonLibrary.Common.Handlers;
using Fenlalio.CommonLibrary.Common.Log;
using Fenlalio.CommonLibrary.DataContracts;
using Fenlalio.CommonLibrary.ExceptionHandling;
using Fenlalio.CommonLibrary.ExceptionHandling.Exceptions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Model;
using Fenlalio.CommonLibrary.MvcBase.Util;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.Util;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Security;
using Fenlalio.CommonLibrary.Validation;
using Microsoft.CSharp;
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Configuration;
using System.Diagnostics.CodeAnalysis;
using System.IO.Compression;
using System.Resources;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Configuration;
using System.Security.Cryptography;
using System.Security.Policy;
using System.Security.Principal;
using System.Security.Permissions;
using System.Security;
using System.Web.Configuration;
using System.Web.Hosting;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web;
using System.Web.Mvc;
using System.Xml.Schema;
using System.Xml.Serialization;
using AlneDex.CertificateValidator.Client;
using AlneDex.Services.Community.Contracts.Companies;
/// <summary>
/// Generated common code for Community CompanyRegistryConfigEditController.
/// If needed, add extra logic in the main controller code.
/// </summary>
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using System;
    public abstract partial class CompanyRegistryConfigEditControllerGenerated : CommunityControllerBase<global::AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigEditModel>
    {
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult OnDocumentAdded()
        {
            // The result starts as EmptyResult, so an Ajax request that fails the credit or
            // before-action check gets an empty response. A normal request instead gets the view
            // re-rendered with the added message.
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // The credit check comes first, so when it fails neither hook nor the internal method
            // runs.
            if (HasCreditsToPerformAction("CompanyRegistryConfigEdit.OnDocumentAdded"))
            {
                if (this.ExecuteBeforeActionMetaAction("OnDocumentAdded"))
                {
                    // The after-action hook runs only when the before-action hook passed, and only
                    // after the internal result exists, so it sees whatever state the internal
                    // method left behind.
                    result = OnDocumentAddedInternal();
                    this.ExecuteAfterActionMetaAction("OnDocumentAdded");
                    if (IsActionSuccesful())
                    {
                        // Credits are charged only on success, under a key prefixed with
                        // ScreenCode. For example, ScreenCode "X" gives
                        // "X.CompanyRegistryConfigEdit.OnDocumentAdded".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyRegistryConfigEdit.OnDocumentAdded", "CompanyRegistryConfigEdit", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("OnDocumentAdded");
                    if (!Request.IsAjaxRequest())
                    {
                        // Elements are initialized before rendering because the internal method
                        // did not run on this path. InitializeViewActions is not called here.
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// The default renders the current model unchanged. Overrides stay wrapped by the public
        /// action's credit and hook checks.
        /// </summary>
        protected virtual ActionResult OnDocumentAddedInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, Model);
        }

        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult OnCompanyRegistryFieldAdd()
        {
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // This uses the same gating as OnDocumentAdded, but with its own credit key and hook
            // name, so the two actions are counted separately.
            if (HasCreditsToPerformAction("CompanyRegistryConfigEdit.OnCompanyRegistryFieldAdd"))
            {
                if (this.ExecuteBeforeActionMetaAction("OnCompanyRegistryFieldAdd"))
                {
                    result = OnCompanyRegistryFieldAddInternal();
                    this.ExecuteAfterActionMetaAction("OnCompanyRegistryFieldAdd");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyRegistryConfigEdit.OnCompanyRegistryFieldAdd", "CompanyRegistryConfigEdit", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("OnCompanyRegistryFieldAdd");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        }

        protected virtual ActionResult OnCompanyRegistryFieldAddInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, Model);
        }

        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public ActionResult GridDocumentListOrderBy(String columnId, String sort)
        {
            // Unlike the two actions above, sorting skips the credit and hook checks.
            return GridDocumentListOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Override for Orderby Method for DocumentList
        /// </summary>
        /// <param name="columnId">The unique identifier for the column elemented to order by, with which grid should be ordered.</param> 
        /// <param name="sort">Ordering type: ASC/DESC.</param> 
        /// <returns>Default mvc action result</returns>
        protected virtual ActionResult GridDocumentListOrderByInternal(String columnId, String sort)
        {
            // Sorting has no effect and returns an empty response unless a derived controller
            // overrides this.
            return new System.Web.Mvc.EmptyResult();
        }

        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, no service call is made and the model,
            // including CurrentPageName, is left untouched.
            if (!AvoidCallingInitTransaction)
            {
                InitCompanyRegistryConfigEditModelResponseMessage response = default(InitCompanyRegistryConfigEditModelResponseMessage);
                // The using block disposes the client once the call returns, and the response is
                // read after disposal. If the call throws, FillModel and the page name are
                // skipped.
                using (AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient client = new CompaniesServiceClient())
                {
                    var request = new AlneDex.Services.Community.Contracts.Companies.InitCompanyRegistryConfigEditModelRequestMessage(CurrentUserContext);
                    // Derived controllers can add to the request, which already carries
                    // CurrentUserContext, before it is sent.
                    FillInitModelRequestMessage(request);
                    response = client.InitCompanyRegistryConfigEditModel(request);
                }
                this.FillModel(response);
                // The page name is set after FillModel from a screen label looked up by ScreenCode
                // and the given sentence text.
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode,"Company Registry Configuration"));
            }
        }
    }
}
