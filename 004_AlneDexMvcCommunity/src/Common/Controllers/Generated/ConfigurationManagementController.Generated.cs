/*
 * Lazily builds the widgets for a configuration management page: three links that open video
 * tutorial actions and a set of icon images. Each Initialize method checks a backing field, builds
 * the element only when it is null, and then publishes it in ViewData under its Id so the view can
 * render it. The links decide their visibility when the delegate is read, from boolean flags in
 * ViewData, so those flags need to be in ViewData before rendering, not before initialization. On
 * click, each link redirects to an action in the Videotutorial area. The images only get fixed
 * text and a content URL.
 */
namespace AlneDex.Mvc.Community.Common.Controllers.Generated
{
    using System;
    using System.IO;
    using System.Web;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Web.Mvc.Async;
	using System.Linq;
	using StarterSTSLib;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Caching;
	using Fenlalio.CommonLibrary.Common.Contexts;
	using Fenlalio.CommonLibrary.Common.Data;
	using Fenlalio.CommonLibrary.Common.Enums;
	using Fenlalio.CommonLibrary.Common.Exceptions;
	using Fenlalio.CommonLibrary.Common.Utilities;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Configuration;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Controls;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Resources;
	using Fenlalio.CommonLibrary.MvcLib.Pages;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Conditions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Base;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Base;
	using Fenlalio.CommonLibrary.MvcLib.Web;
	using Fenlalio.CommonLibrary.Services.Contracts.Enums;
	using Fenlalio.CommonLibrary.Services.Contracts.Localization;
	using Fenlalio.CommonLibrary.Services.Contracts.MasterData;
	using Fenlalio.CommonLibrary.Services.Contracts.Metadata;
	using Fenlalio.ReferenceData.Mvc.Helpers;
	using Fenlalio.ReferenceData.Mvc.Models;
	using Fenlalio.ReferenceData.Services.Contracts.Enums;
	using Fenlalio.ReferenceData.Services.Contracts.MetaData;
	using Fenlalio.Translator.Mvc.Helpers;
	using Fenlalio.Translator.Services.Contracts.MetaData;
	using AlneDex.CommonBusiness.Mvc.Controllers;
	using AlneDex.Services.Community.Contracts.Enums;
	using AlneDex.Services.Community.Contracts.MetaData;
	using AlneDex.CommonBusiness.Services.Contracts;
	using AlneDex.CommonBusiness.Mvc;
	using AlneDex.Mvc.Community.Common.Models;
	using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
	using System.Web.UI;
	using System.ServiceModel;
	using System.Web.UI.WebControls;


	/// <summary>
	/// <para>Defines the <see cref = "ConfigurationManagementControllerGenerated" />  class.</para>
	/// <para>Do not modify this class in order to prevent the loss of changes when the code will be regenerated.</para>
	/// <para>In order to give a custom behavior to this class, you should extend it using the partial class feature.</para>
	/// <para>Example:</para>
	/// <code>
	///	namespace AlneDex.Mvc.Community.Common.Controllers
	///     {
	///         public partial class ConfigurationManagementController       
	///         {
	///	    }	
	///	}
	///	</code>
	/// </summary>		
    public abstract partial class ConfigurationManagementControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Common.Models.ConfigurationManagementModel>    
    {		
		/// <summary>
        /// Initialize <see cref="lnkVideoTutorialsLink1"/> element.
        /// </summary>
        public virtual void InitializeVideoTutorialsLink1Element()
        {
            // The null check means the element is built once per controller instance, and later
            // calls do nothing. Without it, a second call would reach ViewData.Add with a key that
            // already exists, and ViewDataDictionary.Add throws on a duplicate key.
            if (this._lnkVideoTutorialsLink1 == null)
            {
				// One literal is used for the help text, the title and the visible text, so all
				// three must be changed together to keep the tooltip and the label the same.
				StringValueWrapper helpText = new StringValueWrapper(@"Video Tutorials");
				StringValueWrapper title = new StringValueWrapper(@"Video Tutorials");
				StringValueWrapper text = new StringValueWrapper(@"Video Tutorials");
				
				
				// The constructor string is the Id with the
				// "Community.Common.ConfigurationManagement." prefix. The short Id set below is
				// the key the view uses to find the element in ViewData.
				this._lnkVideoTutorialsLink1 = new MVCViewLink("Community.Common.ConfigurationManagement.lnkVideoTutorialsLink1")
				{
					Controller = this,					
					Id = "lnkVideoTutorialsLink1",
					HelpText = helpText,
					Title = title,
					Text = text,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
						// This delegate returns false for every call, so the redirect opens in the
						// current window.
						return false;					
					}),					
					IsVisible = new DelegateValueWrapper<bool?>(() => {					
						List<bool> conditions = new List<bool>();
						// Visibility is worked out each time the delegate is read, not when the
						// link is built. Both flags must be true for the link to show: any false
						// in the list hides it. Each flag is read from the named ViewData entry.
						conditions.Add(true.Equals(ViewData["HasVideoTutorialsAccess"]));
						conditions.Add(true.Equals(ViewData["IsPortalOperator"]));
						// Example: HasVideoTutorialsAccess is true and IsPortalOperator was never
						// set. The indexer returns null and true.Equals(null) is false, so the
						// list is [true, false]. Contains(false) is then true, and the link is
						// hidden.
						return !conditions.Contains(false);
					})
				};
				
				// This block runs only when the link text is a format wrapper. It turns each
				// format parameter into an object for the client, written to an HTML attribute.
				if (this._lnkVideoTutorialsLink1.Text is StringFormatValueWrapper)
				{
					List<object> formatParams = new List<Object>();
					StringFormatValueWrapper wrapper = this._lnkVideoTutorialsLink1.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> param in wrapper.Values)
					{
						// Each entry gets an empty Name. A parameter with no value becomes an
						// empty string, so the count and order of entries always match
						// wrapper.Values. Example: two parameters, "5" and one with no value, give
						// the pairs ("", "5") and ("", "").
						formatParams.Add(new { Name = string.Empty, Value = (param.HasValue ? param.Value : string.Empty) });
					}
					
				    // The parameter list is serialized with the shared JSON helper into the
				    // data-sentencevalues attribute, for client-side code that reads the sentence
				    // values.
				    this._lnkVideoTutorialsLink1.Attributes.Add("data-sentencevalues", Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatParams));
				}
				
                // A click redirects to the Index action of VideoTutorialManagement in the
                // Videotutorial area. The trigger is added before the element goes into ViewData,
                // so the view never gets a link without its click behaviour.
                this._lnkVideoTutorialsLink1.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                     {
                         Controller = this,
                         AreaName = @"Videotutorial",
                         ControllerName = @"VideoTutorialManagement",
                         ActionName = @"Index"
                     });                
				// Add is used here rather than the indexer, so the link must not already be in
				// ViewData under this key. The null guard above covers repeated calls on this
				// controller.
				this.ViewData.Add("lnkVideoTutorialsLink1", this._lnkVideoTutorialsLink1);
				
				// The key follows the form Controller.Action and names the same action as the
				// redirect trigger. If the trigger target changes, this key should change with it.
				this.GetServiceActionConfiguration(new[] { @"VideoTutorialManagement.Index" }, this._lnkVideoTutorialsLink1);
			}
		}
		
		/// <summary>
        /// Initialize <see cref="lnkVideoTutorialsLink2"/> element.
        /// </summary>
        public virtual void InitializeVideoTutorialsLink2Element()
        {
            // Same steps as the first link, except that visibility depends on one flag.
            if (this._lnkVideoTutorialsLink2 == null)
            {
				StringValueWrapper helpText = new StringValueWrapper(@"Create new Video Tutorial");
				StringValueWrapper title = new StringValueWrapper(@"Create new Video Tutorial");
				StringValueWrapper text = new StringValueWrapper(@"Create new Video Tutorial");
				
				
				this._lnkVideoTutorialsLink2 = new MVCViewLink("Community.Common.ConfigurationManagement.lnkVideoTutorialsLink2")
				{
					Controller = this,					
					Id = "lnkVideoTutorialsLink2",
					HelpText = helpText,
					Title = title,
					Text = text,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
						return false;					
					}),					
					IsVisible = new DelegateValueWrapper<bool?>(() => {					
						List<bool> conditions = new List<bool>();
						// The check is strict: only a boxed bool true passes. A missing entry
						// (null) or a string such as "True" hides the link.
						conditions.Add(true.Equals(ViewData["HasVideoTutorialEditAccess"]));
						// With a single condition the result is just that flag. For example,
						// [true] gives true and [false] gives false.
						return !conditions.Contains(false);
					})
				};
				
				if (this._lnkVideoTutorialsLink2.Text is StringFormatValueWrapper)
				{
					List<object> formatParams = new List<Object>();
					StringFormatValueWrapper wrapper = this._lnkVideoTutorialsLink2.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> param in wrapper.Values)
					{
						formatParams.Add(new { Name = string.Empty, Value = (param.HasValue ? param.Value : string.Empty) });
					}
					
				    this._lnkVideoTutorialsLink2.Attributes.Add("data-sentencevalues", Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatParams));
				}
				
                // A click goes to the Create action of VideoTutorialEdit in the Videotutorial
                // area.
                this._lnkVideoTutorialsLink2.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                     {
                         Controller = this,
                         AreaName = @"Videotutorial",
                         ControllerName = @"VideoTutorialEdit",
                         ActionName = @"Create"
                     });                
				this.ViewData.Add("lnkVideoTutorialsLink2", this._lnkVideoTutorialsLink2);
				
				// The key names the same Controller.Action as the trigger above, and must stay in
				// step with it.
				this.GetServiceActionConfiguration(new[] { @"VideoTutorialEdit.Create" }, this._lnkVideoTutorialsLink2);
			}
		}
		
		/// <summary>
        /// Initialize <see cref="lnkVideoTutorialsLink3"/> element.
        /// </summary>
        public virtual void InitializeVideoTutorialsLink3Element()
        {
            // This link uses the same edit-access flag as the second link, so users who see one
            // also see the other. It differs only in its text and its target action.
            if (this._lnkVideoTutorialsLink3 == null)
            {
				StringValueWrapper helpText = new StringValueWrapper(@"Create new Video Tutorial with File Upload");
				StringValueWrapper title = new StringValueWrapper(@"Create new Video Tutorial with File Upload");
				StringValueWrapper text = new StringValueWrapper(@"Create new Video Tutorial with File Upload");
				
				
				this._lnkVideoTutorialsLink3 = new MVCViewLink("Community.Common.ConfigurationManagement.lnkVideoTutorialsLink3")
				{
					Controller = this,					
					Id = "lnkVideoTutorialsLink3",
					HelpText = helpText,
					Title = title,
					Text = text,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
						return false;					
					}),					
					IsVisible = new DelegateValueWrapper<bool?>(() => {					
						List<bool> conditions = new List<bool>();
						// This is the HasVideoTutorialEditAccess flag again. Giving this link its
						// own access rule means changing this condition alone, and leaving the
						// second link's condition as it is.
						conditions.Add(true.Equals(ViewData["HasVideoTutorialEditAccess"]));
						return !conditions.Contains(false);
					})
				};
				
				if (this._lnkVideoTutorialsLink3.Text is StringFormatValueWrapper)
				{
					List<object> formatParams = new List<Object>();
					StringFormatValueWrapper wrapper = this._lnkVideoTutorialsLink3.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> param in wrapper.Values)
					{
						formatParams.Add(new { Name = string.Empty, Value = (param.HasValue ? param.Value : string.Empty) });
					}
					
				    this._lnkVideoTutorialsLink3.Attributes.Add("data-sentencevalues", Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatParams));
				}
				
                // The target is the Create action of VideoTutorialBatchCreation, not
                // VideoTutorialEdit. The file-upload variant is reached only through this
                // controller name.
                this._lnkVideoTutorialsLink3.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                     {
                         Controller = this,
                         AreaName = @"Videotutorial",
                         ControllerName = @"VideoTutorialBatchCreation",
                         ActionName = @"Create"
                     });                
				this.ViewData.Add("lnkVideoTutorialsLink3", this._lnkVideoTutorialsLink3);
				
				// The key matches VideoTutorialBatchCreation.Create in the trigger, which keeps
				// the configuration lookup and the redirect on the same action.
				this.GetServiceActionConfiguration(new[] { @"VideoTutorialBatchCreation.Create" }, this._lnkVideoTutorialsLink3);
			}
		}
		
		/// <summary>
        /// Initialize <see cref="imgCertificateRequestManagerIcon"/> element.
        /// </summary>
        public virtual void InitializeCertificateRequestManagerIconElement()
        {
            // Image elements follow the link pattern without visibility delegates, click triggers
            // or action configuration. Once initialized, an icon shows wherever the view places
            // it.
            if (this._imgCertificateRequestManagerIcon == null)
            {
				StringValueWrapper helpText = new StringValueWrapper(@"img");
				StringValueWrapper title = new StringValueWrapper(@"img");
				// The constructor key is the Id with the page prefix and an "Alt" suffix. The
				// source path is relative and written with a backslash, and GenerateContentUrl
				// builds the URL from it.
				this._imgCertificateRequestManagerIcon = new MVCViewImage("Community.Common.ConfigurationManagement.imgCertificateRequestManagerIconAlt")
				{
					Controller = this,
			        Id = "imgCertificateRequestManagerIcon",
					Alt = new StringValueWrapper(@"img"),
					HelpText = helpText,
					Title = title,
					Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\CertificateKnowledge.gif")),
				};
				// Unlike the links, icons are stored through the indexer. Storing under an
				// existing key replaces the entry instead of throwing.
				this.ViewData["imgCertificateRequestManagerIcon"] = this._imgCertificateRequestManagerIcon;
				
			}
		}
		/// <summary>
        /// Initialize <see cref="imgMembershipAdministrativeUserManagerIcon"/> element.
        /// </summary>
        public virtual void InitializeMembershipAdministrativeUserManagerIconElement()
        {
            // Same construction as the other icons. Only the Id, key and image path differ.
            if (this._imgMembershipAdministrativeUserManagerIcon == null)
            {
				StringValueWrapper helpText = new StringValueWrapper(@"img");
				StringValueWrapper title = new StringValueWrapper(@"img");
				// The alt text, help text and title are all the literal "img", as for every icon
				// in this controller.
				this._imgMembershipAdministrativeUserManagerIcon = new MVCViewImage("Community.Common.ConfigurationManagement.imgMembershipAdministrativeUserManagerIconAlt")
				{
					Controller = this,
			        Id = "imgMembershipAdministrativeUserManagerIcon",
					Alt = new StringValueWrapper(@"img"),
					HelpText = helpText,
					Title = title,
					Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\UsersManager.gif")),
				};
				// Stored under its Id, which the view must use to retrieve it.
				this.ViewData["imgMembershipAdministrativeUserManagerIcon"] = this._imgMembershipAdministrativeUserManagerIcon;
				
			}
		}
		/// <summary>
        /// Initialize <see cref="imgUsersManagerIcon"/> element.
        /// </summary>
        public virtual void InitializeUsersManagerIconElement()
        {
            // This icon uses the same image file, UsersManager.gif, as the membership
            // administrative user manager icon. Replacing that file changes both.
            if (this._imgUsersManagerIcon == null)
            {
				StringValueWrapper helpText = new StringValueWrapper(@"img");
				StringValueWrapper title = new StringValueWrapper(@"img");
				this._imgUsersManagerIcon = new MVCViewImage("Community.Common.ConfigurationManagement.imgUsersManagerIconAlt")
				{
					Controller = this,
			        Id = "imgUsersManagerIcon",
					Alt = new StringValueWrapper(@"img"),
					HelpText = helpText,
					Title = title,
					Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\UsersManager.gif")),
				};
				// Indexer assignment, so a value already in ViewData under this key is
				// overwritten.
				this.ViewData["imgUsersManagerIcon"] = this._imgUsersManagerIcon;
				
			}
		}
		/// <summary>
        /// Initialize <see cref="imgDirectoryIcon"/> element.
        /// </summary>
        public virtual void InitializeDirectoryIconElement()
        {
            // Id and key are imgDirectoryIcon, and the image path is CompanyManager.gif. These are
            // set separately, so renaming one does not rename the other.
            if (this._imgDirectoryIcon == null)
            {
				StringValueWrapper helpText = new StringValueWrapper(@"img");
				StringValueWrapper title = new StringValueWrapper(@"img");
				this._imgDirectoryIcon = new MVCViewImage("Community.Common.ConfigurationManagement.imgDirectoryIconAlt")
				{
					Controller = this,
			        Id = "imgDirectoryIcon",
					Alt = new StringValueWrapper(@"img"),
					HelpText = helpText,
					Title = title,
					Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\CompanyManager.gif")),
				};
				// Stored by indexer, like the other icons.
				this.ViewData["imgDirectoryIcon"] = this._imgDirectoryIcon;
				
			}
		}
		/// <summary>
        /// Initialize <see cref="imgBusinessUnitManagerIcon"/> element.
        /// </summary>
        public virtual void InitializeBusinessUnitManagerIconElement()
        {
            // Same pattern. The business unit icon has its own image file.
            if (this._imgBusinessUnitManagerIcon == null)
            {
				StringValueWrapper helpText = new StringValueWrapper(@"img");
				StringValueWrapper title = new StringValueWrapper(@"img");
				this._imgBusinessUnitManagerIcon = new MVCViewImage("Community.Common.ConfigurationManagement.imgBusinessUnitManagerIconAlt")
				{
					Controller = this,
			        Id = "imgBusinessUnitManagerIcon",
					Alt = new StringValueWrapper(@"img"),
					HelpText = helpText,
					Title = title,
					Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\BusinessUnitManager.gif")),
				};
				this.ViewData["imgBusinessUnitManagerIcon"] = this._imgBusinessUnitManagerIcon;
				
			}
		}
		/// <summary>
        /// Initialize <see cref="imgBusinessOperationManagerIcon"/> element.
        /// </summary>
        public virtual void InitializeBusinessOperationManagerIconElement()
        {
            // Same pattern as the business unit icon. Only the Id and image path change.
            if (this._imgBusinessOperationManagerIcon == null)
            {
				StringValueWrapper helpText = new StringValueWrapper(@"img");
				StringValueWrapper title = new StringValueWrapper(@"img");
				this._imgBusinessOperationManagerIcon = new MVCViewImage("Community.Common.ConfigurationManagement.imgBusinessOperationManagerIconAlt")
				{
					Controller = this,
			        Id = "imgBusinessOperationManagerIcon",
					Alt = new StringValueWrapper(@"img"),
					HelpText = helpText,
					Title = title,
					Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\BusinessOperationManager.gif")),
				};
				this.ViewData["imgBusinessOperationManagerIcon"] = this._imgBusinessOperationManagerIcon;
				
			}
		}
		/// <summary>
        /// Initialize <see cref="imgAdministrativeDocumentTemplateIcon"/> element.
        /// </summary>
        public virtual void InitializeAdministrativeDocumentTemplateIconElement()
        {
            // Builds the document template icon once. Later calls find the field set and return.
            if (this._imgAdministrativeDocumentTemplateIcon == null)
            {
				StringValueWrapper helpText = new StringValueWrapper(@"img");
				StringValueWrapper title = new StringValueWrapper(@"img");
				this._imgAdministrativeDocumentTemplateIcon = new MVCViewImage("Community.Common.ConfigurationManagement.imgAdministrativeDocumentTemplateIconAlt")
				{
					Controller = this,
			        Id = "imgAdministrativeDocumentTemplateIcon",
					Alt = new StringValueWrapper(@"img"),
					HelpText = helpText,
					Title = title,
					Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\AdministrativeDocumentTemplate.gif")),
				};
				this.ViewData["imgAdministrativeDocumentTemplateIcon"] = this._imgAdministrativeDocumentTemplateIcon;
				
			}
		}
		/// <summary>
        /// Initialize <see cref="imgVirtualCompanyDossierIcon"/> element.
        /// </summary>
        public virtual void InitializeVirtualCompanyDossierIconElement()
        {
            // Same lazy construction, pointing at VirtualCompanyDossier.gif.
            if (this._imgVirtualCompanyDossierIcon == null)
            {
				StringValueWrapper helpText = new StringValueWrapper(@"img");
				StringValueWrapper title = new StringValueWrapper(@"img");
				this._imgVirtualCompanyDossierIcon = new MVCViewImage("Community.Common.ConfigurationManagement.imgVirtualCompanyDossierIconAlt")
				{
					Controller = this,
			        Id = "imgVirtualCompanyDossierIcon",
					Alt = new StringValueWrapper(@"img"),
					HelpText = helpText,
					Title = title,
					Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\VirtualCompanyDossier.gif")),
				};
				this.ViewData["imgVirtualCompanyDossierIcon"] = this._imgVirtualCompanyDossierIcon;
				
			}
		}
		/// <summary>
        /// Initialize <see cref="imgCompanyDocumentsIcon"/> element.
        /// </summary>
        public virtual void InitializeCompanyDocumentsIconElement()
        {
            // Same lazy construction, pointing at CompanyDocuments.gif.
            if (this._imgCompanyDocumentsIcon == null)
            {
				StringValueWrapper helpText = new StringValueWrapper(@"img");
				StringValueWrapper title = new StringValueWrapper(@"img");
				this._imgCompanyDocumentsIcon = new MVCViewImage("Community.Common.ConfigurationManagement.imgCompanyDocumentsIconAlt")
				{
					Controller = this,
			        Id = "imgCompanyDocumentsIcon",
					Alt = new StringValueWrapper(@"img"),
					HelpText = helpText,
					Title = title,
					Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\CompanyDocuments.gif")),
				};
				this.ViewData["imgCompanyDocumentsIcon"] = this._imgCompanyDocumentsIcon;
				
			}
		}
		/// <summary>
        /// Initialize <see cref="imgMarketsIcon"/> element.
        /// </summary>
        public virtual void InitializeMarketsIconElement()
        {
            // Same lazy construction, pointing at Markets.gif.
            if (this._imgMarketsIcon == null)
            {
				StringValueWrapper helpText = new StringValueWrapper(@"img");
				StringValueWrapper title = new StringValueWrapper(@"img");
				this._imgMarketsIcon = new MVCViewImage("Community.Common.ConfigurationManagement.imgMarketsIconAlt")
				{
					Controller = this,
			        Id = "imgMarketsIcon",
					Alt = new StringValueWrapper(@"img"),
					HelpText = helpText,
					Title = title,
					Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\Markets.gif")),
				};
				this.ViewData["imgMarketsIcon"] = this._imgMarketsIcon;
				
			}
		}
		/// <summary>
        /// Initialize <see cref="imgPortalsIcon"/> element.
        /// </summary>
        public virtual void InitializePortalsIconElement()
        {
            // Same lazy construction, pointing at Portals.gif.
            if (this._imgPortalsIcon == null)
            {
				StringValueWrapper helpText = new StringValueWrapper(@"img");
				StringValueWrapper title = new StringValueWrapper(@"img");
				this._imgPortalsIcon = new MVCViewImage("Community.Common.ConfigurationManagement.imgPortalsIconAlt")
				{
					Controller = this,
			        Id = "imgPortalsIcon",
					Alt = new StringValueWrapper(@"img"),
					HelpText = helpText,
					Title = title,
					Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\Portals.gif")),
				};
				this.ViewData["imgPortalsIcon"] = this._imgPortalsIcon;
				
			}
		}
		/// <summary>
        /// Initialize <see cref="imgLanguagesIcon"/> element.
        /// </summary>
        public virtual void InitializeLanguagesIconElement()
        {
            // Same lazy construction, pointing at Languages.gif.
            if (this._imgLanguagesIcon == null)
            {
				StringValueWrapper helpText = new StringValueWrapper(@"img");
				StringValueWrapper title = new StringValueWrapper(@"img");
				this._imgLanguagesIcon = new MVCViewImage("Community.Common.ConfigurationManagement.imgLanguagesIconAlt")
				{
					Controller = this,
			        Id = "imgLanguagesIcon",
					Alt = new StringValueWrapper(@"img"),
					HelpText = helpText,
					Title = title,
					Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\Languages.gif")),
				};
				this.ViewData["imgLanguagesIcon"] = this._imgLanguagesIcon;
				
			}
		}
		/// <summary>
        /// Initialize <see cref="imgCategoriesIcon"/> element.
        /// </summary>
        public virtual void InitializeCategoriesIconElement()
        {
            // Same lazy construction, pointing at Categories.gif.
            if (this._imgCategoriesIcon == null)
            {
				StringValueWrapper helpText = new StringValueWrapper(@"img");
				StringValueWrapper title = new StringValueWrapper(@"img");
				this._imgCategoriesIcon = new MVCViewImage("Community.Common.ConfigurationManagement.imgCategoriesIconAlt")
				{
					Controller = this,
			        Id = "imgCategoriesIcon",
					Alt = new StringValueWrapper(@"img"),
					HelpText = helpText,
					Title = title,
					Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\Categories.gif")),
				};
				this.ViewData["imgCategoriesIcon"] = this._imgCategoriesIcon;
				
			}
		}
		/// <summary>
        /// Initialize <see cref="imgServicesIcon"/> element.
        /// </summary>
        public virtual void InitializeServicesIconElement()
        {
            // Same lazy construction, pointing at Services.gif.
            if (this._imgServicesIcon == null)
            {
				StringValueWrapper helpText = new StringValueWrapper(@"img");
				StringValueWrapper title = new StringValueWrapper(@"img");
				this._imgServicesIcon = new MVCViewImage("Community.Common.ConfigurationManagement.imgServicesIconAlt")
				{
					Controller = this,
			        Id = "imgServicesIcon",
					Alt = new StringValueWrapper(@"img"),
					HelpText = helpText,
					Title = title,
					Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\Services.gif")),
				};
				this.ViewData["imgServicesIcon"] = this._imgServicesIcon;
				
			}
		}
		/// <summary>
        /// Initialize <see cref="imgRolesIcon"/> element.
        /// </summary>
        public virtual void InitializeRolesIconElement()
        {
            // Same lazy construction, pointing at Roles.gif. Like every icon here, it is built
            // only when its Initialize method is called.
            if (this._imgRolesIcon == null)
            {
				StringValueWrapper helpText = new StringValueWrapper(@"img");
				StringValueWrapper title = new StringValueWrapper(@"img");
				this._imgRolesIcon = new MVCViewImage("Community.Common.ConfigurationManagement.imgRolesIconAlt")
				{
					Controller = this,
			        Id = "imgRolesIcon",
					Alt = new StringValueWrapper(@"img"),
					HelpText = helpText,
					Title = title,
					Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\Roles.gif")),
				};
				// After this call the roles icon is in ViewData under imgRolesIcon, and any
				// earlier value under that key is replaced.
				this.ViewData["imgRolesIcon"] = this._imgRolesIcon;
				
			}
		}	}
}
