/*
 * Builds, on demand, the link and break-line elements that fill the admin dashboard cell held in
 * _tdSecurity_MoreOptionsItemsCell: six links and five break lines, each created with that cell as
 * its ParentElement. Every Initialize method first checks its own backing field and does nothing
 * if the field is already set, so each element is built at most once per controller instance
 * however often the method is called. A link method creates an MVCViewLink whose text, title and
 * help text share one fixed label. It writes any format values of that text into a
 * data-sentencevalues attribute, then adds a click trigger that redirects to another controller
 * action, passing the current page URL and name from the Model. Finally it hands the target's
 * "Controller.Action" key and the link to GetServiceActionConfiguration. ParentElement receives
 * whatever the container field holds when the method runs, and the Model is read when the trigger
 * is built, so both must be ready before these methods are called.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Common;
using AlneDex.Mvc.Community.Common.Models;
namespace AlneDex.Mvc.Community.Common.Controllers.Generated
{
    public abstract partial class AdminDashboardControllerGenerated : CommunityControllerBase<AdminDashboardModel>
    {
        /// <summary>Generates the _lnkTermsOfUseManagementLinkP3Gen element.</summary>
        public virtual void InitializeTermsOfUseManagementLinkP3GenElement ()
        {
            // The whole body sits inside the null guard, including the OnClick.Add and the service
            // configuration call. A second call therefore neither replaces the link nor adds a
            // second click trigger, and changes made later to the label or trigger only reach
            // instances whose field is still null.
            if (this._lnkTermsOfUseManagementLinkP3Gen == null)
            {
                // Model fields assignement.
                var staticTextLinkexp1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Terms of Use Management");
                // The one StringValueWrapper instance is shared by HelpText, Title and Text, so
                // all three show the same literal label. ParentElement copies the container
                // field's current value, and OpenInNewWindow is a delegate that always returns
                // false, so the link is never marked to open a new window. The string passed to
                // the constructor joins the area, controller and element names, while Id is the
                // bare element name.
                this._lnkTermsOfUseManagementLinkP3Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Common.AdminDashboard.lnkTermsOfUseManagementLinkP3Gen") { Controller = this, Id = @"lnkTermsOfUseManagementLinkP3Gen", CssClass = @"MoreOptionsLink", ParentElement = this._tdSecurity_MoreOptionsItemsCell, HelpText = staticTextLinkexp1, Title = staticTextLinkexp1, Text = staticTextLinkexp1, OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })};
                // The as-cast yields null for any Text that is not a StringFormatValueWrapper, and
                // in that case no data-sentencevalues attribute is written at all. Only a format
                // wrapper carries the Values list the loop below reads.
                if (this._lnkTermsOfUseManagementLinkP3Gen.Text as StringFormatValueWrapper != null) {
                    var sentenceValues = new List<object>();
                    // The cast is repeated here to get a typed reference. The check above
                    // guarantees that it is not null inside this block.
                    var sentenceElement = this._lnkTermsOfUseManagementLinkP3Gen.Text as StringFormatValueWrapper;
                    // Each format value becomes one anonymous entry with an empty Key, and the
                    // entries keep the order of Values. For example, values ("Admin", unset) give
                    // [{Key:"", Value:"Admin"}, {Key:"", Value:""}], because a value whose
                    // HasValue is false is written as an empty string rather than skipped.
                    foreach(var val in sentenceElement.Values)
                    {
                        // Using an empty string instead of null for an unset value keeps every
                        // entry's Value present in the serialized output. The list length then
                        // always equals the number of format values.
                        sentenceValues.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                    }
                    // The list is serialized by JsonHelper.SerializeToHtmlAttribute into the
                    // data-sentencevalues attribute. After this block the method adds a redirect
                    // to the Administration area's TermsOfUseManagement Index action, with
                    // ReleaseName "Community" and the arguments prevCtxUrl and prevCtxLbl taken
                    // from Model.CurrentUrl and Model.CurrentPageName. It then registers the key
                    // "TermsOfUseManagement.Index" for this link.
                    this._lnkTermsOfUseManagementLinkP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
                // Handle Triggers.
                this._lnkTermsOfUseManagementLinkP3Gen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger { Controller = this, AreaName = "Administration", ControllerName = "TermsOfUseManagement", ActionName = "Index", ReleaseName = "Community", Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "prevCtxUrl", Value = this.Model.CurrentUrl }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "prevCtxLbl", Value = this.Model.CurrentPageName } })});
                // Service call configuration.
                this.GetServiceActionConfiguration(new List<string>{"TermsOfUseManagement.Index"}, this._lnkTermsOfUseManagementLinkP3Gen);
            }
            
        }
        /// <summary>Generates the _brkSecurityDummyId6 element.</summary>
        public virtual void InitializeSecurity_MoreOptionsItemsCellSecurityDummyId6Element ()
        {
            // Break lines are built with a null constructor argument and get no text, CSS class,
            // trigger or service configuration. Like the links, they are created only while the
            // field is null and attach to the same container cell. Their Id joins the container id
            // with the break name.
            if (this._tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId6 == null)
            {
                // Model fields assignement.
                this._tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId6 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null) { Controller = this, Id = @"tdSecurity_MoreOptionsItemsCell_brkSecurityDummyId6", ParentElement = this._tdSecurity_MoreOptionsItemsCell};
            }
            
        }
        /// <summary>Generates the _lnkFileExtensionManagementLinkP3Gen element.</summary>
        public virtual void InitializeFileExtensionManagementLinkP3GenElement ()
        {
            // Same lazy pattern as the other links: the link is created and its trigger added only
            // on the first call that finds this field null.
            if (this._lnkFileExtensionManagementLinkP3Gen == null)
            {
                // Model fields assignement.
                var staticTextLinkexp1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"File Extension Management");
                // Built exactly like the other links in this cell, with CssClass MoreOptionsLink
                // and a non-new-window delegate. Only the element name, Id and label differ.
                this._lnkFileExtensionManagementLinkP3Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Common.AdminDashboard.lnkFileExtensionManagementLinkP3Gen") { Controller = this, Id = @"lnkFileExtensionManagementLinkP3Gen", CssClass = @"MoreOptionsLink", ParentElement = this._tdSecurity_MoreOptionsItemsCell, HelpText = staticTextLinkexp1, Title = staticTextLinkexp1, Text = staticTextLinkexp1, OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })};
                // The attribute is written only when Text is a StringFormatValueWrapper, as in the
                // other link methods.
                if (this._lnkFileExtensionManagementLinkP3Gen.Text as StringFormatValueWrapper != null) {
                    var sentenceValues = new List<object>();
                    var sentenceElement = this._lnkFileExtensionManagementLinkP3Gen.Text as StringFormatValueWrapper;
                    // An unset value is turned into an empty string, so each format value yields
                    // one entry with an empty Key, in order.
                    foreach(var val in sentenceElement.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                    }
                    // After the attribute step, this link's trigger targets the Documents area's
                    // FileExtensionManagement Index action. It is the only target here with
                    // ReleaseName "CommonLibrary"; the other links use "Community" or "POT". The
                    // service key "FileExtensionManagement.Index" matches the trigger's controller
                    // and action.
                    this._lnkFileExtensionManagementLinkP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
                // Handle Triggers.
                this._lnkFileExtensionManagementLinkP3Gen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger { Controller = this, AreaName = "Documents", ControllerName = "FileExtensionManagement", ActionName = "Index", ReleaseName = "CommonLibrary", Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "prevCtxUrl", Value = this.Model.CurrentUrl }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "prevCtxLbl", Value = this.Model.CurrentPageName } })});
                // Service call configuration.
                this.GetServiceActionConfiguration(new List<string>{"FileExtensionManagement.Index"}, this._lnkFileExtensionManagementLinkP3Gen);
            }
            
        }
        /// <summary>Generates the _brkSecurityDummyId7 element.</summary>
        public virtual void InitializeSecurity_MoreOptionsItemsCellSecurityDummyId7Element ()
        {
            // Creates the break element once and places it in the same container cell. It has no
            // content and no click trigger.
            if (this._tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId7 == null)
            {
                // Model fields assignement.
                this._tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId7 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null) { Controller = this, Id = @"tdSecurity_MoreOptionsItemsCell_brkSecurityDummyId7", ParentElement = this._tdSecurity_MoreOptionsItemsCell};
            }
            
        }
        /// <summary>Generates the _lnkPasswordPolicyManagementLinkP3Gen element.</summary>
        public virtual void InitializePasswordPolicyManagementLinkP3GenElement ()
        {
            // The guard keeps one link instance and one click trigger per controller instance.
            if (this._lnkPasswordPolicyManagementLinkP3Gen == null)
            {
                // Model fields assignement.
                var staticTextLinkexp1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Password Policy Management");
                // HelpText, Title and Text all point at the single "Password Policy Management"
                // wrapper built just above, so changing that one wrapper changes all three.
                this._lnkPasswordPolicyManagementLinkP3Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Common.AdminDashboard.lnkPasswordPolicyManagementLinkP3Gen") { Controller = this, Id = @"lnkPasswordPolicyManagementLinkP3Gen", CssClass = @"MoreOptionsLink", ParentElement = this._tdSecurity_MoreOptionsItemsCell, HelpText = staticTextLinkexp1, Title = staticTextLinkexp1, Text = staticTextLinkexp1, OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })};
                // This block is skipped unless Text is a format wrapper, so the plain label above
                // adds no data-sentencevalues attribute unless its type is a
                // StringFormatValueWrapper.
                if (this._lnkPasswordPolicyManagementLinkP3Gen.Text as StringFormatValueWrapper != null) {
                    var sentenceValues = new List<object>();
                    var sentenceElement = this._lnkPasswordPolicyManagementLinkP3Gen.Text as StringFormatValueWrapper;
                    foreach(var val in sentenceElement.Values)
                    {
                        // Entries keep the order of the format values. Each entry has an empty
                        // Key, and an unset value becomes an empty string.
                        sentenceValues.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                    }
                    // The trigger added next redirects to the Users area's
                    // PasswordPolicyManagement Index action, with ReleaseName "Community". It
                    // passes the same prevCtxUrl and prevCtxLbl arguments taken from the Model,
                    // and the service key "PasswordPolicyManagement.Index" is registered for the
                    // link.
                    this._lnkPasswordPolicyManagementLinkP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
                // Handle Triggers.
                this._lnkPasswordPolicyManagementLinkP3Gen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger { Controller = this, AreaName = "Users", ControllerName = "PasswordPolicyManagement", ActionName = "Index", ReleaseName = "Community", Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "prevCtxUrl", Value = this.Model.CurrentUrl }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "prevCtxLbl", Value = this.Model.CurrentPageName } })});
                // Service call configuration.
                this.GetServiceActionConfiguration(new List<string>{"PasswordPolicyManagement.Index"}, this._lnkPasswordPolicyManagementLinkP3Gen);
            }
            
        }
        /// <summary>Generates the _brkSecurityDummyId9 element.</summary>
        public virtual void InitializeSecurity_MoreOptionsItemsCellSecurityDummyId9Element ()
        {
            // Same one-time break creation. The break is parented to
            // _tdSecurity_MoreOptionsItemsCell, like every element in this file.
            if (this._tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId9 == null)
            {
                // Model fields assignement.
                this._tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId9 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null) { Controller = this, Id = @"tdSecurity_MoreOptionsItemsCell_brkSecurityDummyId9", ParentElement = this._tdSecurity_MoreOptionsItemsCell};
            }
            
        }
        /// <summary>Generates the _lnkBlockingPolicyManagementLinkP3Gen element.</summary>
        public virtual void InitializeBlockingPolicyManagementLinkP3GenElement ()
        {
            // Runs the full build only while the field is null. Later calls return at once.
            if (this._lnkBlockingPolicyManagementLinkP3Gen == null)
            {
                // Model fields assignement.
                var staticTextLinkexp1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Blocking Policy Management");
                // Same construction as the sibling links. The label, Id and constructor string are
                // the only differences.
                this._lnkBlockingPolicyManagementLinkP3Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Common.AdminDashboard.lnkBlockingPolicyManagementLinkP3Gen") { Controller = this, Id = @"lnkBlockingPolicyManagementLinkP3Gen", CssClass = @"MoreOptionsLink", ParentElement = this._tdSecurity_MoreOptionsItemsCell, HelpText = staticTextLinkexp1, Title = staticTextLinkexp1, Text = staticTextLinkexp1, OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })};
                // Only a StringFormatValueWrapper text produces the attribute, and other wrapper
                // types skip it.
                if (this._lnkBlockingPolicyManagementLinkP3Gen.Text as StringFormatValueWrapper != null) {
                    var sentenceValues = new List<object>();
                    var sentenceElement = this._lnkBlockingPolicyManagementLinkP3Gen.Text as StringFormatValueWrapper;
                    foreach(var val in sentenceElement.Values)
                    {
                        // One entry is added per format value, with an empty Key and an empty
                        // string for an unset value.
                        sentenceValues.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                    }
                    // The following trigger redirects to the Users area's BlockingPolicyManagement
                    // Index action, with ReleaseName "Community". The registered service key
                    // "BlockingPolicyManagement.Index" matches that target.
                    this._lnkBlockingPolicyManagementLinkP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
                // Handle Triggers.
                this._lnkBlockingPolicyManagementLinkP3Gen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger { Controller = this, AreaName = "Users", ControllerName = "BlockingPolicyManagement", ActionName = "Index", ReleaseName = "Community", Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "prevCtxUrl", Value = this.Model.CurrentUrl }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "prevCtxLbl", Value = this.Model.CurrentPageName } })});
                // Service call configuration.
                this.GetServiceActionConfiguration(new List<string>{"BlockingPolicyManagement.Index"}, this._lnkBlockingPolicyManagementLinkP3Gen);
            }
            
        }
        /// <summary>Generates the _brkSecurityDummyId10 element.</summary>
        public virtual void InitializeSecurity_MoreOptionsItemsCellSecurityDummyId10Element ()
        {
            // Creates this break once. It carries no text and no trigger.
            if (this._tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId10 == null)
            {
                // Model fields assignement.
                this._tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId10 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null) { Controller = this, Id = @"tdSecurity_MoreOptionsItemsCell_brkSecurityDummyId10", ParentElement = this._tdSecurity_MoreOptionsItemsCell};
            }
            
        }
        /// <summary>Generates the _lnkPasswordSecuritySettingsLinkP3Gen element.</summary>
        public virtual void InitializePasswordSecuritySettingsLinkP3GenElement ()
        {
            // The guard means the trigger below is added exactly once, on the first call.
            if (this._lnkPasswordSecuritySettingsLinkP3Gen == null)
            {
                // Model fields assignement.
                var staticTextLinkexp1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Password Security Settings");
                // Like the other links, it is not marked to open in a new window, because the
                // delegate returns false on every evaluation.
                this._lnkPasswordSecuritySettingsLinkP3Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Common.AdminDashboard.lnkPasswordSecuritySettingsLinkP3Gen") { Controller = this, Id = @"lnkPasswordSecuritySettingsLinkP3Gen", CssClass = @"MoreOptionsLink", ParentElement = this._tdSecurity_MoreOptionsItemsCell, HelpText = staticTextLinkexp1, Title = staticTextLinkexp1, Text = staticTextLinkexp1, OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })};
                // The attribute step applies only to a StringFormatValueWrapper text.
                if (this._lnkPasswordSecuritySettingsLinkP3Gen.Text as StringFormatValueWrapper != null) {
                    var sentenceValues = new List<object>();
                    var sentenceElement = this._lnkPasswordSecuritySettingsLinkP3Gen.Text as StringFormatValueWrapper;
                    foreach(var val in sentenceElement.Values)
                    {
                        // An unset value becomes an empty string, so the entry count matches the
                        // number of format values.
                        sentenceValues.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                    }
                    // Unlike the Index targets of the other links, this trigger goes to the View
                    // action of PasswordSecuritySettingsEdit in the Users area, with ReleaseName
                    // "Community". The service key is "PasswordSecuritySettingsEdit.View", so the
                    // controller part is the full controller name, not the link's label.
                    this._lnkPasswordSecuritySettingsLinkP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
                // Handle Triggers.
                this._lnkPasswordSecuritySettingsLinkP3Gen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger { Controller = this, AreaName = "Users", ControllerName = "PasswordSecuritySettingsEdit", ActionName = "View", ReleaseName = "Community", Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "prevCtxUrl", Value = this.Model.CurrentUrl }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "prevCtxLbl", Value = this.Model.CurrentPageName } })});
                // Service call configuration.
                this.GetServiceActionConfiguration(new List<string>{"PasswordSecuritySettingsEdit.View"}, this._lnkPasswordSecuritySettingsLinkP3Gen);
            }
            
        }
        /// <summary>Generates the _brkSecurityDummyId11 element.</summary>
        public virtual void InitializeSecurity_MoreOptionsItemsCellSecurityDummyId11Element ()
        {
            // Creates this last break once, in the same container cell as the other elements.
            if (this._tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId11 == null)
            {
                // Model fields assignement.
                this._tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId11 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null) { Controller = this, Id = @"tdSecurity_MoreOptionsItemsCell_brkSecurityDummyId11", ParentElement = this._tdSecurity_MoreOptionsItemsCell};
            }
            
        }
        /// <summary>Generates the _lnkPOTLinkP3Gen element.</summary>
        public virtual void InitializePOTLinkP3GenElement ()
        {
            // The null guard keeps the link and its trigger to a single instance per controller.
            if (this._lnkPOTLinkP3Gen == null)
            {
                // Model fields assignement.
                var staticTextLinkexp1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"POT (Platform Operations Tracker)");
                // Built like the other links. The label text is used as given for HelpText, Title
                // and Text.
                this._lnkPOTLinkP3Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Common.AdminDashboard.lnkPOTLinkP3Gen") { Controller = this, Id = @"lnkPOTLinkP3Gen", CssClass = @"MoreOptionsLink", ParentElement = this._tdSecurity_MoreOptionsItemsCell, HelpText = staticTextLinkexp1, Title = staticTextLinkexp1, Text = staticTextLinkexp1, OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })};
                // The attribute is written only when Text is a format wrapper.
                if (this._lnkPOTLinkP3Gen.Text as StringFormatValueWrapper != null) {
                    var sentenceValues = new List<object>();
                    var sentenceElement = this._lnkPOTLinkP3Gen.Text as StringFormatValueWrapper;
                    foreach(var val in sentenceElement.Values)
                    {
                        // Each format value maps to an entry with an empty Key. A value whose
                        // HasValue is false is stored as an empty string.
                        sentenceValues.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                    }
                    // The trigger that follows targets the Pot area's POTManagementV2 Index action
                    // with ReleaseName "POT", the only link here using that area and release. The
                    // service key "POTManagementV2.Index" matches the controller and action of
                    // that trigger.
                    this._lnkPOTLinkP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
                // Handle Triggers.
                this._lnkPOTLinkP3Gen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger { Controller = this, AreaName = "Pot", ControllerName = "POTManagementV2", ActionName = "Index", ReleaseName = "POT", Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "prevCtxUrl", Value = this.Model.CurrentUrl }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "prevCtxLbl", Value = this.Model.CurrentPageName } })});
                // Service call configuration.
                this.GetServiceActionConfiguration(new List<string>{"POTManagementV2.Index"}, this._lnkPOTLinkP3Gen);
            }
            
        }
    }
}
