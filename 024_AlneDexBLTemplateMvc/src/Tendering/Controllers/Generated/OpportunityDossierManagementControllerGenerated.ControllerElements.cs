/*
 * Builds, on first use, the Views box of the opportunity dossier management screen and the folder
 * links it holds. The box initializer creates the box widget and stores it in its field. It then
 * runs one initializer per folder link and adds the resulting link fields to the box in a fixed
 * order. Each link initializer uses a null check on its field so it runs once per controller
 * instance, gives the link its text and a click trigger that sends an AJAX GET to the Folder
 * action, and publishes the link in ViewData. All state is shared through the controller's element
 * fields and its Model, which the link initializers read while building their triggers.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.Routing;
	using Fenlalio.CommonLibrary.Attributes;
	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Extenders;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MetaModels.Common;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Security;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.MvcLib.Widgets;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	
	
	/// <summary>
	/// Generated class for controller OpportunityDossierManagement.
	/// </summary>
	public abstract partial class OpportunityDossierManagementControllerGenerated : BusinessLineManagementControllerBase<OpportunityDossierManagementModel> {

		#region Controller elements
		
		/// <summary>
		/// Sets up the Views box and its twelve folder links. Repeated calls do nothing once the
		/// box field is set, so callers may invoke it freely before rendering.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement() {
			// Lazy guard: the whole body, including the twelve link initializers and the Fields
			// additions, runs only while the box field is still null.
			if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)) {
				// One empty wrapper is shared by HelpText and Title here; Title is replaced with
				// "Views" further down, so only HelpText keeps the empty text.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper elementHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				OpportunityDossierManagementControllerGenerated thisInstance = this;
				// The constructor key joins the business line, module and controller names with
				// the element Id set below, so the key and the Id must be changed together.
				MVCViewLinkBoxWidget boxBoxFolders = new MVCViewLinkBoxWidget("BusinessLine.Tendering.OpportunityDossierManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders");
				boxBoxFolders.Controller = this;
				boxBoxFolders.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders";
				// The parent is whatever the cell field holds at this moment. A value assigned to
				// that field after this call does not reach the box.
				boxBoxFolders.ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
				boxBoxFolders.HelpText = elementHelpText;
				boxBoxFolders.Title = elementHelpText;
				boxBoxFolders.ReleaseName = "BusinessLine";
				// Folder labels are shown as given. The folder name argument is ignored, so a link
				// labelled "All Opportunities" displays exactly that text.
				boxBoxFolders.TranslatedTextFunction = delegate(string folderName, string folderLabel) {
					return new StringValueWrapper(folderLabel);
				};
				// The box is stored before the link initializers run, so any nested call back into
				// this method during them sees a non-null field and returns at once.
				thisInstance._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = boxBoxFolders;
				// Each link initializer must run before its field is added below; otherwise the
				// Fields.Add calls would read link fields that are not yet set.
				this.InitializeLastModifiedOpportunityDossiersPerspectiveBoxLinkElement();
				this.InitializeAllOpportunityDossiersPerspectiveBoxLinkElement();
				this.InitializeNewOpportunityDossiersPerspectiveBoxLinkElement();
				this.InitializeViewedOpportunityDossiersPerspectiveBoxLinkElement();
				this.InitializeRepliedOpportunityDossiersPerspectiveBoxLinkElement();
				this.InitializeAwardedOpportunityDossiersPerspectiveBoxLinkElement();
				this.InitializeMarketOpportunityDossiersPerspectiveBoxLinkElement();
				this.InitializeLeadsOpportunityDossiersPerspectiveBoxLinkElement();
				this.InitializeManualOpportunityDossiersPerspectiveBoxLinkElement();
				this.InitializeActiveOpportunityDossiersPerspectiveBoxLinkElement();
				this.InitializeDeclinedOpportunityDossiersPerspectiveBoxLinkElement();
				this.InitializeFavoritePerspectiveBoxLinkElement();
				// Configure boxBoxFolders:
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");
				// Adding fields in boxBoxFolders box:
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkLastModifiedOpportunityDossiersPerspectiveBoxLink);
				// Links enter the box in the order of these calls, starting with the Last Modified
				// link added just above. Reordering these lines reorders the folder list.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkAllOpportunityDossiersPerspectiveBoxLink);
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkNewOpportunityDossiersPerspectiveBoxLink);
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkViewedOpportunityDossiersPerspectiveBoxLink);
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkRepliedOpportunityDossiersPerspectiveBoxLink);
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkAwardedOpportunityDossiersPerspectiveBoxLink);
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkMarketOpportunityDossiersPerspectiveBoxLink);
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkLeadsOpportunityDossiersPerspectiveBoxLink);
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkManualOpportunityDossiersPerspectiveBoxLink);
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkActiveOpportunityDossiersPerspectiveBoxLink);
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkDeclinedOpportunityDossiersPerspectiveBoxLink);
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkFavoritePerspectiveBoxLink);
			}
		}
		
		/// <summary>
		/// Creates the Last Modified folder link once per controller instance, wires its click to
		/// the Folder action and registers it in ViewData and with the service action
		/// configuration.
		/// </summary>
		public virtual void InitializeLastModifiedOpportunityDossiersPerspectiveBoxLinkElement() {
			if ((this._lnkLastModifiedOpportunityDossiersPerspectiveBoxLink == null)) {
				// The same wrapper serves as help text, tooltip title and visible text, so all
				// three always show "Last Modified Opportunities".
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper elementHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Last Modified Opportunities");
				OpportunityDossierManagementControllerGenerated thisInstance = this;
				// The constructor key ends with the same name as the Id and the ViewData key
				// below, so all three must be renamed together.
				MVCViewLink lnkLastModifiedOpportunityDossiersPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierManagement.lnkLastModifiedOpportunityDossiersPerspectiveBoxLink");
				lnkLastModifiedOpportunityDossiersPerspectiveBoxLink.Controller = this;
				lnkLastModifiedOpportunityDossiersPerspectiveBoxLink.Id = "lnkLastModifiedOpportunityDossiersPerspectiveBoxLink";
				lnkLastModifiedOpportunityDossiersPerspectiveBoxLink.HelpText = elementHelpText;
				lnkLastModifiedOpportunityDossiersPerspectiveBoxLink.Title = elementHelpText;
				lnkLastModifiedOpportunityDossiersPerspectiveBoxLink.Text = elementHelpText;
				// The delegate always yields false, so the link opens in the current window.
				lnkLastModifiedOpportunityDossiersPerspectiveBoxLink.OpenInNewWindow = new DelegateValueWrapper<bool>(delegate() {
					return false;
				});
				// The field is set before the attribute and trigger steps, because those steps
				// reach the link through the field, not through the local variable.
				thisInstance._lnkLastModifiedOpportunityDossiersPerspectiveBoxLink = lnkLastModifiedOpportunityDossiersPerspectiveBoxLink;
				//Here are set attributes for IValueWrapper 
				if(this._lnkLastModifiedOpportunityDossiersPerspectiveBoxLink.Text is StringFormatValueWrapper) {
					// This branch runs only when the runtime type of Text is a
					// StringFormatValueWrapper. It turns each format value into a pair whose first
					// member is always empty.
					List<object> wrapperValues = new List<object>();
					StringFormatValueWrapper swWrapper = this._lnkLastModifiedOpportunityDossiersPerspectiveBoxLink.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> item in swWrapper.Values) {
						// Unset values become empty strings. For example, values "Tender" and an
						// unset wrapper give [{one:"",two:"Tender"},{one:"",two:""}] before
						// serialization.
						wrapperValues.Add(new { 
							                      one = string.Empty, 
							                      two = item.HasValue ? item.Value : string.Empty
							                      });
					}
					// The list is serialized for use as an HTML attribute and stored under
					// data-sentencevalues, overwriting any earlier value under that key.
					this._lnkLastModifiedOpportunityDossiersPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(wrapperValues);
				}
				// The trigger is added to the link's existing OnClick collection, so any triggers
				// already in it stay and run alongside this one.
				MVCViewElementTriggerCollection lnkLastModifiedOpportunityDossiersPerspectiveBoxLinkOnClickTriggers = this._lnkLastModifiedOpportunityDossiersPerspectiveBoxLink.OnClick;
				
				// Configure method call action trigger
				MVCViewElementCallActionTrigger lnkLastModifiedOpportunityDossiersPerspectiveBoxLinkOnClickTrigger = new MVCViewElementCallActionTrigger();
				// The click goes to the Folder action of this controller inside the AREA_NAME
				// area, sent as an AJAX GET that blocks the form while the request runs.
				lnkLastModifiedOpportunityDossiersPerspectiveBoxLinkOnClickTrigger.AreaName = AREA_NAME;
				lnkLastModifiedOpportunityDossiersPerspectiveBoxLinkOnClickTrigger.ControllerName = "OpportunityDossierManagement";
				lnkLastModifiedOpportunityDossiersPerspectiveBoxLinkOnClickTrigger.ActionName = "Folder";
				lnkLastModifiedOpportunityDossiersPerspectiveBoxLinkOnClickTrigger.UseAjax = true;
				lnkLastModifiedOpportunityDossiersPerspectiveBoxLinkOnClickTrigger.BlockForm = true;
				lnkLastModifiedOpportunityDossiersPerspectiveBoxLinkOnClickTrigger.Method = HttpVerbs.Get;
				lnkLastModifiedOpportunityDossiersPerspectiveBoxLinkOnClickTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
				            new MVCViewArgument {
				                // Perspective and init action are read from the Model when the
				                // link is built, not when it is clicked. Because the null guard
				                // stops a rebuild, later changes to the Model within this
				                // controller instance are not sent. A null Model throws here.
				                Name = "perspective", 
				                Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
				            }, 
				            new MVCViewArgument {
				                Name = "initAction", 
				                Value = new StringValueWrapper(this.Model.InitAction.ToString())
				            }, 
				            new MVCViewArgument {
				                Name = "folderName", 
				                Value = new StringValueWrapper("LastModifiedOpportunityDossiers")
				            }});
				// Only this single call-action trigger is added for the click.
				lnkLastModifiedOpportunityDossiersPerspectiveBoxLinkOnClickTriggers.Add(lnkLastModifiedOpportunityDossiersPerspectiveBoxLinkOnClickTrigger);
				// Assign triggers to element view data
				this.ViewData["lnkLastModifiedOpportunityDossiersPerspectiveBoxLink"] = this._lnkLastModifiedOpportunityDossiersPerspectiveBoxLink;
				// The configuration key joins the controller name, the action name and the
				// folderName argument, matching the trigger above. The link itself is passed along
				// with the key.
				this.GetServiceActionConfiguration(new List<string> {
				            "OpportunityDossierManagement.Folder.LastModifiedOpportunityDossiers"}, this._lnkLastModifiedOpportunityDossiersPerspectiveBoxLink);
			}
		}
		
		/// <summary>
		/// Builds the All Opportunities folder link with the same steps as the Last Modified link.
		/// Only the text, Id, folder name and configuration key differ.
		/// </summary>
		public virtual void InitializeAllOpportunityDossiersPerspectiveBoxLinkElement() {
			if ((this._lnkAllOpportunityDossiersPerspectiveBoxLink == null)) {
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper elementHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("All Opportunities");
				OpportunityDossierManagementControllerGenerated thisInstance = this;
				MVCViewLink lnkAllOpportunityDossiersPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierManagement.lnkAllOpportunityDossiersPerspectiveBoxLink");
				lnkAllOpportunityDossiersPerspectiveBoxLink.Controller = this;
				lnkAllOpportunityDossiersPerspectiveBoxLink.Id = "lnkAllOpportunityDossiersPerspectiveBoxLink";
				lnkAllOpportunityDossiersPerspectiveBoxLink.HelpText = elementHelpText;
				lnkAllOpportunityDossiersPerspectiveBoxLink.Title = elementHelpText;
				lnkAllOpportunityDossiersPerspectiveBoxLink.Text = elementHelpText;
				lnkAllOpportunityDossiersPerspectiveBoxLink.OpenInNewWindow = new DelegateValueWrapper<bool>(delegate() {
					return false;
				});
				// Set before the trigger setup, which reads the link back through this field.
				thisInstance._lnkAllOpportunityDossiersPerspectiveBoxLink = lnkAllOpportunityDossiersPerspectiveBoxLink;
				//Here are set attributes for IValueWrapper 
				if(this._lnkAllOpportunityDossiersPerspectiveBoxLink.Text is StringFormatValueWrapper) {
					List<object> wrapperValues = new List<object>();
					StringFormatValueWrapper swWrapper = this._lnkAllOpportunityDossiersPerspectiveBoxLink.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> item in swWrapper.Values) {
						wrapperValues.Add(new { 
							                      one = string.Empty, 
							                      two = item.HasValue ? item.Value : string.Empty
							                      });
					}
					this._lnkAllOpportunityDossiersPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(wrapperValues);
				}
				MVCViewElementTriggerCollection lnkAllOpportunityDossiersPerspectiveBoxLinkOnClickTriggers = this._lnkAllOpportunityDossiersPerspectiveBoxLink.OnClick;
				
				// Configure method call action trigger
				MVCViewElementCallActionTrigger lnkAllOpportunityDossiersPerspectiveBoxLinkOnClickTrigger = new MVCViewElementCallActionTrigger();
				lnkAllOpportunityDossiersPerspectiveBoxLinkOnClickTrigger.AreaName = AREA_NAME;
				lnkAllOpportunityDossiersPerspectiveBoxLinkOnClickTrigger.ControllerName = "OpportunityDossierManagement";
				lnkAllOpportunityDossiersPerspectiveBoxLinkOnClickTrigger.ActionName = "Folder";
				lnkAllOpportunityDossiersPerspectiveBoxLinkOnClickTrigger.UseAjax = true;
				lnkAllOpportunityDossiersPerspectiveBoxLinkOnClickTrigger.BlockForm = true;
				lnkAllOpportunityDossiersPerspectiveBoxLinkOnClickTrigger.Method = HttpVerbs.Get;
				// Sends the same perspective and init action snapshot as the other folder links,
				// with "AllOpportunityDossiers" as the folder name.
				lnkAllOpportunityDossiersPerspectiveBoxLinkOnClickTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
				            new MVCViewArgument {
				                Name = "perspective", 
				                Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
				            }, 
				            new MVCViewArgument {
				                Name = "initAction", 
				                Value = new StringValueWrapper(this.Model.InitAction.ToString())
				            }, 
				            new MVCViewArgument {
				                Name = "folderName", 
				                Value = new StringValueWrapper("AllOpportunityDossiers")
				            }});
				lnkAllOpportunityDossiersPerspectiveBoxLinkOnClickTriggers.Add(lnkAllOpportunityDossiersPerspectiveBoxLinkOnClickTrigger);
				// Assign triggers to element view data
				this.ViewData["lnkAllOpportunityDossiersPerspectiveBoxLink"] = this._lnkAllOpportunityDossiersPerspectiveBoxLink;
				// The key's last part, AllOpportunityDossiers, must stay equal to the folderName
				// argument above for the two to describe the same folder.
				this.GetServiceActionConfiguration(new List<string> {
				            "OpportunityDossierManagement.Folder.AllOpportunityDossiers"}, this._lnkAllOpportunityDossiersPerspectiveBoxLink);
			}
		}
		
		/// <summary>
		/// Builds the New Opportunities folder link in the same way as the other folder links.
		/// Repeated calls return without change once the field is set.
		/// </summary>
		public virtual void InitializeNewOpportunityDossiersPerspectiveBoxLinkElement() {
			if ((this._lnkNewOpportunityDossiersPerspectiveBoxLink == null)) {
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper elementHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("New Opportunities");
				OpportunityDossierManagementControllerGenerated thisInstance = this;
				MVCViewLink lnkNewOpportunityDossiersPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierManagement.lnkNewOpportunityDossiersPerspectiveBoxLink");
				lnkNewOpportunityDossiersPerspectiveBoxLink.Controller = this;
				lnkNewOpportunityDossiersPerspectiveBoxLink.Id = "lnkNewOpportunityDossiersPerspectiveBoxLink";
				lnkNewOpportunityDossiersPerspectiveBoxLink.HelpText = elementHelpText;
				lnkNewOpportunityDossiersPerspectiveBoxLink.Title = elementHelpText;
				lnkNewOpportunityDossiersPerspectiveBoxLink.Text = elementHelpText;
				lnkNewOpportunityDossiersPerspectiveBoxLink.OpenInNewWindow = new DelegateValueWrapper<bool>(delegate() {
					return false;
				});
				// The field is set before the steps that read the link back through it.
				thisInstance._lnkNewOpportunityDossiersPerspectiveBoxLink = lnkNewOpportunityDossiersPerspectiveBoxLink;
				//Here are set attributes for IValueWrapper 
				if(this._lnkNewOpportunityDossiersPerspectiveBoxLink.Text is StringFormatValueWrapper) {
					List<object> wrapperValues = new List<object>();
					StringFormatValueWrapper swWrapper = this._lnkNewOpportunityDossiersPerspectiveBoxLink.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> item in swWrapper.Values) {
						wrapperValues.Add(new { 
							                      one = string.Empty, 
							                      two = item.HasValue ? item.Value : string.Empty
							                      });
					}
					this._lnkNewOpportunityDossiersPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(wrapperValues);
				}
				MVCViewElementTriggerCollection lnkNewOpportunityDossiersPerspectiveBoxLinkOnClickTriggers = this._lnkNewOpportunityDossiersPerspectiveBoxLink.OnClick;
				
				// Configure method call action trigger
				MVCViewElementCallActionTrigger lnkNewOpportunityDossiersPerspectiveBoxLinkOnClickTrigger = new MVCViewElementCallActionTrigger();
				lnkNewOpportunityDossiersPerspectiveBoxLinkOnClickTrigger.AreaName = AREA_NAME;
				lnkNewOpportunityDossiersPerspectiveBoxLinkOnClickTrigger.ControllerName = "OpportunityDossierManagement";
				lnkNewOpportunityDossiersPerspectiveBoxLinkOnClickTrigger.ActionName = "Folder";
				lnkNewOpportunityDossiersPerspectiveBoxLinkOnClickTrigger.UseAjax = true;
				lnkNewOpportunityDossiersPerspectiveBoxLinkOnClickTrigger.BlockForm = true;
				lnkNewOpportunityDossiersPerspectiveBoxLinkOnClickTrigger.Method = HttpVerbs.Get;
				// The folder name "NewOpportunityDossiers" is a fixed string, while perspective
				// and init action come from the Model at build time.
				lnkNewOpportunityDossiersPerspectiveBoxLinkOnClickTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
				            new MVCViewArgument {
				                Name = "perspective", 
				                Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
				            }, 
				            new MVCViewArgument {
				                Name = "initAction", 
				                Value = new StringValueWrapper(this.Model.InitAction.ToString())
				            }, 
				            new MVCViewArgument {
				                Name = "folderName", 
				                Value = new StringValueWrapper("NewOpportunityDossiers")
				            }});
				lnkNewOpportunityDossiersPerspectiveBoxLinkOnClickTriggers.Add(lnkNewOpportunityDossiersPerspectiveBoxLinkOnClickTrigger);
				// Assign triggers to element view data
				this.ViewData["lnkNewOpportunityDossiersPerspectiveBoxLink"] = this._lnkNewOpportunityDossiersPerspectiveBoxLink;
				// The key ends with NewOpportunityDossiers, the same value sent as folderName in
				// the trigger above.
				this.GetServiceActionConfiguration(new List<string> {
				            "OpportunityDossierManagement.Folder.NewOpportunityDossiers"}, this._lnkNewOpportunityDossiersPerspectiveBoxLink);
			}
		}
		#endregion
	}
}
