/*
 * Builds the "create opportunity dossier" screen: a breadcrumb trail and a main form whose element
 * tree is assembled lazily. InitializeMainFormElement starts a chain in which each initializer
 * creates its element once behind a null check, calls the initializer for its child, and adds the
 * result. The form holds a table with three rows, and the first row's cell holds a toolbar with a
 * back link, a create button and a close button. Each child takes its ParentElement from the field
 * its caller has just set, so parents must be built before children. The breadcrumb and the form
 * are then put in ViewData for the view.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Resources;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>
    /// Base class for MVC controller OpportunityDossierFromScratch
    /// </summary>
    public abstract partial class OpportunityDossierFromScratchControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierFromScratchModel>{ 

        #region Properties
        /// <summary>
        /// Same release name as the one given to the toolbar and to this screen's own breadcrumb
        /// entries.
        /// </summary>
        public override String ReleaseName { get {  	
				return "BusinessLine";
		}
		}
        
        public override String AreaName { get { return AREA_NAME;}}
        
        
        public override String ControllerName { get {  
				return "OpportunityDossierFromScratch";
		}}
        
          
        public override String ViewName { get {  
				return "OpportunityDossierFromScratch";
		}}
        
        /// <summary>
        /// Uses the same dotted form as the screen codes the breadcrumb registers, so this screen
        /// can be matched against them.
        /// </summary>
        public override string ScreenCode {get{ 
 				return "BusinessLine.Tendering.OpportunityDossierFromScratch";
 		}}
        
        /// <summary>
        /// Nullable, so null stands for no lead id having been set.
        /// </summary>
        public Nullable<Int64> CreateLeadId { 
            get {  	
				return _createLeadId;
		} set {  
				_createLeadId = value;
		}}
        
        public String GetBusinessOperationInputText { 
            get {  	
				return _getBusinessOperationInputText;
		} set {  
				_getBusinessOperationInputText = value;
		}}
        
        public String GetLeadInputText { 
            get {  	
				return _getLeadInputText;
		} set {  
				_getLeadInputText = value;
		}}
        
        public String GetCompanyInputText { 
            get {  	
				return _getCompanyInputText;
		} set {  
				_getCompanyInputText = value;
		}}
        
        /// <summary>
        /// Holds the selected type-of-contract value as a string and does no parsing or validation.
        /// </summary>
        public String ChangeTypeOfContractTypeOfContractSelected { 
            get {  	
				return _changeTypeOfContractTypeOfContractSelected;
		} set {  
				_changeTypeOfContractTypeOfContractSelected = value;
		}}
        
        public String ChangeSubTypeOfContractSubTypeOfContractSelected { 
            get {  	
				return _changeSubTypeOfContractSubTypeOfContractSelected;
		} set {  
				_changeSubTypeOfContractSubTypeOfContractSelected = value;
		}}
        
        public String GetCategoriesInputText { 
            get {  	
				return _getCategoriesInputText;
		} set {  
				_getCategoriesInputText = value;
		}}
		        #endregion
		
		#region Screen Structure
		
				
		/// <summary>
		/// The null guard builds the trail only once, so repeated calls neither duplicate entries
		/// nor store it again in ViewData. If _breadcrumb is already set, ViewData is not written
		/// during this call.
		/// </summary>
		public override void InitializeBreadCrumbElement() {
			if (_breadcrumb == null) {
				_breadcrumb = new MVCViewBreadCrumb()
				{
					Id = "breadcrumb",
					Controller = this,
					_list = new System.Collections.Generic.List<MVCViewElement>()
				};
				// Label for the current screen. It has no click trigger, unlike the two links that
				// follow it.
				MVCViewLabel labelview = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierFromScratch.BreadCrumb")
                                     {Controller = this, CssClass = "BreadCrumbLabel"};
   				labelview.Text = new StringValueWrapper("Create Opportunity Dossier");
		 		
				_breadcrumb._list.Add(labelview);
				// Link back to the workspace's Index action in this controller's own area.
				MVCViewLink linkview = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierWorkspace.BreadCrumb")
                               {Controller = this,Text = new StringValueWrapper("Opportunity Dossier Management"), CssClass="BreadCrumbLink"};
   				linkview.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                                     {
                                         Controller = this,
                                         ActionName = "Index",
                                         AreaName = AREA_NAME,
                                         ControllerName = "OpportunityDossierWorkspace",
                                         ReleaseName = "BusinessLine"
                                     });
				_breadcrumb._list.Add(linkview);
                                         
				// Each link that is added also adds its screen code, which keeps ScreenCodes
				// aligned with BreadCrumbAvailabledScreenCodes.
				_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.OpportunityDossierWorkspace");
                                         
				
						
						// Unlike the workspace link, this one points to a different release and
						// area ("Marketplace"/"Common"), so its trigger states both explicitly
						// rather than using AREA_NAME.
						MVCViewLink breadCrumblinkviewMarketplace = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb")
										   {Controller = this,Text = new StringValueWrapper(" Work Area"), CssClass="BreadCrumbLink"};
						breadCrumblinkviewMarketplace.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
													 {
														 Controller = this,
														 ActionName = "Index",
														 AreaName = "Common",
														 ControllerName = "WorkArea",
														 ReleaseName = "Marketplace"
													 });
						_breadcrumb._list.Add(breadCrumblinkviewMarketplace);
											 
						_breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
										 
						ViewData["breadcrumbKey"] = _breadcrumb;
				
			}
		}

		/// <summary>
		/// Built on first call and cached, so every later call returns the same list instance. A
		/// caller that changes the list changes what later calls see.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes() {
			// Lists the same two codes, in the same order, that InitializeBreadCrumbElement adds
			// to ScreenCodes.
			if(availableScreenCodes == null) {
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("BusinessLine.Tendering.OpportunityDossierWorkspace");
				availableScreenCodes.Add("Marketplace.Common.WorkArea");
			}
			return availableScreenCodes;
		}

				
		public virtual void InitializeMainFormElement(){
			
			// Only the first call builds the form and registers it under the "frmMainForm"
			// ViewData key. Later calls do nothing.
			if(_frmMainForm == null){
				_frmMainForm = new MVCViewForm()
				{Controller = this,
				Id = "frmMainForm"
				};
				
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The table initializer reads _frmMainForm as its parent, so the form must be
				// assigned above before this call.
				InitializeMainFormMainTableElement();
				_frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
				ViewData["frmMainForm"] = _frmMainForm;
			}
		}
				
		/// <summary>
		/// Rows are added in a fixed order: toolbar, steps placeholder, then toolbar placeholder.
		/// Reordering these calls changes the order of the rows in the table.
		/// </summary>
		public virtual void InitializeMainFormMainTableElement(){
			
			if(_frmMainFormTblMainTable == null){
				_frmMainFormTblMainTable = new MVCViewTable()
				{
					Controller = this,
					Id="frmMainForm_tblMainTable",
					CssClass="FormContainer",
					ParentElement = _frmMainForm
				};
				_frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainTableRowToolBarElement();
				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRowToolBar);
				InitializeMainFormMainTableRowStepsPlaceHolderElement();
				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRowStepsPlaceHolder);
				InitializeMainFormMainTableRowToolBarPlaceHolderElement();
				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRowToolBarPlaceHolder);
			}
		}
		
				
		public virtual void InitializeMainFormMainTableRowToolBarElement(){
			
			if(_frmMainFormTblMainTableTrRowToolBar == null){
				_frmMainFormTblMainTableTrRowToolBar = new MVCViewTableRow()
				{
					Controller = this,				
					Id="frmMainForm_tblMainTable_trRowToolBar",
					ParentElement = _frmMainFormTblMainTable
				};
				
				// One cell, which holds the toolbar.
				_frmMainFormTblMainTableTrRowToolBar.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainTableRowToolBarCell1Element();
				_frmMainFormTblMainTableTrRowToolBar.Cells.Add(this._frmMainFormTblMainTableTrRowToolBarTdCell1);
			}
		}
		
				
		public virtual void InitializeMainFormMainTableRowToolBarCell1Element(){
			
			if(_frmMainFormTblMainTableTrRowToolBarTdCell1 == null){
				_frmMainFormTblMainTableTrRowToolBarTdCell1 = new MVCViewTableCell()
				{
					Controller = this,				
					Id="frmMainForm_tblMainTable_trRowToolBar_tdCell1",
					ParentElement = _frmMainFormTblMainTableTrRowToolBar
				};
				_frmMainFormTblMainTableTrRowToolBarTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Called after the cell field is set, because the toolbar takes that cell as its
				// ParentElement.
				InitializeToolBarElement();
				_frmMainFormTblMainTableTrRowToolBarTdCell1.ChildElements.Add(_tbToolBar);
			}
		}
		
				
		/// <summary>
		/// Selected is a delegate, so GetToolBarSelectedItem is evaluated when it is read rather
		/// than now. DefaultSelected is CreateDossier.
		/// </summary>
		public virtual void InitializeToolBarElement(){
			
			if(_tbToolBar == null)				{
					_tbToolBar = new MVCViewToolBarWidget<ToolBarEnum>(@"")				
					{
						Controller = this,
					
					Id = "tbToolBar",
					DefaultSelected = ToolBarEnum.CreateDossier,
					Selected = () => GetToolBarSelectedItem(),
					ReleaseName = "BusinessLine",
					TranslatedTextFunction = (string folderName, string folderLabel) => { 
						// The folder name is ignored, and the label is wrapped unchanged without
						// translation.
						return new StringValueWrapper(folderLabel);
					},
					ParentElement = _frmMainFormTblMainTableTrRowToolBarTdCell1}
					;
				_tbToolBar.LeftElements = new MVCViewElementCollection();
				InitializeToolBarBackElement();
				_tbToolBar.LeftElements.Add(_tbToolBarLnkBack);

                // Client script that hides the back link when the browser history has only one
                // entry, as in a freshly opened tab. The selector relies on the back link's Id
                // being "tbToolBar_lnkBack".
                _tbToolBar.Instructions.Add(new MVCViewLiteralElement(@"")
                {
                    Content = @"<script> if(history.length == 1) $('#tbToolBar_lnkBack').hide(); </script>"
                });

                // The create button comes first and the close button second on the right side.
                _tbToolBar.RightElements = new MVCViewElementCollection();
InitializeCreateDossierElement();
_tbToolBar.RightElements.Add(_btnCreateDossier);
InitializeToolBarClosePopUpElement();
_tbToolBar.RightElements.Add(_tbToolBarBtnClosePopUp);
				// The hook runs last, after every left and right element has been added, so it
				// sees the complete toolbar.
				OnPageToolBarInitialize(_tbToolBar);
			}
		}
				
				
		/// <summary>
		/// One wrapper is shared by HelpText, Title and Text, so all three show the same string.
		/// </summary>
		public virtual void InitializeCreateDossierElement(){
			
			if(_btnCreateDossier == null)			{
				var helpTextWrapper = new StringValueWrapper("Create Opportunity");
				_btnCreateDossier = new MVCViewButton("BusinessLine.Tendering.OpportunityDossierFromScratch.btnCreateDossier")
				{
					Controller = this,
					Id = "btnCreateDossier",
					CssClass="btn btn-secondary btn-sm",
					ParentElement = _tbToolBar,
					HelpText= helpTextWrapper,
					Title = helpTextWrapper,
					Text= helpTextWrapper
				};

			     // Only for format-wrapped text, each format value becomes an object with an empty
			     // resourceClass and its value as resourceKey, or an empty key if the value has
			     // none. These objects are serialized into the data-sentencevalues attribute. For
			     // example, values "A" and one without a value give
			     // [{resourceClass:"",resourceKey:"A"},{resourceClass:"",resourceKey:""}].
			     if(_btnCreateDossier.Text is StringFormatValueWrapper)
				    {
					    var values = new List<object>();
					    StringFormatValueWrapper formatWrapper = _btnCreateDossier.Text as StringFormatValueWrapper;
					    
					    foreach(var wrapper in formatWrapper.Values)
					    {
						    values.Add(new {resourceClass= string.Empty , resourceKey = wrapper.HasValue ? wrapper.Value : string.Empty});
					    }
			
					    _btnCreateDossier.Attributes["data-sentencevalues"] =  JsonHelper.SerializeToHtmlAttribute(values);
				    }

				
				// Posts to this controller's SaveAndReturn action through Ajax. The form is
				// submitted (BypassFormSubmit is false) and blocked while the request runs.
				_btnCreateDossier.OnClick.Add(new MVCViewElementPostBackTrigger()
				                              	{ 
				                              		AreaName = AreaName,
				                              		ControllerName = ControllerName,
				                              		BypassFormSubmit = false,
				                              		ActionName = "SaveAndReturn",
				                              		UseAjax = true,
				                              		BlockForm = true
				                              	});
				#region 3.0 Service action configuration

				// The configuration key uses the same SaveAndReturn action name as the postback
				// trigger above, so the two refer to one action.
				this.GetServiceActionConfiguration(
					new string[]{"OpportunityDossierFromScratch.SaveAndReturn"},
					this._btnCreateDossier);
				#endregion
			}
		}
				
				
		public virtual void InitializeToolBarClosePopUpElement(){
			
			if(_tbToolBarBtnClosePopUp == null)			{
				var helpTextWrapper = new StringValueWrapper("Close");	
				// Visibility is a delegate that is evaluated when it is read. The button shows
				// when the model marks the view as a popup or when IsSupportController is true.
				_tbToolBarBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.OpportunityDossierFromScratch.tbToolBar_btnClosePopUp")
				{
					Controller = this,
					Id = "tbToolBar_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(()=> Model.DisplayViewAsPopup.Value.Value || IsSupportController),
					ParentElement = _tbToolBar,
					HelpText= helpTextWrapper,
					Title = helpTextWrapper,
					Text= helpTextWrapper
				};

			     // Same format-value serialization as the create button. The plain text set above
			     // reaches the attribute only if it is a StringFormatValueWrapper.
			     if(_tbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
				    {
					    var values = new List<object>();
					    StringFormatValueWrapper formatWrapper = _tbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
					    
					    foreach(var wrapper in formatWrapper.Values)
					    {
						    values.Add(new {resourceClass= string.Empty , resourceKey = wrapper.HasValue ? wrapper.Value : string.Empty});
					    }
			
					    _tbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] =  JsonHelper.SerializeToHtmlAttribute(values);
				    }

				
				// Closing is done entirely on the client by calling the JavaScript method
				// CloseModalSupportView, with no postback.
				_tbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { 
			                              		MethodName = "CloseModalSupportView"
			                              	});
			}
		}
				
		#endregion
	}
}
