/*
 * Builds, on demand, the administration links and the separator breaks that sit in the marketplace
 * more-options cell of the admin dashboard controller. Each link method creates one MVCViewLink,
 * gives a single text wrapper to its help text, title and visible text, and adds a click trigger
 * that redirects to the Index action of a management controller in the Community release. That
 * trigger carries the current page URL and page name read from the model. Each separator method
 * creates one MVCViewBreakline under the same cell. Every method keeps its element in a field and
 * does nothing once that field is set, so the model and the parent cell field must be ready before
 * the first call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Mvc.Controllers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Utils;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Common.Controllers.Generated;
using AlneDex.Mvc.Community.Common;

namespace AlneDex.Mvc.Community.Common.Controllers.Generated
{
    public abstract partial class AdminDashboardControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Common.Models.AdminDashboardModel>
    {
        #region  User Management - Link 
    
        /// <summary>
        /// Element that initializes the Users Management link
        /// </summary>
        public virtual void InitializeUsersManagementLinkP3GenElement()
        {
            // The link is built only on the first call; later calls keep the existing link and the
            // redirect arguments captured then, even if the model has changed since.
            if (this._lnkUsersManagementLinkP3Gen == null)
            {                
                // One wrapper instance is shared by help text, title and text, so all three always
                // read the same value.
                StringValueWrapper linkText = new StringValueWrapper("Users Management");
                // The parent is whatever the cell field holds at this moment; if the cell has not
                // been initialized yet, the link gets a null parent. The new-window setting is a
                // delegate evaluated when read, not a stored flag.
                this._lnkUsersManagementLinkP3Gen = new MVCViewLink("Community.Common.AdminDashboard.lnkUsersManagementLinkP3Gen") {Controller = this,Id = "lnkUsersManagementLinkP3Gen",CssClass = "MoreOptionsLink",ParentElement = this._tdMarketplace_MoreOptionsItemsCell,HelpText = ((IValueWrapper<System.String>)(linkText)),Title = ((IValueWrapper<System.String>)(linkText)),Text = ((IValueWrapper<System.String>)(linkText)),OpenInNewWindow = ((IValueWrapper<System.Boolean>)(new DelegateValueWrapper<System.Boolean>(() => 
            {
                    // The delegate has no condition, so this link never asks to open in a new
                    // window.
                    return false;
            })))};
                {
                    // Only a format wrapper carries sentence values; for any other wrapper type
                    // the link gets no data-sentencevalues attribute at all.
                    if(this._lnkUsersManagementLinkP3Gen.Text is StringFormatValueWrapper)
                    {
                        // Collects one entry per format value, in the order the wrapper enumerates
                        // them.
                        List<object> sentenceValues = new List<object>();
                        StringFormatValueWrapper sfv = this._lnkUsersManagementLinkP3Gen.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<string> valueWrapper in sfv.Values)
                        {
                            // Each entry gets an empty culture, and a wrapper without a value
                            // becomes an empty string rather than null. For values "A" and an
                            // unset one, the list is {Culture "", Value "A"}, {Culture "", Value
                            // ""}.
                            sentenceValues.Add(new                {Culture = string.Empty,Value = (valueWrapper.HasValue)?valueWrapper.Value:string.Empty});
                        }                    
                        // The list is stored as a JSON string in the data-sentencevalues
                        // attribute, encoded by JsonHelper for use inside an HTML attribute.
                        this._lnkUsersManagementLinkP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }

                }
                // The redirect targets the Users area, UserManagement controller, Index action in
                // the Community release. The prevCtxUrl and prevCtxLbl arguments take the model's
                // current URL and page name when this line runs, and a null Model throws here.
                this._lnkUsersManagementLinkP3Gen.OnClick.Add(new MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = "Users",ControllerName = "UserManagement",ActionName = "Index",ReleaseName = "Community",Arguments = new MVCViewArgumentCollection(new MVCViewArgument [] {new MVCViewArgument() {Name = "prevCtxUrl", Value = this.Model.CurrentUrl},new MVCViewArgument() {Name = "prevCtxLbl", Value = this.Model.CurrentPageName}})});
                // The key is the controller name, a dot and the action name, matching the redirect
                // target above; keep the two in step when retargeting the link.
                this.GetServiceActionConfiguration(new string[] { "UserManagement.Index" },this._lnkUsersManagementLinkP3Gen);
            }
        }
        
        #endregion
        
        #region  User Management - Separator Break 61
    
        /// <summary>
        /// Element that initializes the User Management - Separator Break 61 breakline
        /// </summary>
        public virtual void InitializeMarketplace_MoreOptionsItemsCellMarketplaceDummyId61Element()
        {
            // Same lazy rule as the links: the break is created once and reused on later calls.
            if (this._tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId61 == null)
            {
                // The break is constructed with a null argument. Its Id is the parent cell's id
                // plus its own suffix, so it stays distinct from the other breaks in this file.
                this._tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId61 = new MVCViewBreakline(null) {Controller = this,Id = "tdMarketplace_MoreOptionsItemsCell_brkMarketplaceDummyId61",ParentElement = this._tdMarketplace_MoreOptionsItemsCell};
            }
        }
        
        #endregion
        
        #region  Connect User Management 
    
        /// <summary>
        /// Element that initializes the Connect Users Management link
        /// </summary>
        public virtual void InitializeConnectUsersManagementLinkElement()
        {
            // The null field is the only signal that this link still needs building; setting the
            // field elsewhere skips the whole setup, trigger included.
            if (this._lnkConnectUsersManagementLink == null)
            {                
                // Changing this literal changes the tooltip, the title and the visible text
                // together.
                StringValueWrapper linkText = new StringValueWrapper("Connect Users Management");
                // Apart from the resource key, Id and label, this is the same construction as the
                // Users Management link, including the MoreOptionsLink class and parent cell.
                this._lnkConnectUsersManagementLink = new MVCViewLink("Community.Common.AdminDashboard.lnkConnectUsersManagementLink") {Controller = this,Id = "lnkConnectUsersManagementLink",CssClass = "MoreOptionsLink",ParentElement = this._tdMarketplace_MoreOptionsItemsCell,HelpText = ((IValueWrapper<System.String>)(linkText)),Title = ((IValueWrapper<System.String>)(linkText)),Text = ((IValueWrapper<System.String>)(linkText)),OpenInNewWindow = ((IValueWrapper<System.Boolean>)(new DelegateValueWrapper<System.Boolean>(() => 
            {
                    return false;
            })))};
                {
                    // The check inspects the Text assigned just above, so whether the attribute is
                    // written depends on the wrapper type created for the label.
                    if(this._lnkConnectUsersManagementLink.Text is StringFormatValueWrapper)
                    {
                        List<object> sentenceValues = new List<object>();
                        StringFormatValueWrapper sfv = this._lnkConnectUsersManagementLink.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<string> valueWrapper in sfv.Values)
                        {
                            // Unset values are written as empty strings, so the serialized list
                            // holds no null values.
                            sentenceValues.Add(new                {Culture = string.Empty,Value = (valueWrapper.HasValue)?valueWrapper.Value:string.Empty});
                        }                    
                        // The attribute is written once here and is not refreshed if the format
                        // values change later.
                        this._lnkConnectUsersManagementLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }

                }
                // Unlike the Users link, this one targets the Companies area,
                // ConnectUsersManagement controller; the back-context argument pair is the same.
                this._lnkConnectUsersManagementLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = "Companies",ControllerName = "ConnectUsersManagement",ActionName = "Index",ReleaseName = "Community",Arguments = new MVCViewArgumentCollection(new MVCViewArgument [] {new MVCViewArgument() {Name = "prevCtxUrl", Value = this.Model.CurrentUrl},new MVCViewArgument() {Name = "prevCtxLbl", Value = this.Model.CurrentPageName}})});
                // The key names ConnectUsersManagement.Index, matching the redirect just added.
                this.GetServiceActionConfiguration(new string[] { "ConnectUsersManagement.Index" },this._lnkConnectUsersManagementLink);
            }
        }
        
        #endregion
        
        #region  Connect Users Management - Separator Break 7
    
        /// <summary>
        /// Element that initializes the Connect Users Management - Separator Break 7 breakline
        /// </summary>
        public virtual void InitializeMarketplace_MoreOptionsItemsCellMarketplaceDummyId7Element()
        {
            // Created once; repeated calls leave the existing break untouched.
            if (this._tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId7 == null)
            {
                // The suffix 7 in the Id must stay different from the other breaks' suffixes to
                // keep the Ids distinct.
                this._tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId7 = new MVCViewBreakline(null) {Controller = this,Id = "tdMarketplace_MoreOptionsItemsCell_brkMarketplaceDummyId7",ParentElement = this._tdMarketplace_MoreOptionsItemsCell};
            }
        }
        
        #endregion
        
        #region  Directory Management 
    
        /// <summary>
        /// Element that initializes the Directory Management link
        /// </summary>
        public virtual void InitializeDirectoryManagementLinkP3GenElement()
        {
            // Lazy guard: skipped entirely once the link exists.
            if (this._lnkDirectoryManagementLinkP3Gen == null)
            {                
                StringValueWrapper linkText = new StringValueWrapper("Directory Management");
                // The resource key and Id both carry the P3Gen suffix, like the Users Management
                // link, whereas the other links in this file do not.
                this._lnkDirectoryManagementLinkP3Gen = new MVCViewLink("Community.Common.AdminDashboard.lnkDirectoryManagementLinkP3Gen") {Controller = this,Id = "lnkDirectoryManagementLinkP3Gen",CssClass = "MoreOptionsLink",ParentElement = this._tdMarketplace_MoreOptionsItemsCell,HelpText = ((IValueWrapper<System.String>)(linkText)),Title = ((IValueWrapper<System.String>)(linkText)),Text = ((IValueWrapper<System.String>)(linkText)),OpenInNewWindow = ((IValueWrapper<System.Boolean>)(new DelegateValueWrapper<System.Boolean>(() => 
            {
                    return false;
            })))};
                {
                    // Branch taken only when the label's wrapper is a format wrapper.
                    if(this._lnkDirectoryManagementLinkP3Gen.Text is StringFormatValueWrapper)
                    {
                        List<object> sentenceValues = new List<object>();
                        StringFormatValueWrapper sfv = this._lnkDirectoryManagementLinkP3Gen.Text as StringFormatValueWrapper;
                        // Enumerates the format values in order; an empty list still produces an
                        // attribute, holding an empty JSON array.
                        foreach (IValueWrapper<string> valueWrapper in sfv.Values)
                        {
                            sentenceValues.Add(new                {Culture = string.Empty,Value = (valueWrapper.HasValue)?valueWrapper.Value:string.Empty});
                        }                    
                        // Encoded for an HTML attribute before being stored on the link.
                        this._lnkDirectoryManagementLinkP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }

                }
                // The label reads Directory Management, but the click goes to the ImportExport
                // controller's Index action in the Directory area.
                this._lnkDirectoryManagementLinkP3Gen.OnClick.Add(new MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = "Directory",ControllerName = "ImportExport",ActionName = "Index",ReleaseName = "Community",Arguments = new MVCViewArgumentCollection(new MVCViewArgument [] {new MVCViewArgument() {Name = "prevCtxUrl", Value = this.Model.CurrentUrl},new MVCViewArgument() {Name = "prevCtxLbl", Value = this.Model.CurrentPageName}})});
                // The key uses the controller name ImportExport, not the label text.
                this.GetServiceActionConfiguration(new string[] { "ImportExport.Index" },this._lnkDirectoryManagementLinkP3Gen);
            }
        }
        
        #endregion
        
        #region  Directory Management - Separator Break 8
    
        /// <summary>
        /// Element that initializes the Directory Management - Separator Break 8 breakline
        /// </summary>
        public virtual void InitializeMarketplace_MoreOptionsItemsCellMarketplaceDummyId8Element()
        {
            // Same one-time creation as the other breaks.
            if (this._tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId8 == null)
            {
                // Placed in the same cell as the links, with suffix 8 in its Id.
                this._tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId8 = new MVCViewBreakline(null) {Controller = this,Id = "tdMarketplace_MoreOptionsItemsCell_brkMarketplaceDummyId8",ParentElement = this._tdMarketplace_MoreOptionsItemsCell};
            }
        }
        
        #endregion
        
        #region  Company Feedback Management 
    
        /// <summary>
        /// Element that initializes the Company Feedback Management link
        /// </summary>
        public virtual void InitializeCompanyFeedbackManagementLinkElement()
        {
            // Built once and then reused.
            if (this._lnkCompanyFeedbackManagementLink == null)
            {                
                // Label shared by the tooltip, title and visible text.
                StringValueWrapper linkText = new StringValueWrapper("Company Feedback Management");
                // The new-window delegate and parent cell are set exactly as for the other links.
                this._lnkCompanyFeedbackManagementLink = new MVCViewLink("Community.Common.AdminDashboard.lnkCompanyFeedbackManagementLink") {Controller = this,Id = "lnkCompanyFeedbackManagementLink",CssClass = "MoreOptionsLink",ParentElement = this._tdMarketplace_MoreOptionsItemsCell,HelpText = ((IValueWrapper<System.String>)(linkText)),Title = ((IValueWrapper<System.String>)(linkText)),Text = ((IValueWrapper<System.String>)(linkText)),OpenInNewWindow = ((IValueWrapper<System.Boolean>)(new DelegateValueWrapper<System.Boolean>(() => 
            {
                    return false;
            })))};
                {
                    // Writes the sentence-values attribute only for a format wrapper.
                    if(this._lnkCompanyFeedbackManagementLink.Text is StringFormatValueWrapper)
                    {
                        List<object> sentenceValues = new List<object>();
                        StringFormatValueWrapper sfv = this._lnkCompanyFeedbackManagementLink.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<string> valueWrapper in sfv.Values)
                        {
                            // Missing values map to empty strings with an empty culture.
                            sentenceValues.Add(new                {Culture = string.Empty,Value = (valueWrapper.HasValue)?valueWrapper.Value:string.Empty});
                        }                    
                        // Stores the serialized entries under data-sentencevalues.
                        this._lnkCompanyFeedbackManagementLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }

                }
                // Targets the CompanyFeedbackManagement controller in the Directory area, the same
                // area as the ImportExport link.
                this._lnkCompanyFeedbackManagementLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = "Directory",ControllerName = "CompanyFeedbackManagement",ActionName = "Index",ReleaseName = "Community",Arguments = new MVCViewArgumentCollection(new MVCViewArgument [] {new MVCViewArgument() {Name = "prevCtxUrl", Value = this.Model.CurrentUrl},new MVCViewArgument() {Name = "prevCtxLbl", Value = this.Model.CurrentPageName}})});
                // Key CompanyFeedbackManagement.Index matches the redirect's controller and
                // action.
                this.GetServiceActionConfiguration(new string[] { "CompanyFeedbackManagement.Index" },this._lnkCompanyFeedbackManagementLink);
            }
        }
        
        #endregion
        
        #region  Company Feedback Management - Separator Break 9
    
        /// <summary>
        /// Element that initializes the Company Feedback Management - Separator Break 9 breakline
        /// </summary>
        public virtual void InitializeMarketplace_MoreOptionsItemsCellMarketplaceDummyId9Element()
        {
            // Created only while the field is still null.
            if (this._tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId9 == null)
            {
                // Break with suffix 9, placed in the more-options cell.
                this._tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId9 = new MVCViewBreakline(null) {Controller = this,Id = "tdMarketplace_MoreOptionsItemsCell_brkMarketplaceDummyId9",ParentElement = this._tdMarketplace_MoreOptionsItemsCell};
            }
        }
        
        #endregion
        
        #region  Company Registry Management 
    
        /// <summary>
        /// Element that initializes the Company Registry Management link
        /// </summary>
        public virtual void InitializeCompanyRegistryConfigManagementLinkElement()
        {
            // The method, field and Id use CompanyRegistryConfigManagement, while the label omits
            // Config.
            if (this._lnkCompanyRegistryConfigManagementLink == null)
            {                
                // This label differs from the controller name; only the label is shown to the
                // user.
                StringValueWrapper linkText = new StringValueWrapper("Company Registry Management");
                // The resource key follows the Community.Common.AdminDashboard prefix plus the
                // link Id, like every link here.
                this._lnkCompanyRegistryConfigManagementLink = new MVCViewLink("Community.Common.AdminDashboard.lnkCompanyRegistryConfigManagementLink") {Controller = this,Id = "lnkCompanyRegistryConfigManagementLink",CssClass = "MoreOptionsLink",ParentElement = this._tdMarketplace_MoreOptionsItemsCell,HelpText = ((IValueWrapper<System.String>)(linkText)),Title = ((IValueWrapper<System.String>)(linkText)),Text = ((IValueWrapper<System.String>)(linkText)),OpenInNewWindow = ((IValueWrapper<System.Boolean>)(new DelegateValueWrapper<System.Boolean>(() => 
            {
                    return false;
            })))};
                {
                    // Same optional sentence-values step as the other links.
                    if(this._lnkCompanyRegistryConfigManagementLink.Text is StringFormatValueWrapper)
                    {
                        List<object> sentenceValues = new List<object>();
                        StringFormatValueWrapper sfv = this._lnkCompanyRegistryConfigManagementLink.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<string> valueWrapper in sfv.Values)
                        {
                            // Each format value becomes one culture/value entry.
                            sentenceValues.Add(new                {Culture = string.Empty,Value = (valueWrapper.HasValue)?valueWrapper.Value:string.Empty});
                        }                    
                        // Serialized once, at creation.
                        this._lnkCompanyRegistryConfigManagementLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }

                }
                // Redirects to the CompanyRegistryConfigManagement controller in the Companies
                // area, passing the model's current URL and page name.
                this._lnkCompanyRegistryConfigManagementLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = "Companies",ControllerName = "CompanyRegistryConfigManagement",ActionName = "Index",ReleaseName = "Community",Arguments = new MVCViewArgumentCollection(new MVCViewArgument [] {new MVCViewArgument() {Name = "prevCtxUrl", Value = this.Model.CurrentUrl},new MVCViewArgument() {Name = "prevCtxLbl", Value = this.Model.CurrentPageName}})});
                // The key includes Config, matching the controller name rather than the label.
                this.GetServiceActionConfiguration(new string[] { "CompanyRegistryConfigManagement.Index" },this._lnkCompanyRegistryConfigManagementLink);
            }
        }
        
        #endregion
        
        #region  Company Registry Management - Separator Break 15
    
        /// <summary>
        /// Element that initializes the Company Registry Management - Separator Break 15 breakline
        /// </summary>
        public virtual void InitializeMarketplace_MoreOptionsItemsCellMarketplaceDummyId15Element()
        {
            // One-time creation, like every break in this file.
            if (this._tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId15 == null)
            {
                // Break with suffix 15 under the same parent cell.
                this._tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId15 = new MVCViewBreakline(null) {Controller = this,Id = "tdMarketplace_MoreOptionsItemsCell_brkMarketplaceDummyId15",ParentElement = this._tdMarketplace_MoreOptionsItemsCell};
            }
        }
        
        #endregion
        
        #region  Companies Management 
    
        /// <summary>
        /// Element that initializes the Companies Management link
        /// </summary>
        public virtual void InitializeCompaniesManagementLinkElement()
        {
            // Lazy guard for the Companies Management link.
            if (this._lnkCompaniesManagementLink == null)
            {                
                StringValueWrapper linkText = new StringValueWrapper("Companies Management");
                // Same construction pattern; a null parent cell field at this point leaves the
                // link without a parent.
                this._lnkCompaniesManagementLink = new MVCViewLink("Community.Common.AdminDashboard.lnkCompaniesManagementLink") {Controller = this,Id = "lnkCompaniesManagementLink",CssClass = "MoreOptionsLink",ParentElement = this._tdMarketplace_MoreOptionsItemsCell,HelpText = ((IValueWrapper<System.String>)(linkText)),Title = ((IValueWrapper<System.String>)(linkText)),Text = ((IValueWrapper<System.String>)(linkText)),OpenInNewWindow = ((IValueWrapper<System.Boolean>)(new DelegateValueWrapper<System.Boolean>(() => 
            {
                    return false;
            })))};
                {
                    // Optional attribute step for format-wrapper labels.
                    if(this._lnkCompaniesManagementLink.Text is StringFormatValueWrapper)
                    {
                        List<object> sentenceValues = new List<object>();
                        StringFormatValueWrapper sfv = this._lnkCompaniesManagementLink.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<string> valueWrapper in sfv.Values)
                        {
                            // An unset value becomes an empty string, never null.
                            sentenceValues.Add(new                {Culture = string.Empty,Value = (valueWrapper.HasValue)?valueWrapper.Value:string.Empty});
                        }                    
                        // Stored as an HTML-attribute-safe JSON string.
                        this._lnkCompaniesManagementLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }

                }
                // Targets the CompaniesManagement controller in the Companies area with the same
                // two back-context arguments.
                this._lnkCompaniesManagementLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = "Companies",ControllerName = "CompaniesManagement",ActionName = "Index",ReleaseName = "Community",Arguments = new MVCViewArgumentCollection(new MVCViewArgument [] {new MVCViewArgument() {Name = "prevCtxUrl", Value = this.Model.CurrentUrl},new MVCViewArgument() {Name = "prevCtxLbl", Value = this.Model.CurrentPageName}})});
                // Key CompaniesManagement.Index must track the redirect target above.
                this.GetServiceActionConfiguration(new string[] { "CompaniesManagement.Index" },this._lnkCompaniesManagementLink);
            }
        }
        
        #endregion
        
        #region  Companies Management - Separator Break 11
    
        /// <summary>
        /// Element that initializes the Companies Management - Separator Break 11 breakline
        /// </summary>
        public virtual void InitializeMarketplace_MoreOptionsItemsCellMarketplaceDummyId11Element()
        {
            // Created once; later calls return without changes.
            if (this._tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId11 == null)
            {
                // Final break in this file, suffix 11, attached to the more-options cell like all
                // the others.
                this._tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId11 = new MVCViewBreakline(null) {Controller = this,Id = "tdMarketplace_MoreOptionsItemsCell_brkMarketplaceDummyId11",ParentElement = this._tdMarketplace_MoreOptionsItemsCell};
            }
        }
        #endregion
    }
}
