/*
 * Serves the Tendering Marketplace dashboard page through a single GET action, Index, which checks
 * credits and before/after meta-actions around IndexInternal and charges a credit view only when
 * the action succeeds. IndexInternal loads the model through InitModel and then builds the view
 * elements, which are the base elements plus a lazily created more-options widget, each published
 * into ViewData. Loading the model means one InitMarketplaceModel call to the tendering service,
 * whose response is copied into the model by FillModel. Hyperlinks, page ids and package ids are
 * all derived from the model's current perspective. Empty virtual hooks let a subclass add request
 * data or per-perspective placeholder texts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Properties;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Components;
using Fenlalio.CommonLibrary.MvcLib.ShopComponents;
using Fenlalio.CommonLibrary.MvcLib.Menus;
using Fenlalio.CommonLibrary.MvcLib.Renders;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Links;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Localization.Managers;
using System.Web.UI;
using System.Xml.Serialization;
using System.Linq.Expressions;
using System.Web.UI.WebControls;
using System.Drawing.Design;
using System.Web.UI.HtmlControls;
using System.ComponentModel.Design;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Widgets;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.SharedComponents;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ShopComponents;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Scorecard;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Scorecard.Graphics;
using AlneDex.BLTemplate.Mvc.Tendering.ResourceEntities;
using AlneDex.BLTemplate.Mvc.Tendering.ViewElements;
using AlneDex.BLTemplate.Mvc.Tendering.ViewElements.Components.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.ViewElements.Components;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.Mvc.Community.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Core.Models;
using AlneDex.BLTemplate.Mvc.Core.ViewElements.Components.Helpdesk;
using AlneDex.BLTemplate.Mvc.Core.ViewElements.Components.Core;
using AlneDex.BLTemplate.Mvc.Core.ResourceEntities;
using AlneDex.BLTemplate.Mvc.Core.ViewElements.Components;
using AlneDex.BLTemplate.Mvc.Core.ViewElements;
using AlneDex.BLTemplate.Mvc.Core.ShopComponents;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ValidationRules;
using Fenlalio.CommonLibrary.Communication.Email.Bodies;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Mvc.Models;
using System.Reflection.Emit;
using System.Configuration;
using System.Web.UI.WebControls.WebParts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Identity;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Mvc.Reports;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Rest;
using AlneDex.BLTemplate.Mvc.Core.Controllers;
using AlneDex.Mvc.Community.Resources;
using AlneDex.Mvc.Community.ViewElements.Components;
using AlneDex.Mvc.Community.ViewElements.Components.Companies;
using AlneDex.Mvc.Community.Models;
using AlneDex.BLTemplate.Mvc.Controllers.Generated;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Services.Contracts.User;
using Fenlalio.CommonLibrary.Mvc.Models.Users;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Internal;
using Extensions = Fenlalio.CommonLibrary.MvcLib.Extensions;
using CUI = Fenlalio.CommonLibrary.MvcLib.ControllerUtils;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.RazorMarkup.Models;
using Fenlalio.CommonLibrary.MvcLib.RazorMarkup.Processors;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Resources;
using AlneDex.BLTemplate.Mvc.Tendering.ViewElements.Components.Core;
using AlneDex.BLTemplate.Mvc.Tendering.ResourceEntities.Generated;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.CreditManagement;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.DataSheetManager.DataSheet.Models;
using Fenlalio.CommonLibrary.Entities;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

public abstract class MarketplaceControllerGenerated : BusinessLineControllerBase<MarketplaceModel>
{
	/// <summary>
	/// The name of the workspace (or area) of this controller inside its implement assembly
	/// </summary>
	private const string AREA_NAME = "Tendering";

	/// <summary>
	/// The name of this controller
	/// </summary>
	private const string CONTROLLER_NAME = "Marketplace";

	/// <summary>
	/// The name of the view that this controller is rendering
	/// </summary>
	private const string VIEW_NAME = "Marketplace";

	/// <summary>
	/// Holds no perspective at construction, so Index falls back to Generic while CreateModel
	/// passes the null on unchanged.
	/// </summary>
	private MarketplacePerspectiveEnum? _currentPerspective = new MarketplacePerspectiveEnum?();

    /// <summary>
    /// The name of the release where this controller is Implemented.
    /// </summary>
    public override string ReleaseName { get { return "BusinessLine"; } }

    /// <summary>
    /// The name of the module where this controller is Implemented.
    /// </summary>
    public override string AreaName
    {
        get
        {
            return AREA_NAME;
        }
    }

	/// <summary>
	/// Name of the controller this module is installed into.
	/// </summary>
	public override string ControllerName
	{
		get
		{
			return CONTROLLER_NAME;
		}
	}

	/// <summary>
	/// Name of the view that is being rendered.
	/// </summary>
	public override string ViewName
	{
		get
		{
			return VIEW_NAME;
		}
	}

    /// <summary>
    /// Code of the screen inserted in this view.
    /// </summary>
    public override string ScreenCode
    {
        get
        {
            return "BusinessLine.Tendering.Marketplace";
        }
    }

    protected override string MasterPageName
    {
        get
        {
            return "Dashboard";
        }
    }

    /// <summary>
    /// Builds the breadcrumb only once per controller instance, guarded by the null check. It holds
    /// a fixed label followed by a link that redirects to the Work Area, and it is published to the
    /// view under the "breadcrumbKey" ViewData entry.
    /// </summary>
    public override void InitializeBreadCrumbElement()
    {
        if (_breadcrumb == null)
        {
            _breadcrumb = new MVCViewBreadCrumb(null)
            {
                Id = "breadcrumb",
                Controller = this
            };
            _breadcrumb._list = new List<MVCViewElement>();

            MVCViewLabel lblBreadCrumb = new MVCViewLabel("BusinessLine.Tendering.Marketplace.BreadCrumb")
            {
                Controller = this,
                CssClass = @"BreadCrumbLabel"
            };
            lblBreadCrumb.Text = new StringValueWrapper(@"Configuration Manager");

            _breadcrumb._list.Add(lblBreadCrumb);

            MVCViewLink linkBreadCrumb = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb")
            {
                Controller = this,
                CssClass = @"BreadCrumbLink",
                Text = new StringValueWrapper(@" Work Area")
            };

            _breadcrumb._list.Add(linkBreadCrumb);

            // A click on the link goes to the Index action of the WorkArea controller in the
            // Common area of the Marketplace release, not to any route inside this controller's
            // own area.
            MVCViewElementRedirectToActionTrigger triggerlinkBreadCrumb = new MVCViewElementRedirectToActionTrigger()
            {
                Controller = this,
                ActionName = @"Index",
                AreaName = @"Common",
                ControllerName = @"WorkArea",
                ReleaseName = @"Marketplace"        
            };
            linkBreadCrumb.OnClick.Add(triggerlinkBreadCrumb);


            // Registers the Work Area screen code on the breadcrumb. This is the same code that
            // BreadCrumbAvailabledScreenCodes reports.
            _breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");

            ViewData[@"breadcrumbKey"] = _breadcrumb;
        }
    }
    private List<string> availableScreenCodes;

    /// <summary>
    /// Creates the list on the first call and caches it, so every later call returns the same
    /// instance with its single Work Area screen code.
    /// </summary>
    public override List<string> BreadCrumbAvailabledScreenCodes()
    {
        if (availableScreenCodes == null)
        {
            availableScreenCodes = new List<string>();
            availableScreenCodes.Add("Marketplace.Common.WorkArea");
        }
        return availableScreenCodes;
    }


    /// <summary>
    /// Avoid security validations on this controller.
    /// </summary>
    protected override bool DisableAccessValidation()
    {
        return true;
    }

	protected MVCViewMoreOptionsWidget _optMoreOptionsId;

	/// <summary>
	/// Creates the widget only while the field is null. It is then stored in ViewData under its own
	/// Id, so CleanElements has to null the field before the widget can be rebuilt.
	/// </summary>
	public virtual void InitializeMoreOptionsIdElement()
	{
		if ( _optMoreOptionsId == null)
		{
			_optMoreOptionsId = new MVCViewMoreOptionsWidget(null) 
				{
				Controller = this,
				Id = "optMoreOptionsId",
				ViewMode = MVCViewMoreOptionsWidgetViewModes.Outside,
				};
			ViewData["optMoreOptionsId"] = _optMoreOptionsId;
		}
	}
	/// <summary>
	/// Runs the base elements first, then the widget, and calls the OnAfterInitializeElements hook
	/// last, so the hook sees every element already created.
	/// </summary>
	public override void InitializeElements()
	{
		base.InitializeElements();
		InitializeMoreOptionsIdElement();
		this.OnAfterInitializeElements();
	}

    #region Initialize Method Helpers

    /// <summary>
    /// Returns null unless a subclass overrides it, which means no placeholder value is supplied
    /// for any key or perspective.
    /// </summary>
    protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
    {
        IValueWrapper<string> initialValue = null;
        var perspective = Model.CurrentPerspective;

        return initialValue;
    }

    protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
    {
        IValueWrapper<string> initialValue = null;
        var perspective = Model.CurrentPerspective;

        return initialValue;
    }

    protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
    {
        IValueWrapper<string> initialValue = null;
        var perspective = Model.CurrentPerspective;

        return initialValue;
    }

    #endregion

    /// <summary>
    /// Drops the cached widget so that the next InitializeMoreOptionsIdElement call builds a fresh
    /// one.
    /// </summary>
    protected virtual void CleanElements()
	{        
		_optMoreOptionsId = null;
	}

    protected override void SetModelDefaultValues()
    {

    }

    protected override void InitializeModelAttributes()
    {


    }

    /// <summary>
    /// Passes the nullable perspective through unchanged, unlike Index, which substitutes Generic
    /// when it is null.
    /// </summary>
    protected override MarketplaceModel CreateModel()
    {
        return new MarketplaceModel(MarketplaceInitActionEnum.Index, this._currentPerspective);
    }

	[AcceptVerbs(HttpVerbs.Get)]
	public ActionResult Index()
	{        
        //SETS THE MODEL INITIAL ACTION AS THIS MODE
        if (ModelStorageEnabled)
        {
            //EXECUTE CONTROLLER MODEL INSTANCIATION PROCESS
            BeforeModelInstanciation();

            // Index always starts with a fresh model in Index mode. The perspective defaults to
            // Generic, so the page id, package id and hyperlink below resolve for the generic
            // perspective.
            this.Model = new MarketplaceModel(MarketplaceInitActionEnum.Index, this._currentPerspective ?? MarketplacePerspectiveEnum.Generic);

            AfterModelInstanciation();

            InitializeModelAttributes();

            SetModelDefaultValues();
        }

        ActionResult returnResult = new EmptyResult();
        // A successful run charges the view under ScreenCode plus ".Marketplace.Index", which
        // gives "BusinessLine.Tendering.Marketplace.Marketplace.Index".
        if (HasCreditsToPerformAction(@"Marketplace.Index"))
        {
            if (ExecuteBeforeActionMetaAction(@"Index"))
            {
                returnResult = IndexInternal();
                ExecuteAfterActionMetaAction(@"Index");
                if (IsActionSuccesful())
                {
                    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + @".Marketplace.Index", @"Marketplace", @"BusinessLine");
                }
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("Index");
                // On both failure paths an Ajax request receives the EmptyResult with only the
                // queued message, while a normal request gets the full view rendered without
                // running IndexInternal.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    returnResult = View(ViewName, Model);
                }
            }
        }
        else
        {
            AddCreditsInsufficientMessage();
            if (!Request.IsAjaxRequest())
            {
                InitializeElements();
                returnResult = View(ViewName, Model);
            }
        }
        return returnResult;
    }

    protected virtual ActionResult IndexInternal()
    {
        InitModel();
		// A redirect already started during InitModel short-circuits rendering and returns an
		// empty result instead of the view.
		if (!IsRequestBeingRedirected)
		{
			if (!AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}

			return View(ViewName, Model);
		}
		else
		{
			return new EmptyResult();
		}
    }

    protected virtual string GetIndexHyperLink()
    {
        var uriBuilder = new StringBuilder();
        uriBuilder.Append("Tendering/Marketplace/Index");
        // The perspective is formatted with its enum name, so the Generic perspective yields
        // "Tendering/Marketplace/Index?Perspective=Generic".
        uriBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
        return uriBuilder.ToString();
    }

    protected override string GetHyperLink()
    {

        string returnValue = null;
        // A link exists only for a model initialised by Index. When the model is null or in any
        // other init action, null is returned.
        if ((Model != null) && (Model.InitAction == MarketplaceInitActionEnum.Index))
        {
            returnValue = GetIndexHyperLink();
        }
        return returnValue;
    }

    /// <summary>
    /// The page id is set in two cases only: when there is no model, or when the perspective is
    /// Generic. Any other perspective returns null.
    /// </summary>
    protected override string GetPageId()
    {
        string pageId = null;
        if (Model != null)
        {
            if (Model.CurrentPerspective == MarketplacePerspectiveEnum.Generic)
            {
                pageId = "10005952";
            }
        }
        else
        {
            pageId = "10005952";
        }
        return pageId;
    }

    /// <summary>
    /// Unlike GetPageId, a null model yields a null package id here, and only the Generic
    /// perspective gets one.
    /// </summary>
    protected override string GetPackageId()
    {

        string packageId = null;
        if (Model != null)
        {
            if (Model.CurrentPerspective == MarketplacePerspectiveEnum.Generic)
            {
                packageId = "tendering.10005952";
            }
        }
        return packageId;
    }

    protected override void InitModelInternal()
    {
        // When AvoidCallingInitTransaction is set, the service call, FillModel and the page name
        // are all skipped, which leaves the model as created.
        if (!AvoidCallingInitTransaction)
        {
            InitMarketplaceModelResponseMessage resp = null;
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                InitMarketplaceModelRequestMessage req =
                    new InitMarketplaceModelRequestMessage(CurrentUserContext);
                // The subclass hook runs after the request is constructed with the user context
                // and before it is sent, so it can add request fields.
                FillInitModelRequestMessage(req);
                resp = client.InitMarketplaceModel(req);
            }
            // FillModel runs after the client's using block has disposed it, so it must work only
            // from the response object.
            FillModel(resp);
            // The page name comes from the screen label sentence for ScreenCode, looked up with
            // "Marketplace" as the second argument.
            Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, @"Marketplace"));
        }
    }

  

    protected virtual void FillModel(InitMarketplaceModelResponseMessage resp)
    {
        // Copies Dummy only when the response carries one and then sets OriginalValue to the same
        // value, so both start equal. A null Dummy leaves the model's field untouched.
        if (resp.Dummy != null)
        {
            Model.Dummy.Value = resp.Dummy;
            Model.Dummy.OriginalValue = Model.Dummy.Value;
        }
        OnAfterFillModel();
    }

    protected virtual void FillInitModelRequestMessage(InitMarketplaceModelRequestMessage req)
    {


    }
}
