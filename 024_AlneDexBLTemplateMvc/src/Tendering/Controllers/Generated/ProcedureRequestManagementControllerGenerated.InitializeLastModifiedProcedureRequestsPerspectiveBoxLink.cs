/*
 * Creates four folder links for the procedure request page. Each one is built on first call,
 * cached in a backing field and published in ViewData. All four methods run the same steps in the
 * same order. They build an MVCViewLink whose text, title and help text share one wrapper, and add
 * a sentence-values attribute only when that text is a format wrapper. They then attach an Ajax
 * GET trigger to the Folder action and hand a folder-specific key to
 * GetServiceActionConfiguration. The four methods differ only in label, element id and folder
 * name, and each reads base.Model while it runs, so the model must already be set.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Contains definitions for elements defined in the ‘Tendering/BusinessLine/ProcedureRequestManagement/ProcedureRequestManagementConfiguration.xml’.
    /// <br/>
    /// You should not change the methods defined in this file, it will be overridden the next time the template is applied. 
    /// </summary>
	public abstract partial class ProcedureRequestManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureRequestManagementModel>
	{
		/// <summary>
		/// Parameter Name: ‘lnkLastModifiedProcedureRequestsPerspectiveBoxLink’<br />
		/// Business Unit: ‘Tendering’<br />
		/// Business Line: ‘ProcedureRequestManagement’<br />
		/// Description: ‘Last Modified Requests’ Link <br />
		/// Group: ‘Page View’<br />
		/// Label: ‘Last Modified Requests’<br />
		/// Accessibility: Public<br />
		/// Visibility: Folder > LastModifiedProcedureRequests,All > AllProcedureRequests,InEdition > InEdition,UnderApproval > UnderApproval
		/// </summary>
		public virtual void InitializeLastModifiedProcedureRequestsPerspectiveBoxLinkElement()
		{
		    // Because the field is checked for null, a repeat call returns at once, so the click
		    // trigger is never added twice and the ViewData entry and service configuration are
		    // done only once per controller instance.
		    if (this._lnkLastModifiedProcedureRequestsPerspectiveBoxLink == null)
		    {			
		        // One wrapper instance backs HelpText, Title and Text, so all three show the same
		        // "Last Modified Requests" string.
		        var helpText = new StringValueWrapper("Last Modified Requests");		
		
		        // The Id given here matches the ViewData key set further down, so a view can find
		        // the link under the same name it renders as.
		        this._lnkLastModifiedProcedureRequestsPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.ProcedureRequestManagement.lnkLastModifiedProcedureRequestsPerspectiveBoxLink")
		        {
		            Controller= this,
		            Id="lnkLastModifiedProcedureRequestsPerspectiveBoxLink",
					
		            HelpText= helpText,
		            Title= helpText,
		            Text = helpText,
		            OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
		        };
		
		        // This block runs only when the link text is a format wrapper. It then records one
		        // entry per format value so those values travel with the element.
		        if (this._lnkLastModifiedProcedureRequestsPerspectiveBoxLink.Text is StringFormatValueWrapper)
			    {
			        // The list is typed dynamic so that anonymous objects can be added and
			        // serialized.
			        var sentenceValues = new List<dynamic>();
                    var stringFormat = this._lnkLastModifiedProcedureRequestsPerspectiveBoxLink.Text as StringFormatValueWrapper;
			        // Each value gives one entry with value set to empty and dvalue set to its own
			        // text, or empty when it has none. For example, values ("3", none) serialize
			        // as [{value:"",dvalue:"3"},{value:"",dvalue:""}].
			        foreach (var value in stringFormat.Values)
                        sentenceValues.Add(new { value = string.Empty, dvalue = value.HasValue ? value.Value : string.Empty });

                    // The list is serialized in a form meant for an HTML attribute, because it is
                    // stored as a string attribute on the link.
                    this._lnkLastModifiedProcedureRequestsPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			    }	
		
		        // Clicking the link calls the Folder action of ProcedureRequestManagement in the
		        // controller's area, by Ajax and with GET. BlockForm is set for the duration of
		        // the call.
		        this._lnkLastModifiedProcedureRequestsPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger()
		        {
		             AreaName = AREA_NAME
					,ControllerName= "ProcedureRequestManagement"
					,ActionName= "Folder"
		             ,UseAjax = true
		             ,BlockForm = true
		             ,Method = HttpVerbs.Get 
		             ,Arguments=new MVCViewArgumentCollection
		             {
							
							new MVCViewArgument()
							{
								// perspective and initAction are turned into fixed strings here,
								// when the link is built. Since the link is cached, later changes
								// to the model's perspective or init action do not reach this
								// trigger.
								Name="perspective",
								Value=new StringValueWrapper(base.Model.CurrentPerspective.ToString())
							},
							new MVCViewArgument()
							{
								Name="initAction",
								Value=new StringValueWrapper(base.Model.InitAction.ToString())
							},
							new MVCViewArgument()
							{
								Name="docUniqueIdentifier",
								Value=base.Model.DocUniqueIdentifier
							},
							new MVCViewArgument()
							{
								Name="folderName",
								Value=new StringValueWrapper("LastModifiedProcedureRequests")
							}

    
		            }
		        });
		        
		        // The built link is published under its id so the view can render it after this
		        // method has run.
		        ViewData[ "lnkLastModifiedProcedureRequestsPerspectiveBoxLink" ] = this._lnkLastModifiedProcedureRequestsPerspectiveBoxLink;

		        // The key follows the pattern controller.action.folder, here with the folder name
		        // LastModifiedProcedureRequests, and it is passed together with the link itself.
		        this.GetServiceActionConfiguration(new List<string>() { "ProcedureRequestManagement.Folder.LastModifiedProcedureRequests" }, this._lnkLastModifiedProcedureRequestsPerspectiveBoxLink);
		    }
		}
		
		
		
		
		/// <summary>
		/// Parameter Name: ‘lnkAllProcedureRequestsPerspectiveBoxLink’<br />
		/// Business Unit: ‘Tendering’<br />
		/// Business Line: ‘ProcedureRequestManagement’<br />
		/// Description: ‘All Requests’ Link <br />
		/// Group: ‘Page View’<br />
		/// Label: ‘All Requests’<br />
		/// Accessibility: Public<br />
		/// Visibility: Folder > LastModifiedProcedureRequests,All > AllProcedureRequests,InEdition > InEdition,UnderApproval > UnderApproval
		/// </summary>
		public virtual void InitializeAllProcedureRequestsPerspectiveBoxLinkElement()
		{
		    // This uses the same build-once guard as the first link, with its own backing field,
		    // so each of the four links is created on its own schedule.
		    if (this._lnkAllProcedureRequestsPerspectiveBoxLink == null)
		    {			
		        // This label, "All Requests", becomes the text, title and help text of the link.
		        var helpText = new StringValueWrapper("All Requests");		
		
		        this._lnkAllProcedureRequestsPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.ProcedureRequestManagement.lnkAllProcedureRequestsPerspectiveBoxLink")
		        {
		            Controller= this,
		            Id="lnkAllProcedureRequestsPerspectiveBoxLink",
					
		            HelpText= helpText,
		            Title= helpText,
		            Text = helpText,
		            OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
		        };
		
		        // This is the same format-wrapper check as above, applied to this link's text
		        // only.
		        if (this._lnkAllProcedureRequestsPerspectiveBoxLink.Text is StringFormatValueWrapper)
			    {
			        // Entries are built only from the format's values, so a format with no values
			        // yields an empty JSON list in the attribute.
			        var sentenceValues = new List<dynamic>();
                    var stringFormat = this._lnkAllProcedureRequestsPerspectiveBoxLink.Text as StringFormatValueWrapper;
			        foreach (var value in stringFormat.Values)
                        sentenceValues.Add(new { value = string.Empty, dvalue = value.HasValue ? value.Value : string.Empty });

                    // This attribute is set only inside the branch. Plain text leaves the link
                    // without data-sentencevalues.
                    this._lnkAllProcedureRequestsPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			    }	
		
		        // The trigger targets the same Folder action as the other links. Only the
		        // folderName argument below, AllProcedureRequests, tells the four links apart on
		        // the server side.
		        this._lnkAllProcedureRequestsPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger()
		        {
		             AreaName = AREA_NAME
					,ControllerName= "ProcedureRequestManagement"
					,ActionName= "Folder"
		             ,UseAjax = true
		             ,BlockForm = true
		             ,Method = HttpVerbs.Get 
		             ,Arguments=new MVCViewArgumentCollection
		             {
							
							new MVCViewArgument()
							{
								// The four arguments are sent by name with the GET request, so the
								// Folder action receives perspective, initAction,
								// docUniqueIdentifier and folderName.
								Name="perspective",
								Value=new StringValueWrapper(base.Model.CurrentPerspective.ToString())
							},
							new MVCViewArgument()
							{
								Name="initAction",
								Value=new StringValueWrapper(base.Model.InitAction.ToString())
							},
							new MVCViewArgument()
							{
								Name="docUniqueIdentifier",
								Value=base.Model.DocUniqueIdentifier
							},
							new MVCViewArgument()
							{
								Name="folderName",
								Value=new StringValueWrapper("AllProcedureRequests")
							}

    
		            }
		        });
		        
		        // The key must stay equal to the Id given to the link when it was built.
		        ViewData[ "lnkAllProcedureRequestsPerspectiveBoxLink" ] = this._lnkAllProcedureRequestsPerspectiveBoxLink;

		        // This folder's key is ProcedureRequestManagement.Folder.AllProcedureRequests,
		        // matching the folderName argument sent on click.
		        this.GetServiceActionConfiguration(new List<string>() { "ProcedureRequestManagement.Folder.AllProcedureRequests" }, this._lnkAllProcedureRequestsPerspectiveBoxLink);
		    }
		}
		
		
		
		
		/// <summary>
		/// Parameter Name: ‘lnkInEditionPerspectiveBoxLink’<br />
		/// Business Unit: ‘Tendering’<br />
		/// Business Line: ‘ProcedureRequestManagement’<br />
		/// Description: ‘In Edition’ Link <br />
		/// Group: ‘Page View’<br />
		/// Label: ‘In Edition’<br />
		/// Accessibility: Public<br />
		/// Visibility: Folder > LastModifiedProcedureRequests,All > AllProcedureRequests,InEdition > InEdition,UnderApproval > UnderApproval
		/// </summary>
		public virtual void InitializeInEditionPerspectiveBoxLinkElement()
		{
		    // The guard keeps the In Edition link, its trigger and its ViewData entry from being
		    // built more than once.
		    if (this._lnkInEditionPerspectiveBoxLink == null)
		    {			
		        // The "In Edition" label is shared by the link's text, title and help text.
		        var helpText = new StringValueWrapper("In Edition");		
		
		        // The dotted name passed to the constructor follows the same pattern for all four
		        // links, with only the final id changing.
		        this._lnkInEditionPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.ProcedureRequestManagement.lnkInEditionPerspectiveBoxLink")
		        {
		            Controller= this,
		            Id="lnkInEditionPerspectiveBoxLink",
					
		            HelpText= helpText,
		            Title= helpText,
		            Text = helpText,
		            OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
		        };
		
		        // The In Edition text is checked for a format wrapper like the others before any
		        // sentence values are written.
		        if (this._lnkInEditionPerspectiveBoxLink.Text is StringFormatValueWrapper)
			    {
			        var sentenceValues = new List<dynamic>();
                    var stringFormat = this._lnkInEditionPerspectiveBoxLink.Text as StringFormatValueWrapper;
			        foreach (var value in stringFormat.Values)
                        sentenceValues.Add(new { value = string.Empty, dvalue = value.HasValue ? value.Value : string.Empty });

                    this._lnkInEditionPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			    }	
		
		        // On click, the page asks Folder for the InEdition folder. The other argument
		        // values are the same as in the sibling links.
		        this._lnkInEditionPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger()
		        {
		             AreaName = AREA_NAME
					,ControllerName= "ProcedureRequestManagement"
					,ActionName= "Folder"
		             ,UseAjax = true
		             ,BlockForm = true
		             ,Method = HttpVerbs.Get 
		             ,Arguments=new MVCViewArgumentCollection
		             {
							
							new MVCViewArgument()
							{
								// docUniqueIdentifier passes the model's value as it stands,
								// unlike perspective and initAction, which are converted to
								// strings first.
								Name="perspective",
								Value=new StringValueWrapper(base.Model.CurrentPerspective.ToString())
							},
							new MVCViewArgument()
							{
								Name="initAction",
								Value=new StringValueWrapper(base.Model.InitAction.ToString())
							},
							new MVCViewArgument()
							{
								Name="docUniqueIdentifier",
								Value=base.Model.DocUniqueIdentifier
							},
							new MVCViewArgument()
							{
								Name="folderName",
								Value=new StringValueWrapper("InEdition")
							}

    
		            }
		        });
		        
		        // The link is stored in ViewData only after its trigger is attached, so what the
		        // view receives already has its click behaviour.
		        ViewData[ "lnkInEditionPerspectiveBoxLink" ] = this._lnkInEditionPerspectiveBoxLink;

		        // This folder's service key ends in InEdition, the same name used for folderName.
		        this.GetServiceActionConfiguration(new List<string>() { "ProcedureRequestManagement.Folder.InEdition" }, this._lnkInEditionPerspectiveBoxLink);
		    }
		}
		
		
		
		
		/// <summary>
		/// Parameter Name: ‘lnkUnderApprovalPerspectiveBoxLink’<br />
		/// Business Unit: ‘Tendering’<br />
		/// Business Line: ‘ProcedureRequestManagement’<br />
		/// Description: ‘Under Approval’ Link <br />
		/// Group: ‘Page View’<br />
		/// Label: ‘Under Approval’<br />
		/// Accessibility: Public<br />
		/// Visibility: Folder > LastModifiedProcedureRequests,All > AllProcedureRequests,InEdition > InEdition,UnderApproval > UnderApproval
		/// </summary>
		public virtual void InitializeUnderApprovalPerspectiveBoxLinkElement()
		{
		    // This is the last of the four guarded builders and works the same way for the Under
		    // Approval folder.
		    if (this._lnkUnderApprovalPerspectiveBoxLink == null)
		    {			
		        // "Under Approval" is both the visible label and the tooltip text.
		        var helpText = new StringValueWrapper("Under Approval");		
		
		        this._lnkUnderApprovalPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.ProcedureRequestManagement.lnkUnderApprovalPerspectiveBoxLink")
		        {
		            Controller= this,
		            Id="lnkUnderApprovalPerspectiveBoxLink",
					
		            HelpText= helpText,
		            Title= helpText,
		            Text = helpText,
		            OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
		        };
		
		        // This is the format-wrapper branch for the Under Approval link's text.
		        if (this._lnkUnderApprovalPerspectiveBoxLink.Text is StringFormatValueWrapper)
			    {
			        var sentenceValues = new List<dynamic>();
                    var stringFormat = this._lnkUnderApprovalPerspectiveBoxLink.Text as StringFormatValueWrapper;
			        foreach (var value in stringFormat.Values)
                        sentenceValues.Add(new { value = string.Empty, dvalue = value.HasValue ? value.Value : string.Empty });

                    this._lnkUnderApprovalPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			    }	
		
		        // The trigger sends folderName UnderApproval to the Folder action using GET over
		        // Ajax.
		        this._lnkUnderApprovalPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger()
		        {
		             AreaName = AREA_NAME
					,ControllerName= "ProcedureRequestManagement"
					,ActionName= "Folder"
		             ,UseAjax = true
		             ,BlockForm = true
		             ,Method = HttpVerbs.Get 
		             ,Arguments=new MVCViewArgumentCollection
		             {
							
							new MVCViewArgument()
							{
								// The perspective value comes from the model's current perspective
								// when this method runs, not when the link is clicked.
								Name="perspective",
								Value=new StringValueWrapper(base.Model.CurrentPerspective.ToString())
							},
							new MVCViewArgument()
							{
								Name="initAction",
								Value=new StringValueWrapper(base.Model.InitAction.ToString())
							},
							new MVCViewArgument()
							{
								Name="docUniqueIdentifier",
								Value=base.Model.DocUniqueIdentifier
							},
							new MVCViewArgument()
							{
								Name="folderName",
								Value=new StringValueWrapper("UnderApproval")
							}

    
		            }
		        });
		        
		        // The link is exposed to the view under lnkUnderApprovalPerspectiveBoxLink.
		        ViewData[ "lnkUnderApprovalPerspectiveBoxLink" ] = this._lnkUnderApprovalPerspectiveBoxLink;

		        // The service key ProcedureRequestManagement.Folder.UnderApproval is the last
		        // step, after the link is complete and stored in ViewData.
		        this.GetServiceActionConfiguration(new List<string>() { "ProcedureRequestManagement.Folder.UnderApproval" }, this._lnkUnderApprovalPerspectiveBoxLink);
		    }
		}
		
		
		
	}
}
