/*
 * Builds, once per controller instance, the view elements of the credit pack management page: two
 * links that post to ToggleAdvancedSearch, four command links that redirect to create and bulk
 * actions, and two link-box widgets that group links. Each initializer checks its backing field
 * for null, creates the element with one string as help text, title and text, attaches a click
 * trigger, and publishes it in ViewData under its Id. Each link initializer also passes the link
 * and its target action names to GetServiceActionConfiguration. The box initializers call the link
 * initializers before adding the link fields, and the null guards mean an initializer that has
 * already run does nothing when called again.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Credits.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
	public abstract partial class CreditPackManagementControllerGenerated : CommunityControllerBase<CreditPackManagementModel>
	{
		/// <summary>
		/// Creates and initializes all view elements in the CollapseFields field group
		/// </summary>
		public virtual void InitializeCollapseFieldsElement()
		{
			// The null guard makes this method idempotent, so a box initializer or a later step
			// can call it again without building a second link or adding a second click trigger.
			if (this._lnkCollapseFields == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same caption.
				IValueWrapper<string> _title = new StringValueWrapper("(Back to simple search)");
				this._lnkCollapseFields = new MVCViewLink("Community.Credits.CreditPackManagement.lnkCollapseFields")
				{
					Controller      		= this,
					Id              		= "lnkCollapseFields",
					HelpText        		= _title,
					Title           		= _title,
					Text            		= _title,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};

				// Runs only when Text is a StringFormatValueWrapper; for any other wrapper type no
				// data-sentencevalues attribute is written.
				if (this._lnkCollapseFields.Text is StringFormatValueWrapper)
				{
					var sentence_variables = new List<object>();
					var formatValue        = this._lnkCollapseFields.Text as StringFormatValueWrapper;
					// Each format value becomes one entry with an empty CaptionToken, and a
					// missing value becomes an empty Caption; for values "A" and one without a
					// value, the result is
					// [{CaptionToken:"",Caption:"A"},{CaptionToken:"",Caption:""}].
					foreach (var part in formatValue.Values)
					{
						sentence_variables.Add(new {
							CaptionToken = string.Empty,
							Caption      = (part.HasValue) ? part.Value : string.Empty
						});
					}
					// The list is serialized through JsonHelper.SerializeToHtmlAttribute so it can
					// be stored as an HTML attribute value on the link.
					this._lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentence_variables);
				}

				// Clicking posts to ToggleAdvancedSearch on this area and controller through Ajax,
				// with BlockForm set while the call runs; the advanced-search link posts to the
				// same action.
				this._lnkCollapseFields.OnClick.Add(new MVCViewElementCallActionTrigger{
					AreaName = AREA_NAME,
					ControllerName = ControllerName,
					ActionName = "ToggleAdvancedSearch",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post
				});

				// The ViewData key matches the link Id, so a view that looks the element up by
				// this key gets the instance built here.
				ViewData["lnkCollapseFields"] = this._lnkCollapseFields;
				// The action name list is given in "Controller.Action" form, naming the action the
				// click trigger targets.
				this.GetServiceActionConfiguration(new List<string> { "CreditPackManagement.ToggleAdvancedSearch" }, _lnkCollapseFields);
			}
		}

		/// <summary>
		/// Creates and initializes all view elements in the AdvancedSearch field group
		/// </summary>
		public virtual void InitializeAdvancedSearchElement()
		{
			// Same one-time construction as the collapse link; only the caption and Id differ, and
			// both links toggle through the same action.
			if (this._lnkAdvancedSearch == null)
			{
				IValueWrapper<string> _title = new StringValueWrapper("(Advanced search)");
				this._lnkAdvancedSearch = new MVCViewLink("Community.Credits.CreditPackManagement.lnkAdvancedSearch")
				{
					Controller      		= this,
					Id              		= "lnkAdvancedSearch",
					HelpText        		= _title,
					Title           		= _title,
					Text            		= _title,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};

				if (this._lnkAdvancedSearch.Text is StringFormatValueWrapper)
				{
					var sentence_variables = new List<object>();
					var formatValue        = this._lnkAdvancedSearch.Text as StringFormatValueWrapper;
					foreach (var part in formatValue.Values)
					{
						sentence_variables.Add(new {
							CaptionToken = string.Empty,
							Caption      = (part.HasValue) ? part.Value : string.Empty
						});
					}
					this._lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentence_variables);
				}

				this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementCallActionTrigger{
					AreaName = AREA_NAME,
					ControllerName = ControllerName,
					ActionName = "ToggleAdvancedSearch",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post
				});

				ViewData["lnkAdvancedSearch"] = this._lnkAdvancedSearch;
				this.GetServiceActionConfiguration(new List<string> { "CreditPackManagement.ToggleAdvancedSearch" }, _lnkAdvancedSearch);
			}
		}

		/// <summary>
		/// Creates and initializes all view elements in the BoxOptions field group
		/// </summary>
		public virtual void InitializeBoxOptionsElement()
		{
			// The box is built only once; its child links are also guarded, so they are never
			// added twice.
			if (this._boxBoxOptions == null)
			{
				// The box starts with an empty title and help text; the title is replaced after
				// the child links are built, while the help text stays empty.
				IValueWrapper<string> _title = new StringValueWrapper("");
				this._boxBoxOptions = new MVCViewLinkBoxWidget("Community.Credits.CreditPackManagement.boxBoxOptions")
				{
					Controller      		= this,
					Id              		= "boxBoxOptions",
					HelpText        		= _title,
					Title           		= _title
				};

				// The four link initializers must run before the Fields.Add calls below, otherwise
				// those calls could add null fields to the box.
				InitializeCreateElement();
				InitializeDeleteElement();
				InitializeActivateElement();
				InitializeDeactivateElement();

				// Title is replaced with a new wrapper, so HelpText keeps the original empty
				// wrapper.
				_boxBoxOptions.Title = new StringValueWrapper("Options");
				// Links are added in this order: create, delete, activate, deactivate.
				_boxBoxOptions.Fields.Add(this._lnkCreate);
				_boxBoxOptions.Fields.Add(this._lnkDelete);
				_boxBoxOptions.Fields.Add(this._lnkActivate);
				_boxBoxOptions.Fields.Add(this._lnkDeactivate);

				// The box is published under its Id, like the links.
				ViewData["boxBoxOptions"] = this._boxBoxOptions;
			}
		}

		/// <summary>
		/// Creates and initializes all view elements in the Create field group
		/// </summary>
		public virtual void InitializeCreateElement()
		{
			if (this._lnkCreate == null)
			{
				IValueWrapper<string> _title = new StringValueWrapper("Create Credit Pack");
				this._lnkCreate = new MVCViewLink("Community.Credits.CreditPackManagement.lnkCreate")
				{
					Controller      		= this,
					Id              		= "lnkCreate",
					HelpText        		= _title,
					Title           		= _title,
					Text            		= _title,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};

				// Same optional sentence-values step as the other links, applied only to a
				// StringFormatValueWrapper text.
				if (this._lnkCreate.Text is StringFormatValueWrapper)
				{
					var sentence_variables = new List<object>();
					var formatValue        = this._lnkCreate.Text as StringFormatValueWrapper;
					foreach (var part in formatValue.Values)
					{
						sentence_variables.Add(new {
							CaptionToken = string.Empty,
							Caption      = (part.HasValue) ? part.Value : string.Empty
						});
					}
					this._lnkCreate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentence_variables);
				}

				// Unlike the search toggles, this trigger redirects to the Create action of the
				// CreditPackEdit controller in the same area instead of making an Ajax post.
				this._lnkCreate.OnClick.Add(new MVCViewElementRedirectToActionTrigger{
					Controller = this,
					AreaName = AREA_NAME,
					ControllerName = "CreditPackEdit",
					ActionName = "Create"
				});

				ViewData["lnkCreate"] = this._lnkCreate;
				// The action name given here is "CreditPackEdit.Create", matching the controller
				// and action of the redirect trigger.
				this.GetServiceActionConfiguration(new List<string> { "CreditPackEdit.Create" }, _lnkCreate);
			}
		}

		/// <summary>
		/// Creates and initializes all view elements in the Delete field group
		/// </summary>
		public virtual void InitializeDeleteElement()
		{
			if (this._lnkDelete == null)
			{
				IValueWrapper<string> _title = new StringValueWrapper("Delete Credit Pack");
				this._lnkDelete = new MVCViewLink("Community.Credits.CreditPackManagement.lnkDelete")
				{
					Controller      		= this,
					Id              		= "lnkDelete",
					HelpText        		= _title,
					Title           		= _title,
					Text            		= _title,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};

				if (this._lnkDelete.Text is StringFormatValueWrapper)
				{
					var sentence_variables = new List<object>();
					var formatValue        = this._lnkDelete.Text as StringFormatValueWrapper;
					foreach (var part in formatValue.Values)
					{
						sentence_variables.Add(new {
							CaptionToken = string.Empty,
							Caption      = (part.HasValue) ? part.Value : string.Empty
						});
					}
					this._lnkDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentence_variables);
				}

				// Delete, activate and deactivate all redirect to actions of the
				// CreditPackBulkAction controller; only the action name differs.
				this._lnkDelete.OnClick.Add(new MVCViewElementRedirectToActionTrigger{
					Controller = this,
					AreaName = AREA_NAME,
					ControllerName = "CreditPackBulkAction",
					ActionName = "Delete"
				});

				ViewData["lnkDelete"] = this._lnkDelete;
				// The action name passed here matches the redirect target,
				// "CreditPackBulkAction.Delete".
				this.GetServiceActionConfiguration(new List<string> { "CreditPackBulkAction.Delete" }, _lnkDelete);
			}
		}

		/// <summary>
		/// Creates and initializes all view elements in the Activate field group
		/// </summary>
		public virtual void InitializeActivateElement()
		{
			if (this._lnkActivate == null)
			{
				IValueWrapper<string> _title = new StringValueWrapper("Activate Credit Pack");
				this._lnkActivate = new MVCViewLink("Community.Credits.CreditPackManagement.lnkActivate")
				{
					Controller      		= this,
					Id              		= "lnkActivate",
					HelpText        		= _title,
					Title           		= _title,
					Text            		= _title,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};

				if (this._lnkActivate.Text is StringFormatValueWrapper)
				{
					var sentence_variables = new List<object>();
					var formatValue        = this._lnkActivate.Text as StringFormatValueWrapper;
					foreach (var part in formatValue.Values)
					{
						sentence_variables.Add(new {
							CaptionToken = string.Empty,
							Caption      = (part.HasValue) ? part.Value : string.Empty
						});
					}
					this._lnkActivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentence_variables);
				}

				// Redirects to the Activate action of the bulk-action controller.
				this._lnkActivate.OnClick.Add(new MVCViewElementRedirectToActionTrigger{
					Controller = this,
					AreaName = AREA_NAME,
					ControllerName = "CreditPackBulkAction",
					ActionName = "Activate"
				});

				ViewData["lnkActivate"] = this._lnkActivate;
				// The action name passed here matches the redirect target of this link.
				this.GetServiceActionConfiguration(new List<string> { "CreditPackBulkAction.Activate" }, _lnkActivate);
			}
		}

		/// <summary>
		/// Creates and initializes all view elements in the Deactivate field group
		/// </summary>
		public virtual void InitializeDeactivateElement()
		{
			if (this._lnkDeactivate == null)
			{
				IValueWrapper<string> _title = new StringValueWrapper("Deactivate Credit Pack");
				this._lnkDeactivate = new MVCViewLink("Community.Credits.CreditPackManagement.lnkDeactivate")
				{
					Controller      		= this,
					Id              		= "lnkDeactivate",
					HelpText        		= _title,
					Title           		= _title,
					Text            		= _title,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};

				if (this._lnkDeactivate.Text is StringFormatValueWrapper)
				{
					var sentence_variables = new List<object>();
					var formatValue        = this._lnkDeactivate.Text as StringFormatValueWrapper;
					foreach (var part in formatValue.Values)
					{
						sentence_variables.Add(new {
							CaptionToken = string.Empty,
							Caption      = (part.HasValue) ? part.Value : string.Empty
						});
					}
					this._lnkDeactivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentence_variables);
				}

				// Redirects to the Deactivate action of the bulk-action controller.
				this._lnkDeactivate.OnClick.Add(new MVCViewElementRedirectToActionTrigger{
					Controller = this,
					AreaName = AREA_NAME,
					ControllerName = "CreditPackBulkAction",
					ActionName = "Deactivate"
				});

				ViewData["lnkDeactivate"] = this._lnkDeactivate;
				// The action name passed here matches the redirect target of this link.
				this.GetServiceActionConfiguration(new List<string> { "CreditPackBulkAction.Deactivate" }, _lnkDeactivate);
			}
		}

		/// <summary>
		/// Creates and initializes all view elements in the BoxFolders field group
		/// </summary>
		public virtual void InitializeBoxFoldersElement()
		{
			// Built only once, like the options box; unlike it, this box also sets a WidgetNumber.
			if (this._boxBoxFolders == null)
			{
				IValueWrapper<string> _title = new StringValueWrapper("");
				this._boxBoxFolders = new MVCViewLinkBoxWidget("Community.Credits.CreditPackManagement.boxBoxFolders")
				{
					Controller      		= this,
					Id              		= "boxBoxFolders",
					WidgetNumber     		= "USR-MNG-BOX-002",
					HelpText        		= _title,
					Title           		= _title
				};

				// The five folder link initializers run before their fields are added below, in
				// the same order in which the fields are added.
				InitializeLastModifiedElement();
				InitializeAllItemsElement();
				InitializeTimestampPacksElement();
				InitializeFenlalioPacksElement();
				InitializeGenericPacksElement();

				// The empty title given at construction is replaced here; HelpText stays empty.
				_boxBoxFolders.Title = new StringValueWrapper("Credit Packs Folder List");
				_boxBoxFolders.Fields.Add(this._lnkLastModified);
				_boxBoxFolders.Fields.Add(this._lnkAllItems);
				_boxBoxFolders.Fields.Add(this._lnkTimestampPacks);
				_boxBoxFolders.Fields.Add(this._lnkFenlalioPacks);
				_boxBoxFolders.Fields.Add(this._lnkGenericPacks);

				// The box is published under its Id, alongside the entries its links published.
				ViewData["boxBoxFolders"] = this._boxBoxFolders;
			}
		}
	}
}
