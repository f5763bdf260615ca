/*
 * Builds the clickable links of a provider management page, plus one cell of its form table, on
 * demand. Each link lives in a controller field and is built at most once per controller instance.
 * While the field is null, the method creates the link and attaches a click trigger. That trigger
 * redirects to an action on either the TSAProviderEdit controller or the
 * TSAProviderManagementBulkAction controller. The method then stores the link in ViewData under
 * its Id and passes it to GetServiceActionConfiguration with a "Controller.Action" key. Redirect
 * arguments are read from Model when the link is built, so Model must be set first, and later
 * Model changes do not reach a link that already exists.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated 
{
	using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Web.UI.WebControls;

    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
    using Fenlalio.CommonLibrary.Services;
    
    using Fenlalio.ReferenceData.Services.Contracts;
    
    using Fenlalio.Receiver.Services.Contracts;
    
    using AlneDex.Services.Community.Contracts;
    
    using AlneDex.Mvc.Community.Tsaproxy.Models;
    public abstract partial class TSAProviderManagementControllerGenerated : CommunityManagementControllerBase<TSAProviderManagementModel> 
    {
		#region Element Initializers
		/// <summary>
		/// Builds the link that redirects to the Create action of TSAProviderEdit. It carries only
		/// the return context (prevCtxUrl, prevCtxLbl), not the perspective and initAction values
		/// the bulk-action links pass. The finished link is stored in ViewData as
		/// "lnkCreateTSAProviderBoxLink" and configured under "TSAProviderEdit.Create". The method
		/// is virtual, so a derived controller can replace the whole setup.
		/// </summary>
		public virtual void InitializeCreateTSAProviderBoxLinkElement() 
        {
			// The null check makes repeat calls harmless: a second call neither rebuilds the link
			// nor adds a second OnClick trigger, and it does not repeat the ViewData or service
			// configuration steps. It also means a link built earlier keeps the Model values it
			// captured at that time.
			if (_lnkCreateTSAProviderBoxLink == null) 
            {
                // Create Element
                var tmpValueWrapper = new StringValueWrapper("Create");
                // HelpText, Title and Text all point at the same wrapper instance, so the three
                // always show one value. The constructor string is a dotted key made of area,
                // controller and element name, while the Id used for ViewData and the page is set
                // separately below.
                _lnkCreateTSAProviderBoxLink = new MVCViewLink("Community.Tsaproxy.TSAProviderManagement.lnkCreateTSAProviderBoxLink")
                {
                    Controller = this,
                    Id = "lnkCreateTSAProviderBoxLink",
					HelpText = tmpValueWrapper,
                    Title = tmpValueWrapper,
                    Text = tmpValueWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // Singleton Format String Values
                if (_lnkCreateTSAProviderBoxLink.Text is StringFormatValueWrapper)
                {
                    // This block runs only when Text is a StringFormatValueWrapper. The list gets
                    // one entry per wrapper value, in the order Values yields them.
                    var valuesList = new List<object>();
                    var txtValueWrapper = _lnkCreateTSAProviderBoxLink.Text as StringFormatValueWrapper;
                    // Each entry is a pair with an empty key. A value whose HasValue is false is
                    // written as an empty string rather than skipped, so the list length always
                    // equals the number of values. For example, values "5" and an unset one give
                    // [("", "5"), ("", "")].
                    foreach (var stringValueWrapper in txtValueWrapper.Values) valuesList.Add(new KeyValuePair<string, string>(string.Empty, stringValueWrapper.HasValue ? stringValueWrapper.Value : string.Empty));
                    // The serialized list is stored as the data-sentencevalues attribute of the
                    // link, overwriting any earlier value under that key.
                    _lnkCreateTSAProviderBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                }
				// Triggers / Transformations
                _lnkCreateTSAProviderBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
					ControllerName = "TSAProviderEdit",
					ActionName = "Create",
                    Arguments = new MVCViewArgumentCollection(new []
                    {
                        new MVCViewArgument() 
                        {
                            // The current page's URL and name go to the target action as
                            // prevCtxUrl and prevCtxLbl. These are Model's own properties, passed
                            // as they are. Model must be non-null here, or building the trigger
                            // throws a NullReferenceException.
                            Name = "prevCtxUrl", 
                            Value = this.Model.CurrentUrl
                        }, 
                        new MVCViewArgument() 
                        {
                            Name = "prevCtxLbl", 
                            Value = this.Model.CurrentPageName
                        }, 
					})
                });
				// View data
				ViewData["lnkCreateTSAProviderBoxLink"] = _lnkCreateTSAProviderBoxLink;
				// Handle service action configurations
				GetServiceActionConfiguration(new string[] { "TSAProviderEdit.Create" }, _lnkCreateTSAProviderBoxLink);
			}
        }
		/// <summary>
		/// Builds the Activate link, which redirects to the bulk-action controller instead of the
		/// edit controller. Its return context adds perspective and initAction to the URL and page
		/// name. The link is stored in ViewData as "lnkActivateBoxLink" and configured under
		/// "TSAProviderManagementBulkAction.Activate", a key that mirrors the trigger's controller
		/// and action.
		/// </summary>
		public virtual void InitializeActivateBoxLinkElement() 
        {
			// Same once-only guard as the Create link: re-entry leaves the existing link, its
			// single trigger and its captured arguments unchanged.
			if (_lnkActivateBoxLink == null) 
            {
                // Create Element
                var tmpValueWrapper = new StringValueWrapper("Activate");
                // One wrapper backs HelpText, Title and Text, as with the Create link.
                _lnkActivateBoxLink = new MVCViewLink("Community.Tsaproxy.TSAProviderManagement.lnkActivateBoxLink")
                {
                    Controller = this,
                    Id = "lnkActivateBoxLink",
					HelpText = tmpValueWrapper,
                    Title = tmpValueWrapper,
                    Text = tmpValueWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // Singleton Format String Values
                if (_lnkActivateBoxLink.Text is StringFormatValueWrapper)
                {
                    var valuesList = new List<object>();
                    var txtValueWrapper = _lnkActivateBoxLink.Text as StringFormatValueWrapper;
                    // Empty-keyed pairs again, with unset values written as empty strings, so
                    // entry count matches the format's values.
                    foreach (var stringValueWrapper in txtValueWrapper.Values) valuesList.Add(new KeyValuePair<string, string>(string.Empty, stringValueWrapper.HasValue ? stringValueWrapper.Value : string.Empty));
                    _lnkActivateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                }
				// Triggers / Transformations
                _lnkActivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
					ControllerName = "TSAProviderManagementBulkAction",
					ActionName = "Activate",
                    Arguments = new MVCViewArgumentCollection(new []
                    {
                        new MVCViewArgument() 
                        {
                            // Unlike the two context arguments, perspective and initAction are
                            // turned into strings with ToString() when the link is built. They are
                            // wrapped in fixed StringValueWrappers, so the trigger keeps those
                            // strings even if Model changes afterwards.
                            Name = "prevCtxUrl", 
                            Value = this.Model.CurrentUrl
                        }, 
                        new MVCViewArgument() 
                        {
                            Name = "prevCtxLbl", 
                            Value = this.Model.CurrentPageName
                        }, 
                        new MVCViewArgument() 
                        {
                            Name = "perspective", 
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                        }, 
                        new MVCViewArgument() 
                        {
                            Name = "initAction", 
                            Value = new StringValueWrapper(this.Model.InitAction.ToString())
                        }, 
					})
                });
				// View data
				ViewData["lnkActivateBoxLink"] = _lnkActivateBoxLink;
				// Handle service action configurations
				GetServiceActionConfiguration(new string[] { "TSAProviderManagementBulkAction.Activate" }, _lnkActivateBoxLink);
			}
        }
		/// <summary>
		/// Builds the Deactivate link. It has the same shape as Activate and differs only in label,
		/// element key, Id, the action name "Deactivate" and the service configuration key
		/// "TSAProviderManagementBulkAction.Deactivate".
		/// </summary>
		public virtual void InitializeDeactivateBoxLinkElement() 
        {
			// Guarded like the other links, so calling it more than once per controller keeps the
			// first link and its single trigger.
			if (_lnkDeactivateBoxLink == null) 
            {
                // Create Element
                var tmpValueWrapper = new StringValueWrapper("Deactivate");
                // The shared wrapper for HelpText, Title and Text holds the label "Deactivate".
                _lnkDeactivateBoxLink = new MVCViewLink("Community.Tsaproxy.TSAProviderManagement.lnkDeactivateBoxLink")
                {
                    Controller = this,
                    Id = "lnkDeactivateBoxLink",
					HelpText = tmpValueWrapper,
                    Title = tmpValueWrapper,
                    Text = tmpValueWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // Singleton Format String Values
                if (_lnkDeactivateBoxLink.Text is StringFormatValueWrapper)
                {
                    var valuesList = new List<object>();
                    var txtValueWrapper = _lnkDeactivateBoxLink.Text as StringFormatValueWrapper;
                    // Unset values are kept as empty strings, so each value in the format yields
                    // exactly one entry.
                    foreach (var stringValueWrapper in txtValueWrapper.Values) valuesList.Add(new KeyValuePair<string, string>(string.Empty, stringValueWrapper.HasValue ? stringValueWrapper.Value : string.Empty));
                    _lnkDeactivateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                }
				// Triggers / Transformations
                _lnkDeactivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
					ControllerName = "TSAProviderManagementBulkAction",
					ActionName = "Deactivate",
                    Arguments = new MVCViewArgumentCollection(new []
                    {
                        new MVCViewArgument() 
                        {
                            // Return context plus perspective and initAction, captured from Model
                            // at build time in the same way as the Activate link.
                            Name = "prevCtxUrl", 
                            Value = this.Model.CurrentUrl
                        }, 
                        new MVCViewArgument() 
                        {
                            Name = "prevCtxLbl", 
                            Value = this.Model.CurrentPageName
                        }, 
                        new MVCViewArgument() 
                        {
                            Name = "perspective", 
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                        }, 
                        new MVCViewArgument() 
                        {
                            Name = "initAction", 
                            Value = new StringValueWrapper(this.Model.InitAction.ToString())
                        }, 
					})
                });
				// View data
				ViewData["lnkDeactivateBoxLink"] = _lnkDeactivateBoxLink;
				// Handle service action configurations
				GetServiceActionConfiguration(new string[] { "TSAProviderManagementBulkAction.Deactivate" }, _lnkDeactivateBoxLink);
			}
        }
		/// <summary>
		/// Builds the Delete link. The method only sets up a redirect to the Delete action of the
		/// bulk-action controller and deletes nothing itself. Stored in ViewData as
		/// "lnkDeleteBoxLink" and configured under "TSAProviderManagementBulkAction.Delete".
		/// </summary>
		public virtual void InitializeDeleteBoxLinkElement() 
        {
			// Once-only guard, as for the other links.
			if (_lnkDeleteBoxLink == null) 
            {
                // Create Element
                var tmpValueWrapper = new StringValueWrapper("Delete");
                // The shared wrapper gives HelpText, Title and Text the label "Delete".
                _lnkDeleteBoxLink = new MVCViewLink("Community.Tsaproxy.TSAProviderManagement.lnkDeleteBoxLink")
                {
                    Controller = this,
                    Id = "lnkDeleteBoxLink",
					HelpText = tmpValueWrapper,
                    Title = tmpValueWrapper,
                    Text = tmpValueWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // Singleton Format String Values
                if (_lnkDeleteBoxLink.Text is StringFormatValueWrapper)
                {
                    var valuesList = new List<object>();
                    var txtValueWrapper = _lnkDeleteBoxLink.Text as StringFormatValueWrapper;
                    // One empty-keyed pair per value, with empty strings for values that are not
                    // set.
                    foreach (var stringValueWrapper in txtValueWrapper.Values) valuesList.Add(new KeyValuePair<string, string>(string.Empty, stringValueWrapper.HasValue ? stringValueWrapper.Value : string.Empty));
                    _lnkDeleteBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                }
				// Triggers / Transformations
                _lnkDeleteBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
					ControllerName = "TSAProviderManagementBulkAction",
					ActionName = "Delete",
                    Arguments = new MVCViewArgumentCollection(new []
                    {
                        new MVCViewArgument() 
                        {
                            // Same four arguments as the other bulk-action links, read from Model
                            // when this link is first built.
                            Name = "prevCtxUrl", 
                            Value = this.Model.CurrentUrl
                        }, 
                        new MVCViewArgument() 
                        {
                            Name = "prevCtxLbl", 
                            Value = this.Model.CurrentPageName
                        }, 
                        new MVCViewArgument() 
                        {
                            Name = "perspective", 
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                        }, 
                        new MVCViewArgument() 
                        {
                            Name = "initAction", 
                            Value = new StringValueWrapper(this.Model.InitAction.ToString())
                        }, 
					})
                });
				// View data
				ViewData["lnkDeleteBoxLink"] = _lnkDeleteBoxLink;
				// Handle service action configurations
				GetServiceActionConfiguration(new string[] { "TSAProviderManagementBulkAction.Delete" }, _lnkDeleteBoxLink);
			}
        }
		/// <summary>
		/// Builds the SetDefault link. Unlike the other links it sets only Text, so HelpText and
		/// Title keep whatever MVCViewLink gives them by default. Its constructor key also names
		/// the bulk-action controller and a table and button path, rather than the management page
		/// and the link name. The Id, ViewData key "lnkSetDefaultBoxLink" and configuration key
		/// "TSAProviderManagementBulkAction.SetDefault" follow the same pattern as the others.
		/// </summary>
		public virtual void InitializeSetDefaultBoxLinkElement() 
        {
			// Once-only guard, as for the other links.
			if (_lnkSetDefaultBoxLink == null) 
            {
                // Create Element
                _lnkSetDefaultBoxLink = new MVCViewLink("Community.Tsaproxy.TSAProviderManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopSetDefault")
                {
                    Controller = this,
                    Id = "lnkSetDefaultBoxLink",
					Text = new StringValueWrapper("Set Default Provider"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // Singleton Format String Values
                if (_lnkSetDefaultBoxLink.Text is StringFormatValueWrapper)
                {
                    var valuesList = new List<object>();
                    var txtValueWrapper = _lnkSetDefaultBoxLink.Text as StringFormatValueWrapper;
                    // The same pairing is applied here: one empty-keyed entry per value, with
                    // empty strings for unset values.
                    foreach (var stringValueWrapper in txtValueWrapper.Values) valuesList.Add(new KeyValuePair<string, string>(string.Empty, stringValueWrapper.HasValue ? stringValueWrapper.Value : string.Empty));
                    _lnkSetDefaultBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                }
				// Triggers / Transformations
                _lnkSetDefaultBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
					ControllerName = "TSAProviderManagementBulkAction",
					ActionName = "SetDefault",
                    Arguments = new MVCViewArgumentCollection(new []
                    {
                        new MVCViewArgument() 
                        {
                            // The SetDefault action receives the same return context and captured
                            // perspective and initAction as the other bulk actions.
                            Name = "prevCtxUrl", 
                            Value = this.Model.CurrentUrl
                        }, 
                        new MVCViewArgument() 
                        {
                            Name = "prevCtxLbl", 
                            Value = this.Model.CurrentPageName
                        }, 
                        new MVCViewArgument() 
                        {
                            Name = "perspective", 
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                        }, 
                        new MVCViewArgument() 
                        {
                            Name = "initAction", 
                            Value = new StringValueWrapper(this.Model.InitAction.ToString())
                        }, 
					})
                });
				// View data
				ViewData["lnkSetDefaultBoxLink"] = _lnkSetDefaultBoxLink;
				// Handle service action configurations
				GetServiceActionConfiguration(new string[] { "TSAProviderManagementBulkAction.SetDefault" }, _lnkSetDefaultBoxLink);
			}
        }
		/// <summary>
		/// Builds the Print link, which redirects to the Print action of the bulk-action
		/// controller. Stored in ViewData as "lnkPrintBoxLink" and configured under
		/// "TSAProviderManagementBulkAction.Print".
		/// </summary>
		public virtual void InitializePrintBoxLinkElement() 
        {
			// Once-only guard, as for the other links.
			if (_lnkPrintBoxLink == null) 
            {
                // Create Element
                var tmpValueWrapper = new StringValueWrapper("Print");
                // The shared wrapper gives HelpText, Title and Text the label "Print".
                _lnkPrintBoxLink = new MVCViewLink("Community.Tsaproxy.TSAProviderManagement.lnkPrintBoxLink")
                {
                    Controller = this,
                    Id = "lnkPrintBoxLink",
					HelpText = tmpValueWrapper,
                    Title = tmpValueWrapper,
                    Text = tmpValueWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // Singleton Format String Values
                if (_lnkPrintBoxLink.Text is StringFormatValueWrapper)
                {
                    var valuesList = new List<object>();
                    var txtValueWrapper = _lnkPrintBoxLink.Text as StringFormatValueWrapper;
                    // Entries are built in Values order, with an empty string standing in for each
                    // value that has none.
                    foreach (var stringValueWrapper in txtValueWrapper.Values) valuesList.Add(new KeyValuePair<string, string>(string.Empty, stringValueWrapper.HasValue ? stringValueWrapper.Value : string.Empty));
                    _lnkPrintBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                }
				// Triggers / Transformations
                _lnkPrintBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
					ControllerName = "TSAProviderManagementBulkAction",
					ActionName = "Print",
                    Arguments = new MVCViewArgumentCollection(new []
                    {
                        new MVCViewArgument() 
                        {
                            // Print gets the full four-argument context, so the target action
                            // receives the current URL, page name, perspective and initAction.
                            Name = "prevCtxUrl", 
                            Value = this.Model.CurrentUrl
                        }, 
                        new MVCViewArgument() 
                        {
                            Name = "prevCtxLbl", 
                            Value = this.Model.CurrentPageName
                        }, 
                        new MVCViewArgument() 
                        {
                            Name = "perspective", 
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                        }, 
                        new MVCViewArgument() 
                        {
                            Name = "initAction", 
                            Value = new StringValueWrapper(this.Model.InitAction.ToString())
                        }, 
					})
                });
				// View data
				ViewData["lnkPrintBoxLink"] = _lnkPrintBoxLink;
				// Handle service action configurations
				GetServiceActionConfiguration(new string[] { "TSAProviderManagementBulkAction.Print" }, _lnkPrintBoxLink);
			}
        }
        #endregion

        #region Column Initializers
        /// <summary>
        /// Creates a separator cell in the boxes row of the form table. Unlike the links, it gets
        /// no trigger, is not put into ViewData and is not passed to GetServiceActionConfiguration.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            // Guarded like the links, so the cell is created once per controller instance.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
            {
                // ParentElement copies the parent row field's value at this moment, so the row's
                // initializer must run before this one. If that field is still null, the cell is
                // built without a parent, and the null guard stops a later call from correcting
                // it. Width is a percentage Unit of 2%.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
                    Width = new Unit("2%"),
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
            }
        }
        #endregion
    }
}
