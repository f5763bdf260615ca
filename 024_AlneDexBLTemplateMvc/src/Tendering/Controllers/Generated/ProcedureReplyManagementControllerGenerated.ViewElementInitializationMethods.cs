/*
 * Builds four links, labelled Delivered, Open, Canceled and Ready To Submit, and each one calls
 * the Folder action of the ProcedureReplyManagement controller in the controller's area with an
 * Ajax GET when clicked. Each Initialize…Element method creates its link only while the backing
 * field is null. It then adds one call-action trigger to the link's OnClick collection, stores the
 * link in ViewData under its Id, and passes it to GetServiceActionConfiguration with a key that
 * ends in the folder name. All four requests carry the same perspective, init action and document
 * identifier, read from Model, plus a fixed folderName, which is the only argument that differs
 * between them. These arguments are read when the link is built, so Model must be populated before
 * any of these methods runs.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.EntitiesBase;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using System.Collections.Generic;
using Fenlalio.CommonLibrary.EntitiesBase;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.InputElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.OutputElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// ProcedureReplyManagement Controller base class
    /// Contains generated methods with default logic for actions defined
    /// </summary>
    
    public abstract partial class ProcedureReplyManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementModel>
    {
    	#region ViewElement initialization methods
    
    	/// <summary>
    	/// Initializes the viewElement with the default values
    	/// </summary>
    	
    	public virtual void InitializeDeliveredProcedureRepliesPerspectiveBoxLinkElement()
    	{
    		// Everything, including the ViewData registration and the service configuration call,
    		// sits inside this null check. A second call on the same controller instance therefore
    		// leaves the existing link, its trigger and its ViewData entry unchanged. To rebuild
    		// the link, the field must first be set back to null.
    		if(_lnkDeliveredProcedureRepliesPerspectiveBoxLink == null)
    		{
    			// HelpText, Title and Text below share this one wrapper instance, so the tooltip,
    			// the title and the visible label all read "Delivered".
    			var helpText = new StringValueWrapper("Delivered");
    			
    			// The dotted name passed to the constructor differs from Id, which holds only the
    			// last segment; that Id string is reused as the ViewData key further down.
    			_lnkDeliveredProcedureRepliesPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.ProcedureReplyManagement.lnkDeliveredProcedureRepliesPerspectiveBoxLink")
    			{
    				Controller = this,
    				Id = "lnkDeliveredProcedureRepliesPerspectiveBoxLink",
    				HelpText = helpText,
    				Title = helpText,
    				Text = helpText,
    								
    				
    				OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
    					{
    						// The wrapper holds a delegate, so the value is produced each time it
    						// is read, and here it is always false. The link is therefore
    						// configured not to open in a new window.
    						return false;
    					}
    					),
    					
    
    				};
    				// Text was just set to a StringValueWrapper, so this branch runs only if that
    				// wrapper is also a StringFormatValueWrapper. In that case each of its format
    				// values becomes an entry in the data-sentencevalues attribute.
    				if(_lnkDeliveredProcedureRepliesPerspectiveBoxLink.Text is StringFormatValueWrapper)
    				{
    					List<object> sentenceValues = new List<object>();
    					var format = (_lnkDeliveredProcedureRepliesPerspectiveBoxLink.Text as StringFormatValueWrapper);
    					foreach(var value in format.Values)
    					{
    						// Each entry pairs an empty replacableText with the value, or with an
    						// empty string when the value is unset. For example, the values "3"
    						// and one unset value produce [{replacableText:"", value:"3"},
    						// {replacableText:"", value:""}].
    						sentenceValues.Add(new
    						{
    							replacableText = string.Empty,
    							value = value.HasValue ? value.Value : string.Empty
    						});
    					}
    					// The list is serialized once, at build time, so later changes to the
    					// format values do not update this attribute.
    					_lnkDeliveredProcedureRepliesPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
    				}
    				MVCViewElementTriggerCollection _MVCViewElement_OnClick_lnkDeliveredProcedureRepliesPerspectiveBoxLink = _lnkDeliveredProcedureRepliesPerspectiveBoxLink.OnClick;		
    						// This method creates a single trigger, and it targets the Folder
    						// action of the ProcedureReplyManagement controller within AREA_NAME.
    						MVCViewElementCallActionTrigger _lnkDeliveredProcedureRepliesPerspectiveBoxLinkifAction_0 = new MVCViewElementCallActionTrigger();
    						
    						_lnkDeliveredProcedureRepliesPerspectiveBoxLinkifAction_0.AreaName = AREA_NAME;
    						_lnkDeliveredProcedureRepliesPerspectiveBoxLinkifAction_0.ControllerName = "ProcedureReplyManagement";
    						_lnkDeliveredProcedureRepliesPerspectiveBoxLinkifAction_0.ActionName = "Folder";
    						
    						
    						
    						// UseAjax and BlockForm are both switched on, and together with Method
    						// below the trigger is an Ajax call made with the GET verb.
    						_lnkDeliveredProcedureRepliesPerspectiveBoxLinkifAction_0.UseAjax = true;
    						
    						_lnkDeliveredProcedureRepliesPerspectiveBoxLinkifAction_0.BlockForm = true;
    						
    						_lnkDeliveredProcedureRepliesPerspectiveBoxLinkifAction_0.Method = HttpVerbs.Get;
    						
    						
    						// The arguments are evaluated here, once. Perspective and initAction
    						// are converted to strings now, so later changes to Model do not reach
    						// this link while the field stays non-null. A null Model makes these
    						// lines throw a NullReferenceException, and DocUniqueIdentifier is
    						// assigned as it stands, with no conversion.
    						_lnkDeliveredProcedureRepliesPerspectiveBoxLinkifAction_0.Arguments = new MVCViewArgumentCollection(
    			                			new MVCViewArgument[] { 
    			                				new MVCViewArgument()
    			           			     {  
    			           			         // These four argument names and their order are the
    			           			         // same in all four methods; only the folderName value
    			           			         // changes, and here it is
    			           			         // "DeliveredProcedureReplies".
    			           			         Name = "perspective",		         		
    			           			     	Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
    			           			     }
    			           			     ,
    			                				new MVCViewArgument()
    			           			     {  
    			           			         Name = "initAction",		         		
    			           			     	Value = new StringValueWrapper(Model.InitAction.ToString())
    			           			     }
    			           			     ,
    			                				new MVCViewArgument()
    			           			     {  
    			           			         Name = "docUniqueIdentifier",		         		
    			           			     	Value = Model.DocUniqueIdentifier
    			           			     }
    			           			     ,
    			                				new MVCViewArgument()
    			           			     {  
    			           			         Name = "folderName",		         		
    			           			     	Value = new StringValueWrapper("DeliveredProcedureReplies")
    			           			     }
    			           			     
    			                			}
    			                		);
    						
    		                  	// The trigger is added to the collection read from OnClick above,
    		                  	// after all its properties have been set.
    		                  	_MVCViewElement_OnClick_lnkDeliveredProcedureRepliesPerspectiveBoxLink.Add(_lnkDeliveredProcedureRepliesPerspectiveBoxLinkifAction_0);
    		// The key equals the link's Id, so a view finds the link under
    		// "lnkDeliveredProcedureRepliesPerspectiveBoxLink".
    		ViewData["lnkDeliveredProcedureRepliesPerspectiveBoxLink"] = _lnkDeliveredProcedureRepliesPerspectiveBoxLink;
    								// The key is "ProcedureReplyManagement.Folder." followed by
    								// the folder name sent as folderName. The call runs last,
    								// after the link is fully configured and already stored in
    								// ViewData.
    								GetServiceActionConfiguration(new[]
    								{
    									"ProcedureReplyManagement.Folder.DeliveredProcedureReplies"
    								}, _lnkDeliveredProcedureRepliesPerspectiveBoxLink);
    							}
    			}
    
    			#endregion
    
    	#region ViewElement initialization methods
    
    	/// <summary>
    	/// Initializes the viewElement with the default values
    	/// </summary>
    	
    	public virtual void InitializeOpenProcedureRepliesPerspectiveBoxLinkElement()
    	{
    		// This is the same guarded construction as the Delivered link: if the field is already
    		// set, the method does nothing at all.
    		if(_lnkOpenProcedureRepliesPerspectiveBoxLink == null)
    		{
    			// One shared wrapper supplies "Open" as the help text, the title and the visible
    			// label.
    			var helpText = new StringValueWrapper("Open");
    			
    			_lnkOpenProcedureRepliesPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.ProcedureReplyManagement.lnkOpenProcedureRepliesPerspectiveBoxLink")
    			{
    				Controller = this,
    				Id = "lnkOpenProcedureRepliesPerspectiveBoxLink",
    				HelpText = helpText,
    				Title = helpText,
    				Text = helpText,
    								
    				
    				OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
    					{
    						// The delegate always returns false, as for the other links, so this
    						// link is also set not to open in a new window.
    						return false;
    					}
    					),
    					
    
    				};
    				// This branch runs only when Text is a StringFormatValueWrapper, and it builds
    				// one entry per format value, with an empty string for unset values.
    				if(_lnkOpenProcedureRepliesPerspectiveBoxLink.Text is StringFormatValueWrapper)
    				{
    					List<object> sentenceValues = new List<object>();
    					var format = (_lnkOpenProcedureRepliesPerspectiveBoxLink.Text as StringFormatValueWrapper);
    					foreach(var value in format.Values)
    					{
    						sentenceValues.Add(new
    						{
    							replacableText = string.Empty,
    							value = value.HasValue ? value.Value : string.Empty
    						});
    					}
    					_lnkOpenProcedureRepliesPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
    				}
    				MVCViewElementTriggerCollection _MVCViewElement_OnClick_lnkOpenProcedureRepliesPerspectiveBoxLink = _lnkOpenProcedureRepliesPerspectiveBoxLink.OnClick;		
    						// The single trigger has the same area, controller, action, Ajax,
    						// BlockForm and GET settings as the Delivered link.
    						MVCViewElementCallActionTrigger _lnkOpenProcedureRepliesPerspectiveBoxLinkifAction_0 = new MVCViewElementCallActionTrigger();
    						
    						_lnkOpenProcedureRepliesPerspectiveBoxLinkifAction_0.AreaName = AREA_NAME;
    						_lnkOpenProcedureRepliesPerspectiveBoxLinkifAction_0.ControllerName = "ProcedureReplyManagement";
    						_lnkOpenProcedureRepliesPerspectiveBoxLinkifAction_0.ActionName = "Folder";
    						
    						
    						
    						_lnkOpenProcedureRepliesPerspectiveBoxLinkifAction_0.UseAjax = true;
    						
    						_lnkOpenProcedureRepliesPerspectiveBoxLinkifAction_0.BlockForm = true;
    						
    						_lnkOpenProcedureRepliesPerspectiveBoxLinkifAction_0.Method = HttpVerbs.Get;
    						
    						
    						// The arguments are captured from Model at this point, exactly as for
    						// the Delivered link; the only difference is folderName
    						// "OpenProcedureReplies".
    						_lnkOpenProcedureRepliesPerspectiveBoxLinkifAction_0.Arguments = new MVCViewArgumentCollection(
    			                			new MVCViewArgument[] { 
    			                				new MVCViewArgument()
    			           			     {  
    			           			         Name = "perspective",		         		
    			           			     	Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
    			           			     }
    			           			     ,
    			                				new MVCViewArgument()
    			           			     {  
    			           			         Name = "initAction",		         		
    			           			     	Value = new StringValueWrapper(Model.InitAction.ToString())
    			           			     }
    			           			     ,
    			                				new MVCViewArgument()
    			           			     {  
    			           			         Name = "docUniqueIdentifier",		         		
    			           			     	Value = Model.DocUniqueIdentifier
    			           			     }
    			           			     ,
    			                				new MVCViewArgument()
    			           			     {  
    			           			         Name = "folderName",		         		
    			           			     	Value = new StringValueWrapper("OpenProcedureReplies")
    			           			     }
    			           			     
    			                			}
    			                		);
    						
    		                  	// This appends the one trigger to the link's OnClick collection.
    		                  	_MVCViewElement_OnClick_lnkOpenProcedureRepliesPerspectiveBoxLink.Add(_lnkOpenProcedureRepliesPerspectiveBoxLinkifAction_0);
    		// The ViewData key "lnkOpenProcedureRepliesPerspectiveBoxLink" matches the Id set on
    		// the link.
    		ViewData["lnkOpenProcedureRepliesPerspectiveBoxLink"] = _lnkOpenProcedureRepliesPerspectiveBoxLink;
    								// The configuration key ends in "OpenProcedureReplies", the
    								// same text as the folderName argument.
    								GetServiceActionConfiguration(new[]
    								{
    									"ProcedureReplyManagement.Folder.OpenProcedureReplies"
    								}, _lnkOpenProcedureRepliesPerspectiveBoxLink);
    							}
    			}
    
    			#endregion
    
    	#region ViewElement initialization methods
    
    	/// <summary>
    	/// Initializes the viewElement with the default values
    	/// </summary>
    	
    	public virtual void InitializeCanceledProcedureRepliesPerspectiveBoxLinkElement()
    	{
    		// Repeat calls are skipped once the field holds a link, so the Canceled link is built
    		// at most once per controller instance.
    		if(_lnkCanceledProcedureRepliesPerspectiveBoxLink == null)
    		{
    			// "Canceled" serves as the help text, the title and the label through one shared
    			// wrapper.
    			var helpText = new StringValueWrapper("Canceled");
    			
    			_lnkCanceledProcedureRepliesPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.ProcedureReplyManagement.lnkCanceledProcedureRepliesPerspectiveBoxLink")
    			{
    				Controller = this,
    				Id = "lnkCanceledProcedureRepliesPerspectiveBoxLink",
    				HelpText = helpText,
    				Title = helpText,
    				Text = helpText,
    								
    				
    				OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
    					{
    						return false;
    					}
    					),
    					
    
    				};
    				// Format values become sentence-value entries only if Text is a
    				// StringFormatValueWrapper; otherwise no data-sentencevalues attribute is set.
    				if(_lnkCanceledProcedureRepliesPerspectiveBoxLink.Text is StringFormatValueWrapper)
    				{
    					List<object> sentenceValues = new List<object>();
    					var format = (_lnkCanceledProcedureRepliesPerspectiveBoxLink.Text as StringFormatValueWrapper);
    					foreach(var value in format.Values)
    					{
    						sentenceValues.Add(new
    						{
    							replacableText = string.Empty,
    							value = value.HasValue ? value.Value : string.Empty
    						});
    					}
    					_lnkCanceledProcedureRepliesPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
    				}
    				MVCViewElementTriggerCollection _MVCViewElement_OnClick_lnkCanceledProcedureRepliesPerspectiveBoxLink = _lnkCanceledProcedureRepliesPerspectiveBoxLink.OnClick;		
    						// As in the other methods, one call-action trigger aimed at Folder is
    						// prepared and configured before it is attached.
    						MVCViewElementCallActionTrigger _lnkCanceledProcedureRepliesPerspectiveBoxLinkifAction_0 = new MVCViewElementCallActionTrigger();
    						
    						_lnkCanceledProcedureRepliesPerspectiveBoxLinkifAction_0.AreaName = AREA_NAME;
    						_lnkCanceledProcedureRepliesPerspectiveBoxLinkifAction_0.ControllerName = "ProcedureReplyManagement";
    						_lnkCanceledProcedureRepliesPerspectiveBoxLinkifAction_0.ActionName = "Folder";
    						
    						
    						
    						_lnkCanceledProcedureRepliesPerspectiveBoxLinkifAction_0.UseAjax = true;
    						
    						_lnkCanceledProcedureRepliesPerspectiveBoxLinkifAction_0.BlockForm = true;
    						
    						_lnkCanceledProcedureRepliesPerspectiveBoxLinkifAction_0.Method = HttpVerbs.Get;
    						
    						
    						// Perspective and initAction are stringified now, DocUniqueIdentifier
    						// is passed as is, and folderName is "CanceledProcedureReplies". A
    						// null Model throws here.
    						_lnkCanceledProcedureRepliesPerspectiveBoxLinkifAction_0.Arguments = new MVCViewArgumentCollection(
    			                			new MVCViewArgument[] { 
    			                				new MVCViewArgument()
    			           			     {  
    			           			         Name = "perspective",		         		
    			           			     	Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
    			           			     }
    			           			     ,
    			                				new MVCViewArgument()
    			           			     {  
    			           			         Name = "initAction",		         		
    			           			     	Value = new StringValueWrapper(Model.InitAction.ToString())
    			           			     }
    			           			     ,
    			                				new MVCViewArgument()
    			           			     {  
    			           			         Name = "docUniqueIdentifier",		         		
    			           			     	Value = Model.DocUniqueIdentifier
    			           			     }
    			           			     ,
    			                				new MVCViewArgument()
    			           			     {  
    			           			         Name = "folderName",		         		
    			           			     	Value = new StringValueWrapper("CanceledProcedureReplies")
    			           			     }
    			           			     
    			                			}
    			                		);
    						
    		                  	// The trigger joins OnClick only after its arguments are set.
    		                  	_MVCViewElement_OnClick_lnkCanceledProcedureRepliesPerspectiveBoxLink.Add(_lnkCanceledProcedureRepliesPerspectiveBoxLinkifAction_0);
    		// The link is stored in ViewData under its own Id.
    		ViewData["lnkCanceledProcedureRepliesPerspectiveBoxLink"] = _lnkCanceledProcedureRepliesPerspectiveBoxLink;
    								// The configuration key
    								// "ProcedureReplyManagement.Folder.CanceledProcedureReplies"
    								// pairs with the folderName argument above.
    								GetServiceActionConfiguration(new[]
    								{
    									"ProcedureReplyManagement.Folder.CanceledProcedureReplies"
    								}, _lnkCanceledProcedureRepliesPerspectiveBoxLink);
    							}
    			}
    
    			#endregion
    
    	#region ViewElement initialization methods
    
    	/// <summary>
    	/// Initializes the viewElement with the default values
    	/// </summary>
    	
    	public virtual void InitializeReadyToSubmitProcedureRepliesPerspectiveBoxLinkElement()
    	{
    		// As with the other three links, the method does nothing when the field is already
    		// set.
    		if(_lnkReadyToSubmitProcedureRepliesPerspectiveBoxLink == null)
    		{
    			// The label contains spaces, "Ready To Submit", whereas folderName and the
    			// configuration key below use "ReadyToSubmitProcedureReplies" without spaces.
    			var helpText = new StringValueWrapper("Ready To Submit");
    			
    			_lnkReadyToSubmitProcedureRepliesPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.ProcedureReplyManagement.lnkReadyToSubmitProcedureRepliesPerspectiveBoxLink")
    			{
    				Controller = this,
    				Id = "lnkReadyToSubmitProcedureRepliesPerspectiveBoxLink",
    				HelpText = helpText,
    				Title = helpText,
    				Text = helpText,
    								
    				
    				OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
    					{
    						return false;
    					}
    					),
    					
    
    				};
    				// The sentence values are built only for a StringFormatValueWrapper label, one
    				// entry per value, with unset values becoming empty strings.
    				if(_lnkReadyToSubmitProcedureRepliesPerspectiveBoxLink.Text is StringFormatValueWrapper)
    				{
    					List<object> sentenceValues = new List<object>();
    					var format = (_lnkReadyToSubmitProcedureRepliesPerspectiveBoxLink.Text as StringFormatValueWrapper);
    					foreach(var value in format.Values)
    					{
    						sentenceValues.Add(new
    						{
    							replacableText = string.Empty,
    							value = value.HasValue ? value.Value : string.Empty
    						});
    					}
    					_lnkReadyToSubmitProcedureRepliesPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
    				}
    				MVCViewElementTriggerCollection _MVCViewElement_OnClick_lnkReadyToSubmitProcedureRepliesPerspectiveBoxLink = _lnkReadyToSubmitProcedureRepliesPerspectiveBoxLink.OnClick;		
    						// The trigger repeats the Folder target, the Ajax and BlockForm flags
    						// and the GET verb used by the other three links.
    						MVCViewElementCallActionTrigger _lnkReadyToSubmitProcedureRepliesPerspectiveBoxLinkifAction_0 = new MVCViewElementCallActionTrigger();
    						
    						_lnkReadyToSubmitProcedureRepliesPerspectiveBoxLinkifAction_0.AreaName = AREA_NAME;
    						_lnkReadyToSubmitProcedureRepliesPerspectiveBoxLinkifAction_0.ControllerName = "ProcedureReplyManagement";
    						_lnkReadyToSubmitProcedureRepliesPerspectiveBoxLinkifAction_0.ActionName = "Folder";
    						
    						
    						
    						_lnkReadyToSubmitProcedureRepliesPerspectiveBoxLinkifAction_0.UseAjax = true;
    						
    						_lnkReadyToSubmitProcedureRepliesPerspectiveBoxLinkifAction_0.BlockForm = true;
    						
    						_lnkReadyToSubmitProcedureRepliesPerspectiveBoxLinkifAction_0.Method = HttpVerbs.Get;
    						
    						
    						// The Model values are read when the link is built, so Model must be
    						// populated first; folderName is "ReadyToSubmitProcedureReplies".
    						_lnkReadyToSubmitProcedureRepliesPerspectiveBoxLinkifAction_0.Arguments = new MVCViewArgumentCollection(
    			                			new MVCViewArgument[] { 
    			                				new MVCViewArgument()
    			           			     {  
    			           			         Name = "perspective",		         		
    			           			     	Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
    			           			     }
    			           			     ,
    			                				new MVCViewArgument()
    			           			     {  
    			           			         Name = "initAction",		         		
    			           			     	Value = new StringValueWrapper(Model.InitAction.ToString())
    			           			     }
    			           			     ,
    			                				new MVCViewArgument()
    			           			     {  
    			           			         Name = "docUniqueIdentifier",		         		
    			           			     	Value = Model.DocUniqueIdentifier
    			           			     }
    			           			     ,
    			                				new MVCViewArgument()
    			           			     {  
    			           			         Name = "folderName",		         		
    			           			     	Value = new StringValueWrapper("ReadyToSubmitProcedureReplies")
    			           			     }
    			           			     
    			                			}
    			                		);
    						
    		                  	// This adds the one trigger to the link's OnClick collection.
    		                  	_MVCViewElement_OnClick_lnkReadyToSubmitProcedureRepliesPerspectiveBoxLink.Add(_lnkReadyToSubmitProcedureRepliesPerspectiveBoxLinkifAction_0);
    		// The ViewData key matches the link's Id,
    		// "lnkReadyToSubmitProcedureRepliesPerspectiveBoxLink".
    		ViewData["lnkReadyToSubmitProcedureRepliesPerspectiveBoxLink"] = _lnkReadyToSubmitProcedureRepliesPerspectiveBoxLink;
    								// The configuration key ends in the same folder name as the
    								// argument above, and the call happens after the link is
    								// stored in ViewData.
    								GetServiceActionConfiguration(new[]
    								{
    									"ProcedureReplyManagement.Folder.ReadyToSubmitProcedureReplies"
    								}, _lnkReadyToSubmitProcedureRepliesPerspectiveBoxLink);
    							}
    			}
    
    			#endregion
    
    }
}
