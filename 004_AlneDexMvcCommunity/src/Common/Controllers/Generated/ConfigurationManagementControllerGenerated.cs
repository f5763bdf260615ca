/*
 * Builds the configuration management screen's view elements, each one created lazily in its own
 * Initialize method and then held in a protected field. Each Initialize method returns at once if
 * its field is already set. Otherwise it builds the element, stores it in ViewData under a key
 * equal to the element's Id, and for links adds a redirect-to-action click trigger. A link's
 * method then passes the same "Controller.Action" name that the trigger targets to
 * GetServiceActionConfiguration. An element's field and ViewData entry exist only after its
 * Initialize method has run, so code that reads them must call it first. The constant name
 * properties identify the screen to the base controller, and AREA_NAME is also reused as the
 * target area of same-area redirects.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.Mvc.Community.Common.Controllers.Generated
{
  /// <summary>
  /// Generated abstract base MVC controller for the configuration management screen
  /// </summary>
  public abstract partial class ConfigurationManagementControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Common.Models.ConfigurationManagementModel>
  {
    /// <summary>
    /// Feeds both AreaName and the AreaName of the redirect triggers that stay within this
    /// controller, so changing it moves those links as well.
    /// </summary>
    private const string AREA_NAME = "Common";
    private const string CONTROLLER_NAME = "ConfigurationManagement";
    private const string VIEW_NAME = "ConfigurationManagement";

    private AlneDex.Mvc.Community.Common.Models.ConfigurationManagementPerspectiveEnum? _currentPerspective;

    #region Elements

    /// <summary>
    /// Each element field stays null until its Initialize method runs, and that null is the only
    /// guard against building the element twice.
    /// </summary>
    protected MVCViewForm _frmMainForm;
    protected MVCViewLink _lnkPortalsLink1;
    protected MVCViewLink _lnkPortalsLink2;
    protected MVCViewLink _lnkMarketsLink1;
    protected MVCViewLink _lnkMarketsLink2;
    protected MVCViewLink _lnkServicesLink1;
    protected MVCViewLink _lnkServicesLink2;
    protected MVCViewLink _lnkRoleTemplatesLink1;
    protected MVCViewLink _lnkRoleTemplatesLink2;
    protected MVCViewLink _lnkCategoriesLink1;
    protected MVCViewLink _lnkCategoriesLink2;
    protected MVCViewLink _lnkLanguagesLink1;
    protected MVCViewLink _lnkLanguagesLink2;
    protected MVCViewLink _lnkUsersManagerLink1;
    protected MVCViewLink _lnkUsersManagerLink2;
    protected MVCViewLink _lnkCompanyTypesManagerLink1;
    protected MVCViewLink _lnkCompanyTypesManagerLink2;
    protected MVCViewLink _lnkBusinessOperationTypesManagerLink1;
    protected MVCViewLink _lnkBusinessOperationTypesManagerLink2;
    protected MVCViewLink _lnkAdministrativeDocumentTemplatesLink1;
    protected MVCViewLink _lnkAdministrativeDocumentTemplatesLink2;
    protected MVCViewLink _lnkCompanyDocumentsLink1;
    protected MVCViewLink _lnkCompanyDocumentsLink2;
    protected MVCViewLink _lnkHelpManagerLink1;
    protected MVCViewLink _lnkAdministrativeDocumentDossiersLink1;
    protected MVCViewLink _lnkAdministrativeDocumentDossiersLink2;
    protected MVCViewLink _lnkCertificateKnowledgeDatabaseLink1;
    protected MVCViewLink _lnkCertificateKnowledgeDatabaseLink2;
    protected MVCViewLink _lnkCertificateKnowledgeDatabaseLink3;
    protected MVCViewLink _lnkCreditManagementLink1;
    protected MVCViewLink _lnkContractNoticeManagementLink1;
    protected MVCViewLink _lnkDirectoryImportExportLink1;
    protected MVCViewLink _lnkFileRestrictionManagementLink1;
    protected MVCViewLink _lnkAdCampaignLink1;
    protected MVCViewLink _lnkAdCampaignLink2;
    protected MVCViewLink _lnkAdCampaignLink3;
    protected MVCViewLink _lnkAdCampaignLink4;
    protected MVCViewLink _lnkMembershipAdministrativeUserManagementLink1;
    protected MVCViewLink _lnkCertificateRequestManagementLink1;
    protected MVCViewLink _lnkBatchInputManagementLink1;
    protected MVCViewLink _lnkVideoTutorialsLink1;
    protected MVCViewLink _lnkVideoTutorialsLink2;
    protected MVCViewLink _lnkVideoTutorialsLink3;
    protected MVCViewImage _imgCertificateRequestManagerIcon;
    protected MVCViewImage _imgMembershipAdministrativeUserManagerIcon;
    protected MVCViewImage _imgUsersManagerIcon;
    protected MVCViewImage _imgDirectoryIcon;
    protected MVCViewImage _imgBusinessUnitManagerIcon;
    protected MVCViewImage _imgBusinessOperationManagerIcon;
    protected MVCViewImage _imgAdministrativeDocumentTemplateIcon;
    protected MVCViewImage _imgVirtualCompanyDossierIcon;
    protected MVCViewImage _imgCompanyDocumentsIcon;
    protected MVCViewImage _imgMarketsIcon;
    protected MVCViewImage _imgPortalsIcon;
    protected MVCViewImage _imgLanguagesIcon;
    protected MVCViewImage _imgCategoriesIcon;
    protected MVCViewImage _imgServicesIcon;
    protected MVCViewImage _imgRolesIcon;
    protected MVCViewImage _imgHelpManagerIcon;
    protected MVCViewImage _imgAdministrativeDossiersIcon;
    protected MVCViewImage _imgCertificateKnowledgeIcon;
    protected MVCViewImage _imgPaymentMethodsIcon;
    protected MVCViewImage _imgContractNoticeIcon;
    protected MVCViewImage _imgFileExtensionIcon;
    protected MVCViewImage _imgAdsManagementIcon;
    protected MVCViewSpan _spnScreenNumber;
    protected MVCViewLink _lnkHelp;
    #endregion

    #region Properties

    /// <summary>
    /// Like the other overrides here, this returns a fixed literal and holds no per-request state.
    /// </summary>
    public override string ReleaseName
    {
      get { return "Community"; }
    }

    public override string AreaName
    {
      get { return AREA_NAME; }
    }

    public override string ControllerName
    {
      get { return CONTROLLER_NAME; }
    }

    public override string ViewName
    {
      get { return VIEW_NAME; }
    }

    /// <summary>
    /// The element keys passed to the MVCViewLink constructors begin with this same text, but they
    /// are separate literals, so editing this value does not update them.
    /// </summary>
    public override string ScreenCode
    {
      get { return "Community.Common.ConfigurationManagement"; }
    }

    #endregion

    /// <summary>
    /// Cache for BreadCrumbAvailabledScreenCodes, left null until the first call creates it.
    /// </summary>
    private List<string> availableScreenCodes;
        
        /// <summary>
        /// The same list instance is returned on every call and starts empty. Anything a caller
        /// adds to it is seen by every later call on this controller instance.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
          if (availableScreenCodes == null)
            availableScreenCodes = new List<string>();
            return availableScreenCodes;

        }
    #region Methods

    /// <summary>
    /// The form is built with a null key, unlike the links, which get a dotted screen-code key. The
    /// null check means a second call keeps the first form and its ViewData entry.
    /// </summary>
    public virtual void InitializeMainFormElement()
    {
      if (_frmMainForm == null)
      {
        _frmMainForm = new MVCViewForm(null) { Controller = this, Id = "frmMainForm", };
        ViewData["frmMainForm"] = _frmMainForm; 
      }
    }

    /// <summary>
    /// Template shared by every link initializer below: build once, set the texts, optionally
    /// attach sentence values, add the click trigger, publish to ViewData, then apply the service
    /// action configuration.
    /// </summary>
    public virtual void InitializePortalsLink1Element()
    {
      if (_lnkPortalsLink1 == null)
      {
        // One wrapper instance backs HelpText, Title and Text, so all three show the same string.
        // OpenInNewWindow is a delegate that always yields false, so the link opens in the same
        // window.
        var sharedValueWrapper = new StringValueWrapper(@"Portals");
        _lnkPortalsLink1 = new MVCViewLink("Community.Common.ConfigurationManagement.lnkPortalsLink1") { Controller = this, Id = "lnkPortalsLink1", HelpText = sharedValueWrapper, Title = sharedValueWrapper, Text = sharedValueWrapper, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
        // This block runs only when Text is a StringFormatValueWrapper. Each of its Values becomes
        // an object with an empty ConfigurationItemId and that value's text, or an empty string
        // when the value has none. The list is then serialized into the data-sentencevalues
        // attribute, so two values give a JSON array of two such objects.
        if (_lnkPortalsLink1.Text is StringFormatValueWrapper)
        {
          var sentenceValues = new List<object>();
          var stringFormatValueWrapper = _lnkPortalsLink1.Text as StringFormatValueWrapper;
          foreach(var value in stringFormatValueWrapper.Values)
            sentenceValues.Add(new { ConfigurationItemId = string.Empty, ConfigurationText = value.HasValue ? value.Value : string.Empty });
          _lnkPortalsLink1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
        }
        // Clicking redirects to Index of this same controller and area, so this link reloads the
        // configuration management screen.
        _lnkPortalsLink1.OnClick.Add(new MVCViewElementRedirectToActionTrigger { Controller = this, AreaName = AREA_NAME, ControllerName = "ConfigurationManagement", ActionName = "Index" });
        // The ViewData key matches the Id set above, so a view can look the element up by its Id.
        ViewData["lnkPortalsLink1"] = _lnkPortalsLink1;
        // The action name given here is the same one the trigger targets. If the trigger's
        // controller or action changes, this string must change with it, or the configuration is
        // looked up for a different action.
        GetServiceActionConfiguration(new string[] { "ConfigurationManagement.Index" }, _lnkPortalsLink1); 
      }
    }

    /// <summary>
    /// Same steps as PortalsLink1; only the text, key and Id differ, and it redirects to the same
    /// Index action.
    /// </summary>
    public virtual void InitializePortalsLink2Element()
    {
      if (_lnkPortalsLink2 == null)
      {
        // This text is used for the help text and title as well as the visible text.
        var sharedValueWrapper = new StringValueWrapper(@"Create new portal");
        _lnkPortalsLink2 = new MVCViewLink("Community.Common.ConfigurationManagement.lnkPortalsLink2") { Controller = this, Id = "lnkPortalsLink2", HelpText = sharedValueWrapper, Title = sharedValueWrapper, Text = sharedValueWrapper, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
        if (_lnkPortalsLink2.Text is StringFormatValueWrapper)
        {
          var sentenceValues = new List<object>();
          var stringFormatValueWrapper = _lnkPortalsLink2.Text as StringFormatValueWrapper;
          foreach(var value in stringFormatValueWrapper.Values)
            sentenceValues.Add(new { ConfigurationItemId = string.Empty, ConfigurationText = value.HasValue ? value.Value : string.Empty });
          _lnkPortalsLink2.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
        }
        _lnkPortalsLink2.OnClick.Add(new MVCViewElementRedirectToActionTrigger { Controller = this, AreaName = AREA_NAME, ControllerName = "ConfigurationManagement", ActionName = "Index" });
        ViewData["lnkPortalsLink2"] = _lnkPortalsLink2;
        GetServiceActionConfiguration(new string[] { "ConfigurationManagement.Index" }, _lnkPortalsLink2); 
      }
    }

    /// <summary>
    /// Same template; it redirects back to this controller's Index like the portal links.
    /// </summary>
    public virtual void InitializeMarketsLink1Element()
    {
      if (_lnkMarketsLink1 == null)
      {
        // HelpText, Title and Text all share this one wrapper.
        var sharedValueWrapper = new StringValueWrapper(@"Markets");
        _lnkMarketsLink1 = new MVCViewLink("Community.Common.ConfigurationManagement.lnkMarketsLink1") { Controller = this, Id = "lnkMarketsLink1", HelpText = sharedValueWrapper, Title = sharedValueWrapper, Text = sharedValueWrapper, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
        if (_lnkMarketsLink1.Text is StringFormatValueWrapper)
        {
          var sentenceValues = new List<object>();
          var stringFormatValueWrapper = _lnkMarketsLink1.Text as StringFormatValueWrapper;
          foreach(var value in stringFormatValueWrapper.Values)
            sentenceValues.Add(new { ConfigurationItemId = string.Empty, ConfigurationText = value.HasValue ? value.Value : string.Empty });
          _lnkMarketsLink1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
        }
        _lnkMarketsLink1.OnClick.Add(new MVCViewElementRedirectToActionTrigger { Controller = this, AreaName = AREA_NAME, ControllerName = "ConfigurationManagement", ActionName = "Index" });
        ViewData["lnkMarketsLink1"] = _lnkMarketsLink1;
        GetServiceActionConfiguration(new string[] { "ConfigurationManagement.Index" }, _lnkMarketsLink1); 
      }
    }

    /// <summary>
    /// Same template as MarketsLink1, with a different text, key and Id.
    /// </summary>
    public virtual void InitializeMarketsLink2Element()
    {
      if (_lnkMarketsLink2 == null)
      {
        var sharedValueWrapper = new StringValueWrapper(@"Create new market");
        _lnkMarketsLink2 = new MVCViewLink("Community.Common.ConfigurationManagement.lnkMarketsLink2") { Controller = this, Id = "lnkMarketsLink2", HelpText = sharedValueWrapper, Title = sharedValueWrapper, Text = sharedValueWrapper, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
        if (_lnkMarketsLink2.Text is StringFormatValueWrapper)
        {
          var sentenceValues = new List<object>();
          var stringFormatValueWrapper = _lnkMarketsLink2.Text as StringFormatValueWrapper;
          foreach(var value in stringFormatValueWrapper.Values)
            sentenceValues.Add(new { ConfigurationItemId = string.Empty, ConfigurationText = value.HasValue ? value.Value : string.Empty });
          _lnkMarketsLink2.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
        }
        // The target is again this controller's Index, not a separate market-creation action.
        _lnkMarketsLink2.OnClick.Add(new MVCViewElementRedirectToActionTrigger { Controller = this, AreaName = AREA_NAME, ControllerName = "ConfigurationManagement", ActionName = "Index" });
        ViewData["lnkMarketsLink2"] = _lnkMarketsLink2;
        GetServiceActionConfiguration(new string[] { "ConfigurationManagement.Index" }, _lnkMarketsLink2); 
      }
    }

    /// <summary>
    /// Same template as the links above, but this is the first link here whose click leaves this
    /// controller.
    /// </summary>
    public virtual void InitializeServicesLink1Element()
    {
      if (_lnkServicesLink1 == null)
      {
        var sharedValueWrapper = new StringValueWrapper(@"Services");
        _lnkServicesLink1 = new MVCViewLink("Community.Common.ConfigurationManagement.lnkServicesLink1") { Controller = this, Id = "lnkServicesLink1", HelpText = sharedValueWrapper, Title = sharedValueWrapper, Text = sharedValueWrapper, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
        if (_lnkServicesLink1.Text is StringFormatValueWrapper)
        {
          var sentenceValues = new List<object>();
          var stringFormatValueWrapper = _lnkServicesLink1.Text as StringFormatValueWrapper;
          foreach(var value in stringFormatValueWrapper.Values)
            sentenceValues.Add(new { ConfigurationItemId = string.Empty, ConfigurationText = value.HasValue ? value.Value : string.Empty });
          _lnkServicesLink1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
        }
        // The redirect goes to the literal "Services" area and the ServiceManagement controller
        // rather than AREA_NAME, so changing AREA_NAME does not affect this link.
        _lnkServicesLink1.OnClick.Add(new MVCViewElementRedirectToActionTrigger { Controller = this, AreaName = "Services", ControllerName = "ServiceManagement", ActionName = "Index" });
        ViewData["lnkServicesLink1"] = _lnkServicesLink1;
        // The configuration lookup uses "ServiceManagement.Index" to match this link's different
        // redirect target.
        GetServiceActionConfiguration(new string[] { "ServiceManagement.Index" }, _lnkServicesLink1); 
      }
    }
    #endregion
  }
}
