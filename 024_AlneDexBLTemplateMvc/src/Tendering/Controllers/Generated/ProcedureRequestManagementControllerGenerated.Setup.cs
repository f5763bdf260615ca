/*
 * Builds four folder links (Approved, Published, ReadyToOpen, Opened) for the procedure request
 * management view, each only once per controller instance. Each method creates an MVCViewLink with
 * a fixed label and stores it in its backing field. It then attaches an OnClick trigger that calls
 * this controller's Folder action by AJAX GET with the current perspective, init action, document
 * identifier and that folder's name. Finally it puts the link in ViewData under its Id and passes
 * it to GetServiceActionConfiguration with a folder-specific key. The methods share no state with
 * each other, so any order works, but Model must be set before each call because the trigger
 * arguments read it.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureRequestManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<ProcedureRequestManagementModel>
    {
        #region Setup

		/// <summary>
		/// Builds the Approved link. If the backing field is already set, the method does nothing,
		/// so repeat calls never add a second OnClick trigger or overwrite the ViewData entry.
		/// </summary>
		public virtual void InitializeApprovedPerspectiveBoxLinkElement()
		{
			if (this._lnkApprovedPerspectiveBoxLink == null)
			{
				// This one wrapper instance becomes HelpText, Title and Text, so the tooltip,
				// title and visible label always show the same string.
				var _valueWrapper0 = new StringValueWrapper("Approved");
 			    
				// The constructor takes a dotted key that differs from Id. The Id set next is also
				// the ViewData key used further down, so the two must be renamed together.
				MVCViewLink _lnkApprovedPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.ProcedureRequestManagement.lnkApprovedPerspectiveBoxLink");
                _lnkApprovedPerspectiveBoxLink.Controller = this;
                _lnkApprovedPerspectiveBoxLink.Id = "lnkApprovedPerspectiveBoxLink";
                _lnkApprovedPerspectiveBoxLink.HelpText = _valueWrapper0;
                _lnkApprovedPerspectiveBoxLink.Title = _valueWrapper0;
                _lnkApprovedPerspectiveBoxLink.Text = _valueWrapper0;
                // The delegate always yields false, so the link never opens a new window;
                // navigation is left to the AJAX trigger below.
                _lnkApprovedPerspectiveBoxLink.OpenInNewWindow = new DelegateValueWrapper<Boolean>(delegate {return false;});
                
                // The field is assigned before the remaining setup, so the later steps work on
                // this same object. If a later step throws, the field stays non-null and the next
                // call skips setup, leaving a link with no trigger.
                this._lnkApprovedPerspectiveBoxLink = _lnkApprovedPerspectiveBoxLink;
                

                // This runs only when the label is a format wrapper. Each format part becomes one
                // entry with an empty DataType and the part's value, or an empty string if it has
                // none. For example, parts "A" and an unset part give two entries with values "A"
                // and "".
                if (this._lnkApprovedPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    
                    var _customSentenceParts0 = new List<Object>();
                    
                    foreach (IValueWrapper<String> _valueWrapperPart0 in (this._lnkApprovedPerspectiveBoxLink.Text as StringFormatValueWrapper).Values)
                    {
                         _customSentenceParts0.Add(
                             new {
                                     DataType = String.Empty, // customSentenceParts data type unknown, so empty is given
                                     Value = _valueWrapperPart0.HasValue ? _valueWrapperPart0.Value : String.Empty
                                  }
                         );
                    }

                    // The entry list is serialized by the helper meant for HTML attributes and
                    // stored as data-sentencevalues on the rendered link.
                    this._lnkApprovedPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_customSentenceParts0);
                }

				#region OnClick trigger configuration
								
				// OnClick is the link's own trigger collection, so adding the trigger to this
				// reference attaches it to the link.
				MVCViewElementTriggerCollection _lnkApprovedPerspectiveBoxLink_OnClick_triggers0 = this._lnkApprovedPerspectiveBoxLink.OnClick;
				
				MVCViewElementCallActionTrigger _trigger1 = new MVCViewElementCallActionTrigger();
				 
				// Area, controller and action together route the click to the Folder action of
				// ProcedureRequestManagement within this controller's area.
				_trigger1.AreaName = AREA_NAME;
				_trigger1.ControllerName = "ProcedureRequestManagement";
				_trigger1.ActionName = "Folder";
				
				_trigger1.UseAjax = true;
				
				// BlockForm is set alongside UseAjax, so the form is held while the asynchronous
				// GET request is pending.
				_trigger1.BlockForm = true;
				
				_trigger1.Method = System.Web.Mvc.HttpVerbs.Get;
				
				// Perspective and init action are turned into strings here, so a click sends the
				// values the model had when the link was built, not later ones.
				// DocUniqueIdentifier is passed as the model's own object, and folderName is a
				// constant.
				_trigger1.Arguments = new MVCViewArgumentCollection(
					new MVCViewArgument[]
					{
						new MVCViewArgument{Name="perspective",Value=new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
						new MVCViewArgument{Name="initAction",Value=new StringValueWrapper(this.Model.InitAction.ToString())},
						new MVCViewArgument{Name="docUniqueIdentifier",Value=this.Model.DocUniqueIdentifier},
						new MVCViewArgument{Name="folderName", Value=new StringValueWrapper("Approved")}, //folder is static
					}
				);
				
				// Adding the trigger only once relies on the null guard at the top; calling this
				// block again on the same link would queue a second Folder request per click.
				_lnkApprovedPerspectiveBoxLink_OnClick_triggers0.Add(_trigger1);
				#endregion
				
				// Views look the element up by this key, which equals the link's Id.
				this.ViewData["lnkApprovedPerspectiveBoxLink"] = this._lnkApprovedPerspectiveBoxLink;
				
				// This is called last, with the link fully configured and already in ViewData. The
				// key's last segment repeats the folder name sent as folderName.
				this.GetServiceActionConfiguration(new String[]{"ProcedureRequestManagement.Folder.Approved"}, this._lnkApprovedPerspectiveBoxLink);
 			}
		}
		/// <summary>
		/// Same construction as the Approved link, with "Published" used as the label, the
		/// folderName argument and the last segment of the service action key.
		/// </summary>
		public virtual void InitializePublishedPerspectiveBoxLinkElement()
		{
			if (this._lnkPublishedPerspectiveBoxLink == null)
			{
				var _valueWrapper0 = new StringValueWrapper("Published");
 			    
				MVCViewLink _lnkPublishedPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.ProcedureRequestManagement.lnkPublishedPerspectiveBoxLink");
                _lnkPublishedPerspectiveBoxLink.Controller = this;
                _lnkPublishedPerspectiveBoxLink.Id = "lnkPublishedPerspectiveBoxLink";
                _lnkPublishedPerspectiveBoxLink.HelpText = _valueWrapper0;
                _lnkPublishedPerspectiveBoxLink.Title = _valueWrapper0;
                _lnkPublishedPerspectiveBoxLink.Text = _valueWrapper0;
                _lnkPublishedPerspectiveBoxLink.OpenInNewWindow = new DelegateValueWrapper<Boolean>(delegate {return false;});
                
                // As with the Approved link, the field is set before the trigger is added, so an
                // exception after this point leaves it built but untriggered.
                this._lnkPublishedPerspectiveBoxLink = _lnkPublishedPerspectiveBoxLink;
                

                if (this._lnkPublishedPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    
                    var _customSentenceParts0 = new List<Object>();
                    
                    foreach (IValueWrapper<String> _valueWrapperPart0 in (this._lnkPublishedPerspectiveBoxLink.Text as StringFormatValueWrapper).Values)
                    {
                         _customSentenceParts0.Add(
                             new {
                                     DataType = String.Empty, // customSentenceParts data type unknown, so empty is given
                                     Value = _valueWrapperPart0.HasValue ? _valueWrapperPart0.Value : String.Empty
                                  }
                         );
                    }

                    this._lnkPublishedPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_customSentenceParts0);
                }

				#region OnClick trigger configuration
								
				MVCViewElementTriggerCollection _lnkPublishedPerspectiveBoxLink_OnClick_triggers0 = this._lnkPublishedPerspectiveBoxLink.OnClick;
				
				MVCViewElementCallActionTrigger _trigger1 = new MVCViewElementCallActionTrigger();
				 
				_trigger1.AreaName = AREA_NAME;
				_trigger1.ControllerName = "ProcedureRequestManagement";
				_trigger1.ActionName = "Folder";
				
				_trigger1.UseAjax = true;
				
				_trigger1.BlockForm = true;
				
				_trigger1.Method = System.Web.Mvc.HttpVerbs.Get;
				
				_trigger1.Arguments = new MVCViewArgumentCollection(
					new MVCViewArgument[]
					{
						new MVCViewArgument{Name="perspective",Value=new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
						new MVCViewArgument{Name="initAction",Value=new StringValueWrapper(this.Model.InitAction.ToString())},
						new MVCViewArgument{Name="docUniqueIdentifier",Value=this.Model.DocUniqueIdentifier},
						new MVCViewArgument{Name="folderName", Value=new StringValueWrapper("Published")}, //folder is static
					}
				);
				
				_lnkPublishedPerspectiveBoxLink_OnClick_triggers0.Add(_trigger1);
				#endregion
				
				this.ViewData["lnkPublishedPerspectiveBoxLink"] = this._lnkPublishedPerspectiveBoxLink;
				
				// The key differs from the other links only in its folder segment, Published.
				this.GetServiceActionConfiguration(new String[]{"ProcedureRequestManagement.Folder.Published"}, this._lnkPublishedPerspectiveBoxLink);
 			}
		}
		/// <summary>
		/// Same construction again, but the label has spaces while the folder argument and service
		/// key do not. The label can change freely, but the folderName and the key's last segment
		/// are matched strings, like the other links' pairs.
		/// </summary>
		public virtual void InitializeReadyToOpenPerspectiveBoxLinkElement()
		{
			if (this._lnkReadyToOpenPerspectiveBoxLink == null)
			{
				// This text is only for display: it sets the help text, title and label, and is
				// never sent to the Folder action.
				var _valueWrapper0 = new StringValueWrapper("Ready To Open");
 			    
				MVCViewLink _lnkReadyToOpenPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.ProcedureRequestManagement.lnkReadyToOpenPerspectiveBoxLink");
                _lnkReadyToOpenPerspectiveBoxLink.Controller = this;
                _lnkReadyToOpenPerspectiveBoxLink.Id = "lnkReadyToOpenPerspectiveBoxLink";
                _lnkReadyToOpenPerspectiveBoxLink.HelpText = _valueWrapper0;
                _lnkReadyToOpenPerspectiveBoxLink.Title = _valueWrapper0;
                _lnkReadyToOpenPerspectiveBoxLink.Text = _valueWrapper0;
                _lnkReadyToOpenPerspectiveBoxLink.OpenInNewWindow = new DelegateValueWrapper<Boolean>(delegate {return false;});
                
                this._lnkReadyToOpenPerspectiveBoxLink = _lnkReadyToOpenPerspectiveBoxLink;
                

                if (this._lnkReadyToOpenPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    
                    var _customSentenceParts0 = new List<Object>();
                    
                    foreach (IValueWrapper<String> _valueWrapperPart0 in (this._lnkReadyToOpenPerspectiveBoxLink.Text as StringFormatValueWrapper).Values)
                    {
                         _customSentenceParts0.Add(
                             new {
                                     DataType = String.Empty, // customSentenceParts data type unknown, so empty is given
                                     Value = _valueWrapperPart0.HasValue ? _valueWrapperPart0.Value : String.Empty
                                  }
                         );
                    }

                    this._lnkReadyToOpenPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_customSentenceParts0);
                }

				#region OnClick trigger configuration
								
				MVCViewElementTriggerCollection _lnkReadyToOpenPerspectiveBoxLink_OnClick_triggers0 = this._lnkReadyToOpenPerspectiveBoxLink.OnClick;
				
				MVCViewElementCallActionTrigger _trigger1 = new MVCViewElementCallActionTrigger();
				 
				_trigger1.AreaName = AREA_NAME;
				_trigger1.ControllerName = "ProcedureRequestManagement";
				_trigger1.ActionName = "Folder";
				
				_trigger1.UseAjax = true;
				
				_trigger1.BlockForm = true;
				
				_trigger1.Method = System.Web.Mvc.HttpVerbs.Get;
				
				_trigger1.Arguments = new MVCViewArgumentCollection(
					new MVCViewArgument[]
					{
						new MVCViewArgument{Name="perspective",Value=new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
						new MVCViewArgument{Name="initAction",Value=new StringValueWrapper(this.Model.InitAction.ToString())},
						new MVCViewArgument{Name="docUniqueIdentifier",Value=this.Model.DocUniqueIdentifier},
						new MVCViewArgument{Name="folderName", Value=new StringValueWrapper("ReadyToOpen")}, //folder is static
					}
				);
				
				_lnkReadyToOpenPerspectiveBoxLink_OnClick_triggers0.Add(_trigger1);
				#endregion
				
				this.ViewData["lnkReadyToOpenPerspectiveBoxLink"] = this._lnkReadyToOpenPerspectiveBoxLink;
				
				// The key uses the compact folder name, matching the argument above rather than
				// the label.
				this.GetServiceActionConfiguration(new String[]{"ProcedureRequestManagement.Folder.ReadyToOpen"}, this._lnkReadyToOpenPerspectiveBoxLink);
 			}
		}
		/// <summary>
		/// Builds the Opened link in the same order as the others. Its label, folderName argument
		/// and key segment are all "Opened", so no mapping between them is needed.
		/// </summary>
		public virtual void InitializeOpenedPerspectiveBoxLinkElement()
		{
			if (this._lnkOpenedPerspectiveBoxLink == null)
			{
				var _valueWrapper0 = new StringValueWrapper("Opened");
 			    
				MVCViewLink _lnkOpenedPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.ProcedureRequestManagement.lnkOpenedPerspectiveBoxLink");
                _lnkOpenedPerspectiveBoxLink.Controller = this;
                _lnkOpenedPerspectiveBoxLink.Id = "lnkOpenedPerspectiveBoxLink";
                _lnkOpenedPerspectiveBoxLink.HelpText = _valueWrapper0;
                _lnkOpenedPerspectiveBoxLink.Title = _valueWrapper0;
                _lnkOpenedPerspectiveBoxLink.Text = _valueWrapper0;
                _lnkOpenedPerspectiveBoxLink.OpenInNewWindow = new DelegateValueWrapper<Boolean>(delegate {return false;});
                
                this._lnkOpenedPerspectiveBoxLink = _lnkOpenedPerspectiveBoxLink;
                

                if (this._lnkOpenedPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    
                    var _customSentenceParts0 = new List<Object>();
                    
                    foreach (IValueWrapper<String> _valueWrapperPart0 in (this._lnkOpenedPerspectiveBoxLink.Text as StringFormatValueWrapper).Values)
                    {
                         _customSentenceParts0.Add(
                             new {
                                     DataType = String.Empty, // customSentenceParts data type unknown, so empty is given
                                     Value = _valueWrapperPart0.HasValue ? _valueWrapperPart0.Value : String.Empty
                                  }
                         );
                    }

                    // The serialized parts go on this link's own attributes, so each of the four
                    // links carries its own data-sentencevalues value.
                    this._lnkOpenedPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_customSentenceParts0);
                }

				#region OnClick trigger configuration
								
				MVCViewElementTriggerCollection _lnkOpenedPerspectiveBoxLink_OnClick_triggers0 = this._lnkOpenedPerspectiveBoxLink.OnClick;
				
				MVCViewElementCallActionTrigger _trigger1 = new MVCViewElementCallActionTrigger();
				 
				_trigger1.AreaName = AREA_NAME;
				_trigger1.ControllerName = "ProcedureRequestManagement";
				_trigger1.ActionName = "Folder";
				
				_trigger1.UseAjax = true;
				
				_trigger1.BlockForm = true;
				
				_trigger1.Method = System.Web.Mvc.HttpVerbs.Get;
				
				// As in the other links, perspective and init action are captured as strings when
				// the link is created, so a later change to the model is not seen by this trigger.
				_trigger1.Arguments = new MVCViewArgumentCollection(
					new MVCViewArgument[]
					{
						new MVCViewArgument{Name="perspective",Value=new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
						new MVCViewArgument{Name="initAction",Value=new StringValueWrapper(this.Model.InitAction.ToString())},
						new MVCViewArgument{Name="docUniqueIdentifier",Value=this.Model.DocUniqueIdentifier},
						new MVCViewArgument{Name="folderName", Value=new StringValueWrapper("Opened")}, //folder is static
					}
				);
				
				_lnkOpenedPerspectiveBoxLink_OnClick_triggers0.Add(_trigger1);
				#endregion
				
				// Registered under its Id like the other three, so the view can render all four
				// links independently of one another.
				this.ViewData["lnkOpenedPerspectiveBoxLink"] = this._lnkOpenedPerspectiveBoxLink;
				
				// The final step, as for the other links: the finished link is passed with its own
				// Folder.Opened key.
				this.GetServiceActionConfiguration(new String[]{"ProcedureRequestManagement.Folder.Opened"}, this._lnkOpenedPerspectiveBoxLink);
 			}
		}
		#endregion
    }
}
