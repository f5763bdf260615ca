/*
 * Builds and serves the admin dashboard page. It creates the support tools cell's two redirect
 * links and a break line, resets every element reference, and creates and loads the dashboard
 * model. It also handles the GET Index action. Index checks credits and a before-action hook, then
 * IndexInternal loads the model through InitModelInternal, which calls the common service, and
 * only then builds elements, so link arguments read from Model see the loaded page name. Element
 * fields are shared state: each Initialize method creates its element only while the field is
 * null, and CleanElements sets them back to null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Collections;
using Fenlalio.CommonLibrary.Common.Data;
using Fenlalio.CommonLibrary.Common.Data.Entities;
using Fenlalio.CommonLibrary.Common.Dates;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Templates;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Binding;

using AlneDex.Mvc.Community.Common.Models;
using Soa = AlneDex.Services.Community.Contracts.Common;

namespace AlneDex.Mvc.Community.Common.Controllers.Generated
{
  
  
  /// <summary>
  /// This class represents the base definition for AdminDashboardController.
  /// THIS IS AN <b>AUTO-GENERATED</b> FILE.
  /// AVOID MANUAL CHANGES.
  /// Admin dashboard
  /// </summary>
  public   abstract partial class AdminDashboardControllerGenerated : CommunityControllerBase<AdminDashboardModel>
  {
    
    
    #region "Elements"

    /// <summary>
    /// Initializes the lnkSupportToolsUsersManagementLinkP3Gen element.
    /// </summary>
    public  virtual void InitializeSupportToolsUsersManagementLinkP3GenElement()
    {
      // The link is built only while its field is null, so repeated calls reuse the same instance
      // until CleanElements clears the field.
      if ((_lnkSupportToolsUsersManagementLinkP3Gen == null))
      {
        // Creates the element
        #pragma warning disable

#line 33 "Common.AdminDashboard.lnkSupportToolsUsersManagementLinkP3Gen.jcs"
        StringValueWrapper _2_Text1 = new StringValueWrapper(GetGlobalSentenceValue("Common.AdminDashboard.lnkSupportToolsUsersManagementLinkP3Gen.Text", "Users Management"));

#line default
#line hidden
        #pragma warning restore
        // The one StringValueWrapper built above is shared by HelpText, Title and Text, so all
        // three show the same sentence, looked up by key with "Users Management" as the second
        // argument. ParentElement takes the current value of _tdSupportTools_MoreOptionsItemsCell,
        // so that cell should be initialized before this method runs; if its field is still null,
        // the link gets a null parent.
        _lnkSupportToolsUsersManagementLinkP3Gen = new MVCViewLink("Community.Common.AdminDashboard.lnkSupportToolsUsersManagementLinkP3Gen")
        {
          Controller = this,
          Id = @"lnkSupportToolsUsersManagementLinkP3Gen",
          CssClass = (@"MoreOptionsLink"),
          ParentElement = _tdSupportTools_MoreOptionsItemsCell,

          #pragma warning disable

#line 33 "Common.AdminDashboard.lnkSupportToolsUsersManagementLinkP3Gen.jcs"
        HelpText = _2_Text1,

#line default
#line hidden
          #pragma warning restore

          #pragma warning disable

#line 33 "Common.AdminDashboard.lnkSupportToolsUsersManagementLinkP3Gen.jcs"
        Title = _2_Text1,

#line default
#line hidden
          #pragma warning restore

          #pragma warning disable

#line 33 "Common.AdminDashboard.lnkSupportToolsUsersManagementLinkP3Gen.jcs"
        Text = _2_Text1,

#line default
#line hidden
          #pragma warning restore

          #pragma warning disable

#line 33 "Common.AdminDashboard.lnkSupportToolsUsersManagementLinkP3Gen.jcs"
        OpenInNewWindow = new DelegateValueWrapper<bool>(delegate
{

#line default
#line hidden
// OpenInNewWindow is held as a delegate value rather than a constant; here the delegate yields
// false each time it is evaluated.
return false;

#line 33 "Common.AdminDashboard.lnkSupportToolsUsersManagementLinkP3Gen.jcs"
}),

#line default
#line hidden
          #pragma warning restore
        };
        #pragma warning disable

#line 33 "Common.AdminDashboard.lnkSupportToolsUsersManagementLinkP3Gen.jcs"
        // The block runs only when Text is a StringFormatValueWrapper; for any other wrapper no
        // data-sentencevalues attribute is written on the link.
        if ((_lnkSupportToolsUsersManagementLinkP3Gen.Text is StringFormatValueWrapper))
        {

#line default
#line hidden
          #pragma warning restore
          // Collects one anonymous object per format value, to be serialized into an attribute
          // below.
          List<Object> _3_sentenceValues = new List<Object>();

          #pragma warning disable

#line 33 "Common.AdminDashboard.lnkSupportToolsUsersManagementLinkP3Gen.jcs"
          // The cast cannot give null here, because the type test above has already passed.
          StringFormatValueWrapper _4_textValueWrapper = (_lnkSupportToolsUsersManagementLinkP3Gen.Text as StringFormatValueWrapper);

#line default
#line hidden
          #pragma warning restore
          #pragma warning disable

#line 33 "Common.AdminDashboard.lnkSupportToolsUsersManagementLinkP3Gen.jcs"
          // Values are visited in the wrapper's order, and that order is kept in the list and in
          // the serialized attribute.
          foreach (var sentenceValue in _4_textValueWrapper.Values)
          {

#line default
#line hidden
          #pragma warning restore
            
            #pragma warning disable

#line 33 "Common.AdminDashboard.lnkSupportToolsUsersManagementLinkP3Gen.jcs"
            // Each entry has an empty key and the value text, with an empty string when the value
            // has none. Example: values "5" and one with no value give two entries, key "" with
            // value "5", then key "" with value "".
            _3_sentenceValues.Add(new
            {
              key = string.Empty,
              value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty)
            });

#line default
#line hidden
            #pragma warning restore
          }
          #pragma warning disable

#line 33 "Common.AdminDashboard.lnkSupportToolsUsersManagementLinkP3Gen.jcs"
          // The list is serialized by JsonHelper in a form meant for an HTML attribute and stored
          // under data-sentencevalues; an empty Values collection still writes an empty list.
          _lnkSupportToolsUsersManagementLinkP3Gen.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_3_sentenceValues);

#line default
#line hidden
          #pragma warning restore
        }

        #pragma warning disable

#line 33 "Common.AdminDashboard.lnkSupportToolsUsersManagementLinkP3Gen.jcs"
        // Clicking redirects to Index of the UserManagement controller in the Users area, with
        // ReleaseName "Community". Model must be non-null when this runs, because CurrentUrl and
        // CurrentPageName are read while the trigger is built, not at click time.
        _lnkSupportToolsUsersManagementLinkP3Gen.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
        {
          Controller = this,
          AreaName = @"Users",
          ControllerName = @"UserManagement",
          ActionName = @"Index",
          ReleaseName = @"Community",
          Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
            new MVCViewArgument()
            {
              // prevCtxUrl and prevCtxLbl carry the current page's URL and name to the target.
              // CurrentPageName is set in InitModelInternal, so building this link before the
              // model is loaded would pass whatever label the model held at that moment.
              Name = "prevCtxUrl",
              Value = Model.CurrentUrl
            },
            new MVCViewArgument()
            {
              Name = "prevCtxLbl",
              Value = Model.CurrentPageName
            }})
        });

#line default
#line hidden
        #pragma warning restore
        // The action key "UserManagement.Index" joins the controller and action names of the
        // redirect target above; if the target changes, this key has to change in step with it.
        GetServiceActionConfiguration(new string[] {@"UserManagement.Index"}, _lnkSupportToolsUsersManagementLinkP3Gen);
      }
    }

#region "Container.SupportTools.MoreOptionsItemsCell.SupportToolsDummyId.4Element"
    /// <summary>
    /// Initializes the tdSupportTools_MoreOptionsItemsCell_brkSupportToolsDummyId4 element.
    /// </summary>
    public  virtual void InitializeSupportTools_MoreOptionsItemsCellSupportToolsDummyId4Element()
    {
      // The break line follows the same lazy pattern: it is created once per clean cycle and
      // attached to the support tools items cell. Its constructor gets null where the links get a
      // name string.
      if ((_tdSupportTools_MoreOptionsItemsCellBrkSupportToolsDummyId4 == null))
      {
        // Creates the element
        _tdSupportTools_MoreOptionsItemsCellBrkSupportToolsDummyId4 = new MVCViewBreakline(null)
        {
          Controller = this,
          Id = @"tdSupportTools_MoreOptionsItemsCell_brkSupportToolsDummyId4",
          ParentElement = _tdSupportTools_MoreOptionsItemsCell,
        };
      }
    }
#endregion

    /// <summary>
    /// Initializes the lnkSupportToolsPublicityAmendmentManagerLink element.
    /// </summary>
    public  virtual void InitializeSupportToolsPublicityAmendmentManagerLinkElement()
    {
      // Built the same way as the users management link. Only the field, sentence key, second text
      // argument and redirect target differ.
      if ((_lnkSupportToolsPublicityAmendmentManagerLink == null))
      {
        // Creates the element
        #pragma warning disable

#line 338 "Common.AdminDashboard.lnkSupportToolsPublicityAmendmentManagerLink.jcs"
        StringValueWrapper _2_Text1 = new StringValueWrapper(GetGlobalSentenceValue("Common.AdminDashboard.lnkSupportToolsPublicityAmendmentManagerLink.Text", "Publicity Amendment Manager (CD)"));

#line default
#line hidden
        #pragma warning restore
        // HelpText, Title and Text again share one wrapper. The parent is the same support tools
        // items cell, so the same rule applies: that cell must be initialized first.
        _lnkSupportToolsPublicityAmendmentManagerLink = new MVCViewLink("Community.Common.AdminDashboard.lnkSupportToolsPublicityAmendmentManagerLink")
        {
          Controller = this,
          Id = @"lnkSupportToolsPublicityAmendmentManagerLink",
          CssClass = (@"MoreOptionsLink"),
          ParentElement = _tdSupportTools_MoreOptionsItemsCell,

          #pragma warning disable

#line 338 "Common.AdminDashboard.lnkSupportToolsPublicityAmendmentManagerLink.jcs"
        HelpText = _2_Text1,

#line default
#line hidden
          #pragma warning restore

          #pragma warning disable

#line 338 "Common.AdminDashboard.lnkSupportToolsPublicityAmendmentManagerLink.jcs"
        Title = _2_Text1,

#line default
#line hidden
          #pragma warning restore

          #pragma warning disable

#line 338 "Common.AdminDashboard.lnkSupportToolsPublicityAmendmentManagerLink.jcs"
        Text = _2_Text1,

#line default
#line hidden
          #pragma warning restore

          #pragma warning disable

#line 338 "Common.AdminDashboard.lnkSupportToolsPublicityAmendmentManagerLink.jcs"
        OpenInNewWindow = new DelegateValueWrapper<bool>(delegate
{

#line default
#line hidden
// As with the users link, the delegate yields false on every evaluation.
return false;

#line 338 "Common.AdminDashboard.lnkSupportToolsPublicityAmendmentManagerLink.jcs"
}),

#line default
#line hidden
          #pragma warning restore
        };
        #pragma warning disable

#line 338 "Common.AdminDashboard.lnkSupportToolsPublicityAmendmentManagerLink.jcs"
        // The same export as for the users link, run only when Text is a StringFormatValueWrapper.
        if ((_lnkSupportToolsPublicityAmendmentManagerLink.Text is StringFormatValueWrapper))
        {

#line default
#line hidden
          #pragma warning restore
          // Holds one entry per format value, in order.
          List<Object> _3_sentenceValues = new List<Object>();

          #pragma warning disable

#line 338 "Common.AdminDashboard.lnkSupportToolsPublicityAmendmentManagerLink.jcs"
          StringFormatValueWrapper _4_textValueWrapper = (_lnkSupportToolsPublicityAmendmentManagerLink.Text as StringFormatValueWrapper);

#line default
#line hidden
          #pragma warning restore
          #pragma warning disable

#line 338 "Common.AdminDashboard.lnkSupportToolsPublicityAmendmentManagerLink.jcs"
          // Visits the format values in order.
          foreach (var sentenceValue in _4_textValueWrapper.Values)
          {

#line default
#line hidden
          #pragma warning restore
            
            #pragma warning disable

#line 338 "Common.AdminDashboard.lnkSupportToolsPublicityAmendmentManagerLink.jcs"
            // Missing values become empty strings, each entry with an empty key, as in the users
            // link.
            _3_sentenceValues.Add(new
            {
              key = string.Empty,
              value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty)
            });

#line default
#line hidden
            #pragma warning restore
          }
          #pragma warning disable

#line 338 "Common.AdminDashboard.lnkSupportToolsPublicityAmendmentManagerLink.jcs"
          // Written under data-sentencevalues on this link only.
          _lnkSupportToolsPublicityAmendmentManagerLink.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_3_sentenceValues);

#line default
#line hidden
          #pragma warning restore
        }

        #pragma warning disable

#line 338 "Common.AdminDashboard.lnkSupportToolsPublicityAmendmentManagerLink.jcs"
        // Redirects to Index of PublicityAmendmentManagement in the Tendering area. Unlike the
        // users link, this trigger sets no ReleaseName.
        _lnkSupportToolsPublicityAmendmentManagerLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
        {
          Controller = this,
          AreaName = @"Tendering",
          ControllerName = @"PublicityAmendmentManagement",
          ActionName = @"Index",
          Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
            new MVCViewArgument()
            {
              // The same prevCtx arguments, read from Model when this method runs, so Model must
              // already be loaded and non-null.
              Name = "prevCtxUrl",
              Value = Model.CurrentUrl
            },
            new MVCViewArgument()
            {
              Name = "prevCtxLbl",
              Value = Model.CurrentPageName
            }})
        });

#line default
#line hidden
        #pragma warning restore
        // The key matches this link's redirect controller and action and must change with them.
        GetServiceActionConfiguration(new string[] {@"PublicityAmendmentManagement.Index"}, _lnkSupportToolsPublicityAmendmentManagerLink);
      }
    }
    
    /// <summary>
    /// Initializes all the elements of the view.
    /// </summary>
    public override  void InitializeElements()
    {
      // Base elements are initialized before this view's own elements, and
      // OnAfterInitializeElements runs last, so it can rely on the table element already existing.
      base.InitializeElements();
      #pragma warning disable

#line 26 "Common.MoreOptionsGlobalTable.tblMoreOptionsGlobalTable.jcs"
      // This is the only element initializer this method calls directly.
      InitializeMoreOptionsGlobalTableElement();

#line default
#line hidden
      #pragma warning restore
      #pragma warning disable

#line 25 "Common.MoreOptionsGlobalTable.jcs"
      // The hook runs after every element initializer above has returned.
      OnAfterInitializeElements();

#line default
#line hidden
      #pragma warning restore
    }
    #endregion
    
    #region "Widget parameters"

    /// <summary>
    /// Gets the placeholder value for the tdFenlalioAdmin_MoreOptionsMenuArea element.
    /// </summary>
    /// <param name="key">The placeholder key.</param>
    /// <param name="element">The element that the placeholder value will be affected to.</param>
    /// <returns>The value for the placeholder.</returns>
    protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
    {
      IValueWrapper<String> _result = null;
      #pragma warning disable

#line 19 "Common.AdminDashboard.spnFenlalioAdmin_MoreOptionsMenuArea.jcs"
      switch (Model.CurrentPerspective)
      {

#line default
#line hidden
      #pragma warning restore
      }
      return _result;
    }
    
    /// <summary>
    /// Gets the placeholder help text for the tdFenlalioAdmin_MoreOptionsMenuArea element.
    /// </summary>
    /// <param name="key">The placeholder key.</param>
    /// <returns>The value for the placeholder.</returns>
    protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
    {
      IValueWrapper<String> _result = null;
      #pragma warning disable

#line 19 "Common.AdminDashboard.spnFenlalioAdmin_MoreOptionsMenuArea.jcs"
      switch (Model.CurrentPerspective)
      {

#line default
#line hidden
      #pragma warning restore
      }
      return _result;
    }
    
    /// <summary>
    /// Gets the placeholder tooltip for the tdFenlalioAdmin_MoreOptionsMenuArea element.
    /// </summary>
    /// <param name="key">The placeholder key.</param>
    /// <returns>The value for the placeholder.</returns>
    protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
    {
      IValueWrapper<String> _result = null;
      #pragma warning disable

#line 19 "Common.AdminDashboard.spnFenlalioAdmin_MoreOptionsMenuArea.jcs"
      switch (Model.CurrentPerspective)
      {

#line default
#line hidden
      #pragma warning restore
      }
      return _result;
    }
    
    #endregion
    #region "Clean"
    /// <summary>
    /// Sets all the references to elements null, so that the next time they are being accessed they will have to be recreated.
    /// </summary>
    protected virtual void CleanElements()
    {
      // Each element field is set to null, including the support tools links and break line built
      // in this file. Every Initialize method tests its field for null, so after this call the
      // next initialization pass creates fresh instances. A field left out of this list would keep
      // its old instance across passes.
      this._tblMoreOptionsGlobalTable = null;
      this._tblMoreOptionsGlobalTableTrMoreOptionsNameAreaRow = null;
      this._tdFenlalioAdmin_MoreOptionsMenuAreaCell = null;
      this._spnFenlalioAdmin_MoreOptionsMenuArea = null;
      this._tblMoreOptionsGlobalTableTrMoreOptionsElements_Row1 = null;
      this._tdMaintenance_MoreOptionsImageCell = null;
      this._imgMaintenance_ImageOfImageCell = null;
      this._tdMaintenance_MoreOptionsItemsCell = null;
      this._lblMaintenanceGen = null;
      this._tdMaintenance_MoreOptionsItemsCellBrkMaintenanceDummyId0 = null;
      this._tdMaintenance_MoreOptionsItemsCellSpnMaintenance_SpanHelpTextLabel1 = null;
      this._tdMaintenance_MoreOptionsItemsCellBrkMaintenanceDummyId1 = null;
      this._lnkSystemAdministratorsManagementP3Gen = null;
      this._tdMaintenance_MoreOptionsItemsCellBrkMaintenanceDummyId2 = null;
      this._lnkIPListSystemManagementLinkP3Gen = null;
      this._tdMaintenance_MoreOptionsItemsCellBrkIPListSystemManagementBreakLine = null;
      this._lnkBatchInputManagementP3Gen = null;
      this._tdMaintenance_MoreOptionsItemsCellBrkMaintenanceDummyId3 = null;
      this._lnkConsoleManagementLinkP3Gen = null;
      this._tdMaintenance_MoreOptionsItemsCellBrkMaintenanceDummyId4 = null;
      this._lnkLanguagesManagementLinkP3Gen = null;
      this._tdMaintenance_MoreOptionsItemsCellBrkMaintenanceDummyId5 = null;
      this._lnkSupportDateManagementLinkP3Gen = null;
      this._tdMaintenance_MoreOptionsItemsCellBrkMaintenanceDummyId6 = null;
      this._lnkReferenceDataManagementLinkP3Gen = null;
      this._tdMaintenance_MoreOptionsItemsCellBrkReferenceDataManagementBreakLine = null;
      this._lnkEventNotificationManagementLinkP3Gen = null;
      this._tdMaintenance_MoreOptionsItemsCellBrkTemplateManagementLinkBreakLine = null;
      this._lnkTemplateManagementLink = null;
      this._tdMaintenance_MoreOptionsItemsCellBrkContentManagementLinkBreakLine = null;
      this._lnkContentManagementLink = null;
      this._tdMaintenance_MoreOptionsItemsCellBrkCompanyRegistrationConfirmationManagementLinkBreakLine = null;
      this._lnkCompanyRegistrationConfirmationManagementLink = null;
      this._tdMaintenance_MoreOptionsItemsCellBrkCategoriesGroupsManagementLinkBreakLine = null;
      this._lnkCategoriesGroupsManagementLink = null;
      this._tdMaintenance_MoreOptionsItemsCellBrkDocumentsTypeManagerLinkBreakLine = null;
      this._lnkDocumentsTypeManagerLink = null;
      this._tdMaintenance_MoreOptionsItemsCellBrkPublicityAmendmentLinkBreakLine = null;
      this._lnkPublicityAmendmentManagerLink = null;
      this._tdMaintenance_MoreOptionsItemsCellBrkPageRedirectionManagerLinkBreakLine = null;
      this._lnkPageRedirectionManagerLink = null;
      this._tdMarketplace_MoreOptionsImageCell = null;
      this._imgMarketplace_ImageOfImageCell = null;
      this._tdMarketplace_MoreOptionsItemsCell = null;
      this._lblMarketplaceGen = null;
      this._tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId0 = null;
      this._tdMarketplace_MoreOptionsItemsCellSpnMarketplace_SpanHelpTextLabel1 = null;
      this._tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId1 = null;
      this._lnkAdministrativeDocumentTemplateP3Gen = null;
      this._tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId2 = null;
      this._lnkAdministrativeDocumentDossiersP3Gen = null;
      this._tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId3 = null;
      this._lnkBusinessOperationTypesLinkP3Gen = null;
      this._tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId4 = null;
      this._lnkCompanyTypesLinkP3Gen = null;
      this._tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId5 = null;
      this._lnkCompanyTypeProfilesLinkP3Gen = null;
      this._tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId51 = null;
      this._lnkContractNoticeManagementLinkP3Gen = null;
      this._tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId6 = null;
      this._lnkUsersManagementLinkP3Gen = null;
      this._tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId61 = null;
      this._lnkConnectUsersManagementLink = null;
      this._tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId7 = null;
      this._lnkDirectoryManagementLinkP3Gen = null;
      this._tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId8 = null;
      this._lnkCompanyFeedbackManagementLink = null;
      this._tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId9 = null;
      this._lnkCompanyRegistryConfigManagementLink = null;
      this._tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId15 = null;
      this._lnkCompaniesManagementLink = null;
      this._tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId11 = null;
      this._lnkInterestManagementLink = null;
      this._tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId10 = null;
      this._lnkHolidayManagementLink = null;
      this._tdProductManagement_MoreOptionsImageCell = null;
      this._imgProductManagement_ImageOfImageCell = null;
      this._tdProductManagement_MoreOptionsItemsCell = null;
      this._lblProductManagementGen = null;
      this._tdProductManagement_MoreOptionsItemsCellBrkMarketplaceDummyId0 = null;
      this._tdProductManagement_MoreOptionsItemsCellSpnMarketplace_SpanHelpTextLabel1 = null;
      this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId1 = null;
      this._lnkAdCampaignLinkP3Gen = null;
      this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId2 = null;
      this._lnkAdZoneManagementLinkP3Gen = null;
      this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId3 = null;
      this._lnkAdTypeManagementLinkP3Gen = null;
      this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId4 = null;
      this._lnkSkinManagementLinkP3Gen = null;
      this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId6 = null;
      this._lnkHelpManagerLinkP3Gen = null;
      this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId7 = null;
      this._lnkWikiManagerBuyerLink = null;
      this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId8 = null;
      this._lnkWikiManagerSupplierLink = null;
      this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId9 = null;
      this._lnkWikiManagerPublicLink = null;
      this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId10 = null;
      this._lnkVideoTutorialsLinkP3Gen = null;
      this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId11 = null;
      this._lnkSmartyTipsLinkP3Gen = null;
      this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId12 = null;
      this._lnkOpportunitiesWidgetP3Gen = null;
      this._tblMoreOptionsGlobalTableTrMoreOptionsElements_Row2 = null;
      this._tdPayments_MoreOptionsImageCell = null;
      this._imgPayments_ImageOfImageCell = null;
      this._tdPayments_MoreOptionsItemsCell = null;
      this._lblPaymentsGen = null;
      this._tdPayments_MoreOptionsItemsCellBrkPaymentsDummyId0 = null;
      this._tdPayments_MoreOptionsItemsCellSpnMaintenance_SpanHelpTextLabel1 = null;
      this._tdPayments_MoreOptionsItemsCellBrkPaymentsDummyId1 = null;
      this._lnkPaymentGatewayConfigurationLinP3Gen = null;
      this._tdPayments_MoreOptionsItemsCellBrkPaymentsDummyId2 = null;
      this._lnkPaymentAccountsManagementLinkP3Gen = null;
      this._tdPayments_MoreOptionsItemsCellBrkPaymentsDummyId3 = null;
      this._lnkPaymentMethodsManagementLinkP3Gen = null;
      this._tdPayments_MoreOptionsItemsCellBrkPaymentsDummyId4 = null;
      this._lnkPaymentNoteManagerLinkP3Gen = null;
      this._tdPayments_MoreOptionsItemsCellBrkPaymentsDummyId5 = null;
      this._lnkReceivedPaymentNotesManagementP3Gen = null;
      this._tdSecurity_MoreOptionsImageCell = null;
      this._imgSecurity_ImageOfImageCell = null;
      this._tdSecurity_MoreOptionsItemsCell = null;
      this._lblSecurityGen = null;
      this._tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId0 = null;
      this._tdSecurity_MoreOptionsItemsCellSpnSecurityElement_SpanHelpTextLabel1 = null;
      this._tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId1 = null;
      this._lnkCertificateKnowledgeDatabaseLiP3Gen = null;
      this._tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId2 = null;
      this._lnkCertificateAuthorityDataVisualP3Gen = null;
      this._tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId3 = null;
      this._lnkCertificateRequestsManagementLP3Gen = null;
      this._tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId4 = null;
      this._lnkTimestampManagementLinkP3Gen = null;
      this._tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId5 = null;
      this._lnkTermsOfUseManagementLinkP3Gen = null;
      this._tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId6 = null;
      this._lnkFileExtensionManagementLinkP3Gen = null;
      this._tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId7 = null;
      this._lnkPasswordPolicyManagementLinkP3Gen = null;
      this._tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId9 = null;
      this._lnkBlockingPolicyManagementLinkP3Gen = null;
      this._tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId10 = null;
      this._lnkPasswordSecuritySettingsLinkP3Gen = null;
      this._tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId11 = null;
      this._lnkPOTLinkP3Gen = null;
      this._tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId12 = null;
      this._lnkPETLinkP3Gen = null;
      this._tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId13 = null;
      this._lnkFileBaseConfigurationsEdit = null;
      this._tdPO_MoreOptionsImageCell = null;
      this._imgPO_ImageOfImageCell = null;
      this._tdPO_MoreOptionsItemsCell = null;
      this._lblPOGen = null;
      this._tdPO_MoreOptionsItemsCellBrkPODummyId0 = null;
      this._tdPO_MoreOptionsItemsCellSpnPO_SpanHelpTextLabel1 = null;
      this._tdPO_MoreOptionsItemsCellBrkProductManagementDummyId1 = null;
      this._lnkPODashboardP3Gen = null;
      this._tdPO_MoreOptionsItemsCellBrkPODummyId2 = null;
      this._tblMoreOptionsGlobalTableTrMoreOptionsElements_Row3 = null;
      this._tdSupportTools_MoreOptionsImageCell = null;
      this._imgSupportTools_ImageOfImageCell = null;
      // Clearing the support tools items cell means the links below will take the newly created
      // cell as parent, but only if it is initialized again before them.
      this._tdSupportTools_MoreOptionsItemsCell = null;
      this._lblSupportToolsGen = null;
      this._tdSupportTools_MoreOptionsItemsCellBrkSupportToolsDummyId0 = null;
      this._tdSupportTools_MoreOptionsItemsCellSpnSupportTools_SpanHelpTextLabel1 = null;
      this._tdSupportTools_MoreOptionsItemsCellBrkSupportToolsDummyId1 = null;
      this._lnkSupportToolsPOTLinkP3Gen = null;
      this._tdSupportTools_MoreOptionsItemsCellBrkSupportToolsDummyId2 = null;
      this._lnkSupportToolsPETLinkP3Gen = null;
      this._tdSupportTools_MoreOptionsItemsCellBrkSupportToolsDummyId3 = null;
      this._lnkSupportToolsUsersManagementLinkP3Gen = null;
      this._tdSupportTools_MoreOptionsItemsCellBrkSupportToolsDummyId4 = null;
      // The publicity amendment link is the last field reset.
      this._lnkSupportToolsPublicityAmendmentManagerLink = null;
    }
    
    #endregion
    
    #region "Model"

    /// <summary>
    /// Sets the default values of the model.
    /// </summary>
    protected override void SetModelDefaultValues()
    {
    }

    /// <summary>
    /// Initializes the model attributes.
    /// </summary>
    protected override void InitializeModelAttributes()
    {
    }
    
    
    /// <summary>
    /// Creates a new instance of AdminDashboardModel using the current perspective.
    /// </summary>
    /// <returns>A new instance of AdminDashboardModel</returns>
    protected override AdminDashboardModel CreateModel()
    {
      // The model starts with the Index init action and the perspective held in
      // _currentPerspective; GetHyperLink builds a link only for the Index init action.
      return new AdminDashboardModel(AdminDashboardInitActionEnum.Index, _currentPerspective);
    }
    
    #endregion
    
    #region "Init model"

    /// <summary>
    /// Intializes the model.
    /// </summary>
    /// <returns>The action result.</returns>
    [AcceptVerbs(HttpVerbs.Get)]
    public  ActionResult Index()
    {
      // With model storage enabled, a fresh model is created before any credit check, with the
      // same arguments CreateModel uses, though CreateModel itself is not called.
      // BeforeModelInstanciation and AfterModelInstanciation bracket the construction, then
      // attributes and defaults are applied in that order.
      if (ModelStorageEnabled)
      {
        BeforeModelInstanciation();
        this.Model = new AdminDashboardModel(AdminDashboardInitActionEnum.Index, _currentPerspective);
        this.AfterModelInstanciation();
        InitializeModelAttributes();
        SetModelDefaultValues();
      }
      // EmptyResult is the default. An AJAX request also gets it when the credit check or the
      // before-action hook fails, since the view is rendered only for non-AJAX requests.
      ActionResult _result = new EmptyResult();
      // Credits are checked under the key "AdminDashboard.Index" before any action logic runs.
      if (HasCreditsToPerformAction("AdminDashboard.Index"))
      {
        if (ExecuteBeforeActionMetaAction("Index"))
        {
          // IndexInternal produces the result. The after-action hook runs whether or not the
          // action succeeded, but credits are charged only when IsActionSuccesful returns true.
          _result = IndexInternal();
          ExecuteAfterActionMetaAction("Index");
          if (IsActionSuccesful())
          {
            // The charge uses ScreenCode followed by ".AdminDashboard.Index"; for example,
            // ScreenCode "ABC" gives "ABC.AdminDashboard.Index".
            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdminDashboard.Index", "AdminDashboard", "Community");
          }
        }
        else
        {
          // When the hook refuses, a message is added. For normal requests, elements are built and
          // the view is rendered with the current model without running IndexInternal, so
          // InitModel is not called on this path.
          AddExecuteBeforeActionFailedMessage("Index");
          if (!Request.IsAjaxRequest())
          {
            InitializeElements();
            _result = View(this.ViewName, this.Model);
          }
        }
      }
      else
      {
        // Insufficient credits take the same path as a refused hook: a message, then the view for
        // non-AJAX requests only.
        AddCreditsInsufficientMessage();
        if (!Request.IsAjaxRequest())
        {
          InitializeElements();
          _result = View(this.ViewName, this.Model);
        }
      }
      return _result;
    }
    
    /// <summary>
    /// Initializes the model/view.
    /// </summary>
    /// <returns>The result.</returns>
    protected virtual ActionResult IndexInternal()
    {
      // InitModel runs first so that elements read the loaded model. If it started a redirect, an
      // EmptyResult is returned and no elements are built.
      this.InitModel();
      if (this.IsRequestBeingRedirected)
      {
        return new EmptyResult();
      }
      // AvoidInitializingElements skips both element and view action setup, but the view is still
      // returned with the model.
      if (!this.AvoidInitializingElements)
      {
        this.InitializeElements();
        this.InitializeViewActions();
      }
      return this.View(this.ViewName, this.Model);
    }
    #endregion
  
    #region "Get hyper links"
  
    /// <summary>
    /// Gets the index hyperlink.
    /// </summary>
    /// <returns>Index hyperLink</returns>
    protected virtual string GetIndexHyperLink()
    {
      // The result is relative, with no leading slash, for example
      // "Common/AdminDashboard/Index?Perspective=Default".
      StringBuilder _builder = new StringBuilder();
      _builder.Append("Common/AdminDashboard/Index");
      // The perspective is written with its enum name, for example "Default".
      _builder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
      return _builder.ToString();
    }
    
    /// <summary>
    /// Gets the controller hyperlink for the current init action.
    /// </summary>
    /// <returns>The the controller hyperlink.</returns>
    protected override string GetHyperLink()
    {
      // Null is returned when there is no model or when InitAction is anything other than Index.
      string _hyperLink = null;
      if ((this.Model != null))
      {
        switch (this.Model.InitAction)
        {
          case AdminDashboardInitActionEnum.Index:
            _hyperLink = GetIndexHyperLink();
            break;
        }
      }
      return _hyperLink;
    }
    
    /// <summary>
    /// Gets the page id of the current view.
    /// </summary>
    /// <returns>The page id.</returns>
    protected override string GetPageId()
    {
      // With a model, only the Default perspective gets a page id and other perspectives give null.
      // Without a model, the id is returned anyway.
      string _pageId = null;
      if ((this.Model != null))
      {
        if ((this.Model.CurrentPerspective == AdminDashboardPerspectiveEnum.Default))
        {
          _pageId = "12001880";
        }
      }
      else
      {
        _pageId = "12001880";
      }
      return _pageId;
    }
    
    /// <summary>
    /// Gets the package id of the current view.
    /// </summary>
    /// <returns>The package id.</returns>
    protected override string GetPackageId()
    {
      // Unlike the page id, the package id is null when there is no model. It is set only for the
      // Default perspective.
      string _packageId = null;
      if ((this.Model != null))
      {
        if ((this.Model.CurrentPerspective == AdminDashboardPerspectiveEnum.Default))
        {
          _packageId = "common.12001880";
        }
      }
      return _packageId;
    }
    #endregion
    #region "Init Model Internal"
    /// <summary>
    /// Initializes the Model.
    /// </summary>
    protected override void InitModelInternal()
    {
      // When AvoidCallingInitTransaction is set, no service call is made, FillModel is skipped,
      // and CurrentPageName is not set here.
      if (!this.AvoidCallingInitTransaction)
      {
        Soa.InitAdminDashboardModelResponseMessage _response = null;
        // The service client is disposed at the end of the using block; only the response is kept,
        // and FillModel runs after the client is closed.
        using (Soa.CommonServiceClient _service = new Soa.CommonServiceClient())
        {
          // The request carries CurrentUserContext, and the FillInitModelRequestMessage hook can
          // add more to it before the call is sent.
          Soa.InitAdminDashboardModelRequestMessage _request = new Soa.InitAdminDashboardModelRequestMessage(this.CurrentUserContext);
          FillInitModelRequestMessage(_request);
          _response = _service.InitAdminDashboardModel(_request);
        }
        FillModel(_response);
        // CurrentPageName is set after FillModel, so it replaces any value FillModel stored there.
        // It is the screen label for ScreenCode and "AdminDashboard", and the link triggers later
        // read it as prevCtxLbl.
        this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "AdminDashboard"));
      }
    }
    #endregion
  }
}
