/*
 * Builds the view elements of the buyer dossier workspace detail page on demand: a
 * certificate-required notice made of a span, a line break and a link that redirects to the
 * workspace LogOut action; an auto-refresh element that polls until request cloning finishes; a
 * coloured state bar; and a top area div. Each method creates its element only while its backing
 * field is null. It then sets the controller, id, CSS, parent and visibility, stores the element
 * in the field and registers it with AddViewElementInstance under a name. A parent is read from
 * its field at creation time, so a parent's initializer must run before its children's. The
 * auto-refresh method handles this itself by storing its own field before it initializes its two
 * child spans.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Commands;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Commands;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Transformers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{   
    public abstract partial class BuyerDossierWorkspaceDetailControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<BuyerDossierWorkspaceDetailModel>
    {   
        #region Element initialization
        
        /// <summary>
        /// Initializes the NoCertificateSpan element.
        /// </summary>
		 public virtual void InitializeNoCertificateSpanElement()
		 {
		    // The null guard makes the method idempotent: only the first call builds and registers
		    // the span, and later calls leave the existing instance untouched and register nothing
		    // again.
		    if(_spnNoCertificateSpan == null)
            {    
                 // One wrapper instance feeds HelpText, Title and Text, so the tooltip, the title
                 // and the visible text always show the same sentence.
                 StringValueWrapper stringWrapperNoCertificateSpan_10b8367ea7b6446196ad6e32efe11fa8 = new StringValueWrapper("You must be authenticated with certificate to access this Buyer Dossier. Please contact the user responsible for the Platform. ");
                 MVCViewSpan myViewElement = new MVCViewSpan("BusinessLine.Tendering.BuyerDossierWorkspaceDetail.spnNoCertificateSpan");
				 myViewElement.Controller = this;  
				 myViewElement.Id = "spnNoCertificateSpan";
				 myViewElement.CssClass = "Grey_12 FontSize15";
				 // ParentElement takes whatever _divCertificateRequiredDiv holds at this moment,
				 // so the container must already be initialized for the span to be linked to it.
				 myViewElement.ParentElement = _divCertificateRequiredDiv;
				 myViewElement.HelpText = stringWrapperNoCertificateSpan_10b8367ea7b6446196ad6e32efe11fa8;
				 myViewElement.Title = stringWrapperNoCertificateSpan_10b8367ea7b6446196ad6e32efe11fa8;
				  myViewElement.Text = stringWrapperNoCertificateSpan_10b8367ea7b6446196ad6e32efe11fa8;
				  _spnNoCertificateSpan = myViewElement;
				  
				  // When the text is a format wrapper, each of its values becomes an object with
				  // an empty Id and its value, or an empty string if it has none, and the list is
				  // serialized into the data-sentencevalues attribute. For example, values "A" and
				  // one without a value give [{Id:"",Value:"A"},{Id:"",Value:""}].
				  if (_spnNoCertificateSpan.Text is StringFormatValueWrapper) {
					  List<object> sentenceValues = new List<object>();
					  StringFormatValueWrapper sWrapper = _spnNoCertificateSpan.Text as StringFormatValueWrapper;
					  foreach (IValueWrapper<string> item in sWrapper.Values) {
						sentenceValues.Add(new { Id = string.Empty, Value = item.HasValue ? item.Value : string.Empty });  
					  }
					  _spnNoCertificateSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				  }
										   
				  AddViewElementInstance("NoCertificateSpan", _spnNoCertificateSpan); 
			}
		 }
         
        
        /// <summary>
        /// Initializes the CertificateRequiredDivBreaklineNoCertificateAuthenticationLink element.
        /// </summary>
		 public virtual void InitializeCertificateRequiredDivBreaklineNoCertificateAuthenticationLinkElement()
		 {
		    if(_divCertificateRequiredDivBrkBreaklineNoCertificateAuthenticationLink == null)
            {    
                 MVCViewBreakline myViewElement = new MVCViewBreakline();
				 myViewElement.Controller = this;  
				 // The id joins the parent container's id and the break line's own name with an
				 // underscore, which keeps it distinct from other break lines.
				 myViewElement.Id = "divCertificateRequiredDiv_brkBreaklineNoCertificateAuthenticationLink";
				 myViewElement.ParentElement = _divCertificateRequiredDiv;
				 _divCertificateRequiredDivBrkBreaklineNoCertificateAuthenticationLink = myViewElement;
										   
				 AddViewElementInstance("CertificateRequiredDivBreaklineNoCertificateAuthenticationLink", _divCertificateRequiredDivBrkBreaklineNoCertificateAuthenticationLink); 
			}
		 }
         
        
        /// <summary>
        /// Initializes the NoCertificateAuthenticationLink element.
        /// </summary>
		 public virtual void InitializeNoCertificateAuthenticationLinkElement()
		 {
		    if(_lnkNoCertificateAuthenticationLink == null)
            {    
                 // As with the span above, this single wrapper supplies the help text, the title
                 // and the link text.
                 StringValueWrapper stringWrapperNoCertificateAuthenticationLink_1c8aecbdf3244fc59b40a464e0838643 = new StringValueWrapper("Click here to authenticate with certificate");
                 MVCViewLink myViewElement = new MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkspaceDetail.lnkNoCertificateAuthenticationLink");
				 myViewElement.Controller = this;  
				 myViewElement.Id = "lnkNoCertificateAuthenticationLink";
				 myViewElement.CssClass = "BlueUnderline_12 FontSize15";
				 myViewElement.ParentElement = _divCertificateRequiredDiv;
				 myViewElement.HelpText = stringWrapperNoCertificateAuthenticationLink_1c8aecbdf3244fc59b40a464e0838643;
				 myViewElement.Title = stringWrapperNoCertificateAuthenticationLink_1c8aecbdf3244fc59b40a464e0838643;
				  myViewElement.Text = stringWrapperNoCertificateAuthenticationLink_1c8aecbdf3244fc59b40a464e0838643;
                  // The delegate always yields false, so the link opens in the same window.
                  myViewElement.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
                  _lnkNoCertificateAuthenticationLink = myViewElement;
				  
				  if (_lnkNoCertificateAuthenticationLink.Text is StringFormatValueWrapper) {
					  List<object> sentenceValues = new List<object>();
					  StringFormatValueWrapper sWrapper = _lnkNoCertificateAuthenticationLink.Text as StringFormatValueWrapper;
					  foreach (IValueWrapper<string> item in sWrapper.Values) {
						sentenceValues.Add(new { Id = string.Empty, Value = item.HasValue ? item.Value : string.Empty });  
					  }
					  _lnkNoCertificateAuthenticationLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				  }
 
				 // Clicking the link triggers a redirect to the LogOut action of the
				 // BuyerDossierWorkspace controller in the AREA_NAME area, rather than running an
				 // action on this controller.
				 var action = new MVCViewElementRedirectToActionTrigger();

				 action.Controller = this;
				 action.AreaName = AREA_NAME;
				 action.ControllerName = "BuyerDossierWorkspace";
				 action.ActionName = "LogOut";

				_lnkNoCertificateAuthenticationLink.OnClick.Add(action);                 			
										   
				 // The service action configuration is looked up with the same controller.action
				 // pair that the click trigger targets, so the two must be changed together.
				 GetServiceActionConfiguration(new [] {"BuyerDossierWorkspace.LogOut"}, _lnkNoCertificateAuthenticationLink);  				
				 AddViewElementInstance("NoCertificateAuthenticationLink", _lnkNoCertificateAuthenticationLink); 
			}
		 }
         
        
        /// <summary>
        /// Initializes the RequestCloningAutoRefresh element.
        /// </summary>
		 public virtual void InitializeRequestCloningAutoRefreshElement()
		 {
		    if(_arfRequestCloningAutoRefresh == null)
            {    
                 // Both argument values are read from Model once, when this method runs, so later
                 // model changes do not reach the polling request. The visibility delegates below
                 // behave differently and are evaluated each time they are read.
                 MVCViewArgumentCollection arguments = new MVCViewArgumentCollection(new[] 
					{new MVCViewArgument() { Name = "requestUniqueIdentifier", Value = Model.SelectedRequestUniqueIdentifier },new MVCViewArgument() { Name = "requestPPI", Value = Model.PPI }}); 				 
                 
                 	MVCViewAutoRefresh myViewElement = new MVCViewAutoRefresh();
				 myViewElement.Controller = this;  
				 myViewElement.Id = "arfRequestCloningAutoRefresh";
				 // ValueNode is a delegate, so the refresh element always reads the current
				 // HasRequestCloningFinished node of the model.
				 myViewElement.ValueNode = () => Model.HasRequestCloningFinished;
				 // Visible only when NoAccessToBuyerDossier has a value and that value's inner
				 // Value is false. When HasValue is false, the && short-circuits and the inner
				 // value is never touched. Null gives hidden, inner true gives hidden, and inner
				 // false gives visible.
				 myViewElement.IsVisible = new DelegateValueWrapper<bool?>(() => Model.NoAccessToBuyerDossier.HasValue && !Model.NoAccessToBuyerDossier.Value.Value);
				 myViewElement.ParentElement = _divRenderElement;
				 myViewElement.OnAutoRefresh = false;
				  // The field is assigned before the instruction and the child spans are built,
				  // because the instruction references the element and its Id, and both child
				  // initializers read this field as their parent.
				  _arfRequestCloningAutoRefresh = myViewElement;
				  
				 // The instruction polls CheckRequestCloningState on this controller's own area
				 // and controller names, with an interval of 5000, passing the two arguments and
				 // the model key. The JavaScript function name gets the element id appended, which
				 // yields "CheckRequestCloningState_arfRequestCloningAutoRefresh".
				 myViewElement.AutoRefreshInstruction = new MVCViewAutoRefreshInstruction()
				    {
						Controller = this,
						Arguments = arguments,
						ActionName = new StringValueWrapper("CheckRequestCloningState"),
						AreaName = new StringValueWrapper(AreaName),
						ControllerName = new StringValueWrapper(ControllerName),
						ModelKey = Model.ModelKey,
						Interval = 5000,
						AutoRefreshElement = _arfRequestCloningAutoRefresh,
						JSMethodName = new StringValueWrapper("CheckRequestCloningState_" +_arfRequestCloningAutoRefresh.Id)
				   } ;
				 // Each child initializer runs before its Add so that the field is no longer null.
				 // If a child was created earlier, the guard skips it and the existing instance is
				 // added, keeping the parent it got at that time.
				 _arfRequestCloningAutoRefresh.InitialElements = new MVCViewElementCollection<MVCViewElement>();
				 InitializeSpaceInitialCloningElement();
				 _arfRequestCloningAutoRefresh.InitialElements.Add(_spnSpaceInitialCloning);
				 _arfRequestCloningAutoRefresh.SuccessElements = new MVCViewElementCollection<MVCViewElement>();
				 InitializeSpace2SucessInCloningElement();
				 _arfRequestCloningAutoRefresh.SuccessElements.Add(_spnSpace2SucessInCloning);
				// A node identifier named after the element is attached to
				// HasRequestCloningFinished only when the node exists and is enabled. Otherwise
				// the node keeps whatever NodeId it already had.
				if(Model.HasRequestCloningFinished != null)
				{
				     if(Model.HasRequestCloningFinished.IsEnabled)
				     {
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier arfRequestCloningAutoRefreshIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.HasRequestCloningFinished);
						arfRequestCloningAutoRefreshIdentifier.Name = "arfRequestCloningAutoRefresh";
						Model.HasRequestCloningFinished.NodeId = arfRequestCloningAutoRefreshIdentifier;
					}
								   
                }					
				 AddViewElementInstance("RequestCloningAutoRefresh", _arfRequestCloningAutoRefresh); 
			}
		 }
         
        
        /// <summary>
        /// Initializes the SpaceInitialCloning element.
        /// </summary>
		 public virtual void InitializeSpaceInitialCloningElement()
		 {
		    if(_spnSpaceInitialCloning == null)
            {    
                  // No text is set here, so the span shows only what MVCViewSpan holds by default.
                  // It is the content shown in the refresh element's initial state.
                  MVCViewSpan myViewElement = new MVCViewSpan();
				 myViewElement.Controller = this;  
				 myViewElement.Id = "spnSpaceInitialCloning";
				 // The parent is read from _arfRequestCloningAutoRefresh, so calling this method
				 // on its own before the auto-refresh initializer leaves the span with whatever
				 // that field holds at the time.
				 myViewElement.ParentElement = _arfRequestCloningAutoRefresh;
				  _spnSpaceInitialCloning = myViewElement;
				  
				  if (_spnSpaceInitialCloning.Text is StringFormatValueWrapper) {
					  List<object> sentenceValues = new List<object>();
					  StringFormatValueWrapper sWrapper = _spnSpaceInitialCloning.Text as StringFormatValueWrapper;
					  foreach (IValueWrapper<string> item in sWrapper.Values) {
						sentenceValues.Add(new { Id = string.Empty, Value = item.HasValue ? item.Value : string.Empty });  
					  }
					  _spnSpaceInitialCloning.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				  }
										   
				  AddViewElementInstance("SpaceInitialCloning", _spnSpaceInitialCloning); 
			}
		 }
         
        
        /// <summary>
        /// Initializes the Space2SucessInCloning element.
        /// </summary>
		 public virtual void InitializeSpace2SucessInCloningElement()
		 {
		    if(_spnSpace2SucessInCloning == null)
            {    
                  // Like the initial span, this one carries no text and is the content placed in
                  // the refresh element's success collection.
                  MVCViewSpan myViewElement = new MVCViewSpan();
				 myViewElement.Controller = this;  
				 myViewElement.Id = "spnSpace2SucessInCloning";
				 myViewElement.ParentElement = _arfRequestCloningAutoRefresh;
				  _spnSpace2SucessInCloning = myViewElement;
				  
				  if (_spnSpace2SucessInCloning.Text is StringFormatValueWrapper) {
					  List<object> sentenceValues = new List<object>();
					  StringFormatValueWrapper sWrapper = _spnSpace2SucessInCloning.Text as StringFormatValueWrapper;
					  foreach (IValueWrapper<string> item in sWrapper.Values) {
						sentenceValues.Add(new { Id = string.Empty, Value = item.HasValue ? item.Value : string.Empty });  
					  }
					  _spnSpace2SucessInCloning.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				  }
										   
				  AddViewElementInstance("Space2SucessInCloning", _spnSpace2SucessInCloning); 
			}
		 }
         
        
        /// <summary>
        /// Initializes the RenderElementBuyerDossierStateColoredBar element.
        /// </summary>
		 public virtual void InitializeRenderElementBuyerDossierStateColoredBarElement()
		 {
		    if(_divRenderElementDivBuyerDossierStateColoredBar == null)
            {    
                  MVCViewDiv myViewElement = new MVCViewDiv();
				 myViewElement.Controller = this;  
				 myViewElement.Id = "divRenderElement_divBuyerDossierStateColoredBar";
				 // This uses the same visibility rule as the auto-refresh element, so the bar is
				 // hidden unless NoAccessToBuyerDossier has a value whose inner value is false.
				 myViewElement.IsVisible = new DelegateValueWrapper<bool?>(() => Model.NoAccessToBuyerDossier.HasValue && !Model.NoAccessToBuyerDossier.Value.Value);
				 myViewElement.ParentElement = _divRenderElement;
				  _divRenderElementDivBuyerDossierStateColoredBar = myViewElement;
				  
				  // The class attribute is the "{0}" format filled from Model.BaseStateColor, so
				  // the bar's CSS class equals that value. The cast requires BaseStateColor to be
				  // an IValueWrapper<string>, and any other type fails here at run time.
				  _divRenderElementDivBuyerDossierStateColoredBar.AddAttributes[new StringValueWrapper("class")] = new StringFormatValueWrapper { FormatString = new StringValueWrapper("{0}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {(IValueWrapper<string>)Model.BaseStateColor}) };
				 // The height is fixed at 8px whatever the state colour is.
				 _divRenderElementDivBuyerDossierStateColoredBar.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("height:8px;");
										   
				 AddViewElementInstance("RenderElementBuyerDossierStateColoredBar", _divRenderElementDivBuyerDossierStateColoredBar); 
			}
		 }
         
        
        /// <summary>
        /// Initializes the CommonAreaTop element.
        /// </summary>
		 public virtual void InitializeCommonAreaTopElement()
		 {
		    if(_divCommonAreaTop == null)
            {    
                  MVCViewDiv myViewElement = new MVCViewDiv();
				 myViewElement.Controller = this;  
				 myViewElement.Id = "divCommonAreaTop";
				 myViewElement.CssClass = "WorkspaceDetailCommonTopArea";
				 myViewElement.IsVisible = new DelegateValueWrapper<bool?>(() => Model.NoAccessToBuyerDossier.HasValue && !Model.NoAccessToBuyerDossier.Value.Value);
				 myViewElement.ParentElement = _divRenderElement;
				  _divCommonAreaTop = myViewElement;
				   
				  // Floating left at full width makes the top area span the whole row of its
				  // parent.
				  _divCommonAreaTop.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:left;width:100%;");
				  // The child collection is created before the child initializer runs, and the
				  // child field is read only after that call returns, so whatever it holds at that
				  // point is what gets added.
				  _divCommonAreaTop.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				 InitializeCommonAreaTop_ParentElement();
				 _divCommonAreaTop.ChildElements.Add(_divCommonAreaTop_Parent); 
				 AddViewElementInstance("CommonAreaTop", _divCommonAreaTop); 
			}
		 }
         
        
        #endregion
   }	
}
