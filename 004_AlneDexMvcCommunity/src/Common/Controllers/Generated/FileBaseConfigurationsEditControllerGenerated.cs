using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Xml.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Documentation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.State;
using Fenlalio.CommonLibrary.MvcLib.DataSources;
using Fenlalio.CommonLibrary.MvcLib.Perspective;
using Fenlalio.CommonLibrary.MvcLib.UserFrontier;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Reporting;
using Fenlalio.CommonLibrary.MvcBase.Reporting.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Reporting.Reports;
using Fenlalio.CommonLibrary.MvcBase.Reporting.Views;
using Fenlalio.CommonLibrary.MvcBase.Translations;
	
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Services.Contracts;

using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Common;

using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts.Common;

using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Common;

using AlneDex.ReferenceData.Mvc.Client.Contracts;
using AlneDex.ReferenceData.Mvc.Client;

using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Common;

using AlneDex.Mvc.Community.Common.Models;

namespace AlneDex.Mvc.Community.Common.Controllers.Generated
{
	/// <summary>
	/// This class is used as the main controller class generated for the FileBaseConfigurationsEdit view.
	/// </summary>
	/// <remarks>
	/// Used in association with generated View (FileBaseConfigurationsEdit.cshtml).
	/// </remarks>
	public abstract class FileBaseConfigurationsEditControllerGenerated : CommunityControllerBase<FileBaseConfigurationsEditModel>
    {
		#region Constants
		
			
		/// <summary>
		/// <para>
		/// Area name of this screen.
		/// </para>
		/// <para>
		/// Value = Common 
		/// </para>
		/// </summary>
		/// <remarks>
		/// This value is being used in the view specially in form tag helpers. 
		/// There should not be used other constants with the same name in the inheritance tree.
		/// </remarks>  
		private const string AREA_NAME = "Common";
		
		/// <summary>
		/// <para>
		/// Controller name of this screen.
		/// </para>
		/// <para>
		/// Value = FileBaseConfigurationsEdit 
		/// </para>
		/// </summary>
		/// <remarks>
		/// This value is being used in the view specially in form tag helpers. 
		/// There should not be used other constants with the same name in the inheritance tree.
		/// </remarks>  
		private const string CONTROLLER_NAME = "FileBaseConfigurationsEdit";
		
		/// <summary>
		/// <para>
		/// View name of this screen.
		/// </para>
		/// <para>
		/// Value = FileBaseConfigurationsEdit 
		/// </para>
		/// </summary>
		/// <remarks>
		/// This value is being used in the view specially in form tag helpers. 
		/// There should not be used other constants with the same name in the inheritance tree.
		/// </remarks>  
		private const string VIEW_NAME = "FileBaseConfigurationsEdit";
		
			
		#endregion

		#region Current Perspective

        /// <summary>
        /// Defines the current perspective at the moment the model is created.
        /// </summary>
		/// <remarks>
		/// This variable is being used to create models through this controller.
		/// </remarks>  
		private FileBaseConfigurationsEditPerspectiveEnum? _currentPerspective;
		
        /// <summary>
        /// Defines the current initAction at the moment the model is created.
        /// </summary>
		/// <remarks>
		/// This variable is being used to create models through this controller.
		/// </remarks>  
		private FileBaseConfigurationsEditInitActionEnum? _currentInitAction;
		

		#endregion

		#region View Elements

		///<summary>Represents the mvc view element frmMainForm.</summary>
        protected MVCViewForm _frmMainForm;

		///<summary>Represents the mvc view element frmMainForm_tblMainTable.</summary>
        protected MVCViewTable _frmMainFormTblMainTable;

		///<summary>Represents the mvc view element frmMainForm_tblMainTable_trRowTop.</summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRowTop;

		///<summary>Represents the mvc view element frmMainForm_tblMainTable_trRowTop_tdCell1.</summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRowTopTdCell1;

		///<summary>Represents the mvc view element tbToolBar.</summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBar;

		///<summary>Represents the mvc view element tbToolBar_btnEdit.</summary>
        protected MVCViewButton _btnEdit;

		///<summary>Represents the mvc view element tbToolBar_btnSave.</summary>
        protected MVCViewButton _btnSave;

		///<summary>Represents the mvc view element tbToolBar_btnSaveAndReturn.</summary>
        protected MVCViewButton _btnSaveAndReturn;

		///<summary>Represents the mvc view element tbToolBar_btnClosePopUp.</summary>
        protected MVCViewButton _tbToolBarBtnClosePopUp;

		///<summary>Represents the mvc view element tbToolBar_lnkBack.</summary>
        protected MVCViewLink _tbToolBarLnkBack;

		///<summary>Represents the mvc view element frmMainForm_tblMainTable_trFormRow.</summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrFormRow;

		///<summary>Represents the mvc view element frmMainForm_tblMainTable_trFormRow_tdCell1.</summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrFormRowTdCell1;

		///<summary>Represents the mvc view element fdsFormFieldSetP2Gen.</summary>
        protected MVCViewFieldSet _fdsFormFieldSetP2Gen;

		///<summary>Represents the mvc view element fdsFormFieldSetP2Gen_tblFormTable.</summary>
        protected MVCViewTable _fdsFormFieldSetP2GenTblFormTable;

		///<summary>Represents the mvc view element fdsFormFieldSetP2Gen_tblFormTable_trRow1.</summary>
        protected MVCViewTableRow _fdsFormFieldSetP2GenTblFormTableTrRow1;

		///<summary>Represents the mvc view element fdsFormFieldSetP2Gen_tblFormTable_trRow1_tdCell1.</summary>
        protected MVCViewTableCell _fdsFormFieldSetP2GenTblFormTableTrRow1TdCell1;

		///<summary>Represents the mvc view element MaxAllowedFileSizeInMegaBytesLabel.</summary>
        protected MVCViewLabel _lblMaxAllowedFileSizeInMegaBytesLabel;

		///<summary>Represents the mvc view element fdsFormFieldSetP2Gen_tblFormTable_trRow1_tdCell2.</summary>
        protected MVCViewTableCell _fdsFormFieldSetP2GenTblFormTableTrRow1TdCell2;

		///<summary>Represents the mvc view element MaxAllowedFileSizeInMegaBytes.</summary>
        protected MvcViewNumericBox _nbxMaxAllowedFileSizeInMegaBytes;

		///<summary>Represents the mvc view element fdsFormFieldSetP2Gen_tblFormTable_trRow1_tdCell3.</summary>
        protected MVCViewTableCell _fdsFormFieldSetP2GenTblFormTableTrRow1TdCell3;

		///<summary>Represents the mvc view element frmMainForm_tblMainTable_trRowBottom.</summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRowBottom;

		///<summary>Represents the mvc view element frmMainForm_tblMainTable_trRowBottom_tdCell1.</summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRowBottomTdCell1;

		///<summary>Represents the mvc view element tbToolBarPlaceholder.</summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBarPlaceholder;

		///<summary>Represents the mvc view element tbToolBarPlaceholder_btnEdit.</summary>
        protected MVCViewButton _tbToolBarPlaceholderBtnEdit;

		///<summary>Represents the mvc view element tbToolBarPlaceholder_btnSave.</summary>
        protected MVCViewButton _tbToolBarPlaceholderBtnSave;

		///<summary>Represents the mvc view element tbToolBarPlaceholder_btnSaveAndReturn.</summary>
        protected MVCViewButton _tbToolBarPlaceholderBtnSaveAndReturn;

		///<summary>Represents the mvc view element tbToolBarPlaceholder_btnClosePopUp.</summary>
        protected MVCViewButton _tbToolBarPlaceholderBtnClosePopUp;

		///<summary>Represents the mvc view element tbToolBarPlaceholder_lnkBack.</summary>
        protected MVCViewLink _tbToolBarPlaceholderLnkBack;

        #endregion

		/// <summary>
		/// Breadcrumb available screen codes.
		/// </summary>
		private List<string> availableScreenCodes;

		#region Internal Methods

		/// <summary>
        /// Gets the selected item of the ToolBar internal component.
        /// </summary>
		/// <returns> 
		/// The selected item on the ToolBar internal component.
		/// </returns>
		protected virtual ToolBarEnum? GetToolBarSelectedItem() {
			// Returning null makes the toolbar fall back to its DefaultSelected item, Edit;
			// override to highlight another item.
			return null;
		}
		
		#endregion

		#region Overrided Methods

		/// <summary>
        /// Gets the release name.
        /// </summary>
		/// <returns> 
		/// Returns the release name value.
		/// </returns>
		public override string ReleaseName { 
            get {
				return "Community";
            }
		}

		/// <summary>
        /// Gets the area name of the controller using constant values (<see href="FileBaseConfigurationsEditControllerGenerated.AREA_NAME"/>).
        /// </summary>
		/// <returns> 
		/// Returns the respective constant value.
		/// </returns>
		public override string AreaName { 
            get { 
                return AREA_NAME;
            }
		}
	   
		/// <summary>
        /// Gets the controller name of the controller using constant values (<see href="FileBaseConfigurationsEditControllerGenerated.CONTROLLER_NAME"/>).
        /// </summary>
		/// <returns> 
		/// Returns the respective constant value.
		/// </returns>
		public override string ControllerName {
			get {
				return CONTROLLER_NAME;
			}
		}

		/// <summary>
        /// Gets the view name of the controller using constant values (<see href="FileBaseConfigurationsEditControllerGenerated.VIEW_NAME"/>).
        /// </summary>
		/// <returns> 
		/// Returns the respective constant value.
		/// </returns>
		public override string ViewName {
			get {
				return VIEW_NAME;
			}
		}
	    
        /// <summary>
        /// Gets the page screen code.
        /// </summary>
		/// <returns> 
		/// Returns the Community.Common.FileBaseConfigurationsEdit value.
		/// </returns>
		public override string ScreenCode {
            get {
                return "Community.Common.FileBaseConfigurationsEdit";
            }
		}
	   
        /// <summary>
        /// Tasks to be performed on the Initialize Breadcrumb Element. 
        /// </summary>
        /// <remarks>
        /// This method initializes the Breadcrumb element.   
        /// Should be overrided in order to customize that element.   
        /// </remarks>
		public override void InitializeBreadCrumbElement() {
			// Built once per controller instance; later calls keep the existing breadcrumb, so any
			// change must happen before the first call or after clearing the field.
			if(_breadcrumb == null) {
				_breadcrumb = new MVCViewBreadCrumb {
					Id = "breadcrumb",
					Controller = this,
					_list = new List<MVCViewElement>(),
				};
				
				// The first entry is the current screen's label, so the list reads from the
				// current screen outward to its parents.
				var lblBreadCrumbMarker = new MVCViewLabel("Community.Common.FileBaseConfigurationsEdit.BreadCrumb") {
					Controller = this,
					CssClass = "BreadCrumbLabel"
				};

				lblBreadCrumbMarker.Text = new StringValueWrapper("File Configurations Update");

				_breadcrumb._list.Add(lblBreadCrumbMarker);
				
 
                { 

                var lnkAdminDashboardBreadCrumb = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb") {
                    Controller = this,
                    Text = new StringValueWrapper("Admin Dashboard"),
                    CssClass = "BreadCrumbLink"
                };
                _breadcrumb._list.Add(lnkAdminDashboardBreadCrumb);

                 // The trigger uses this screen's area, so the admin dashboard must live in the
                 // same Common area for the redirect to resolve.
                 var lnkAdminDashboardBreadCrumb_redirectToActionTrigger0 = new MVCViewElementRedirectToActionTrigger{ 
                    Controller = this, 
                    ActionName = "Index", 
                    AreaName = AREA_NAME, 
                    ControllerName = "AdminDashboard", 
                    ReleaseName="Community" 
                }; 
                lnkAdminDashboardBreadCrumb.OnClick.Add(lnkAdminDashboardBreadCrumb_redirectToActionTrigger0);
                 // The screen code registered here should stay in step with the list returned by
                 // BreadCrumbAvailabledScreenCodes.
                 _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                 // The view reads the breadcrumb from this ViewData key, so the key name must
                 // match the view.
                 ViewData["breadcrumbKey"] = _breadcrumb;
                } 
					
			} 
				
		}
		
       
        /// <summary>
        /// Gets the BreadCrumb Availabled Screen Codes 
        /// </summary>
		/// <remarks>
		/// Should be overrided in order to add more availabled screencodes.   
		/// </remarks>
		/// <returns> 
		/// Returns the breadcrumb availabled screencodes list.
		/// </returns>
		public override List<string> BreadCrumbAvailabledScreenCodes() {
			// Lazily built and cached, so every call returns the same list instance; callers that
			// add to it change it for later calls too.
			if(availableScreenCodes == null) {
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("Community.Common.AdminDashboard");
			}
			return availableScreenCodes;
		}
	    	

        /// <summary>
        /// Tasks to be performed on the Initialize MainForm Element. 
        /// </summary>
        /// <remarks>
        /// This method Initialize the MainForm element.   
        /// Should be overrided in order to customize that element.   
        /// </remarks>
		public virtual void InitializeMainFormElement() {
			// Every Initialize method below is guarded by a null check, so calling
			// InitializeElements twice reuses the existing tree; CleanElements must run first to
			// rebuild it.
			if(_frmMainForm == null) {
				_frmMainForm = new MVCViewForm(null) {
					Controller = this,
					Id = "frmMainForm",
				};

				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
				// Each child is initialised before it is added, because the child's own
				// initialiser creates the field that is then added; reversing the order would add
				// null.
				InitializeMainFormMainTableElement();
				_frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);


            
				// The view picks up the form tree under this ViewData key, so it must match the
				// name used there.
				ViewData["frmMainForm"] = _frmMainForm;
                
			}
		}
				    		 		 		    		 	 		
         	
		/// <summary>
        /// Tasks to be performed on the Initialize MainForm_tblMainTable Element. 
        /// </summary>
        /// <remarks>
        /// This method initializes the MainForm_tblMainTable element.   
        /// Should be overrided in order to customize that element.   
        /// </remarks>
		public virtual void InitializeMainFormMainTableElement() {
			if(_frmMainFormTblMainTable == null) {
				_frmMainFormTblMainTable = new MVCViewTable(){
					Controller = this,
					Id = "frmMainForm_tblMainTable",
					CssClass = "FormContainer",
					ParentElement = _frmMainForm,
				};

				_frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
				// Row order here is the render order: top toolbar, form fields, then bottom
				// toolbar.
				InitializeMainFormMainTableRowTopElement();
				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRowTop);
					
				InitializeMainFormMainTableFormRowElement();
				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrFormRow);
					
				InitializeMainFormMainTableRowBottomElement();
				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRowBottom);


            
			}
		}
		
         	
		/// <summary>
        /// Tasks to be performed on the Initialize MainForm_tblMainTable_trRowTop Element. 
        /// </summary>
        /// <remarks>
        /// This method initializes the MainForm_tblMainTable_trRowTop element.   
        /// Should be overrided in order to customize that element.   
        /// </remarks>
		public virtual void InitializeMainFormMainTableRowTopElement() {
			if(_frmMainFormTblMainTableTrRowTop == null) {
				_frmMainFormTblMainTableTrRowTop = new MVCViewTableRow() { 
					Controller = this, 
					Id = "frmMainForm_tblMainTable_trRowTop",
					ParentElement = _frmMainFormTblMainTable,
				};

				_frmMainFormTblMainTableTrRowTop.Cells = new MVCViewTableCellCollection ();
					
				InitializeMainFormMainTableRowTopCell1Element();
				_frmMainFormTblMainTableTrRowTop.Cells.Add (_frmMainFormTblMainTableTrRowTopTdCell1);


            
			}
		}
		
         	
		/// <summary>
        /// Tasks to be performed on the Initialize MainForm_tblMainTable_trRowTop_tdCell1 Element. 
        /// </summary>
        /// <remarks>
        /// This method initializes the MainForm_tblMainTable_trRowTop_tdCell1 element.   
        /// Should be overrided in order to customize that element.   
        /// </remarks>
		public virtual void InitializeMainFormMainTableRowTopCell1Element() {
			if(_frmMainFormTblMainTableTrRowTopTdCell1 == null) {
				_frmMainFormTblMainTableTrRowTopTdCell1 = new MVCViewTableCell(){
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRowTop_tdCell1",
					ParentElement = _frmMainFormTblMainTableTrRowTop,
				};

				_frmMainFormTblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
				// The top toolbar must be created before the bottom one, because the bottom
				// toolbar copies DefaultSelected and Selected from it.
				InitializeToolBarElement();
				_frmMainFormTblMainTableTrRowTopTdCell1.ChildElements.Add(_tbToolBar);


            
			}
		}
		
         	
		/// <summary>
        /// Tasks to be performed on the Initialize ToolBar Element. 
        /// </summary>
        /// <remarks>
        /// This method initializes the ToolBar element.   
        /// Should be overrided in order to customize that element.   
        /// </remarks>
		public virtual void InitializeToolBarElement() {
			if(_tbToolBar == null) { 
				// TranslatedTextFunction returns the folder label unchanged, so toolbar folder
				// texts are shown as given, without translation.
				_tbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("") {
					Controller = this,
					Id = "tbToolBar",
					ParentElement = _frmMainFormTblMainTableTrRowTopTdCell1,
					DefaultSelected = ToolBarEnum.Edit,
					Selected = () => GetToolBarSelectedItem(),
					ReleaseName = "Community",
                    TranslatedTextFunction = (folderName, folderLabel) =>
                    {
                        return new StringValueWrapper(folderLabel);
                    }
				};

				_tbToolBar.LeftElements = new MVCViewElementCollection();
					
				InitializeToolBarBackElement();
				_tbToolBar.LeftElements.Add(_tbToolBarLnkBack);
				// Hides the Cancel link when the browser history holds only this page, since there
				// would be nowhere to go back to; the selector depends on the link Id
				// tbToolBar_lnkBack set in InitializeToolBarBackElement.
				var tbToolBarLitBackScript = new MVCViewLiteralElement(null) { 
				     Content = @"<script> if(history.length == 1) $('#tbToolBar_lnkBack').hide(); </script>"
				};
				_tbToolBar.Instructions.Add(tbToolBarLitBackScript);

					
				// Right-side buttons render in the order added: Edit, Save, Save and Return,
				// Close.
				_tbToolBar.RightElements = new MVCViewElementCollection();
					
				InitializeEditElement();
				_tbToolBar.RightElements.Add(_btnEdit);
					
				InitializeSaveElement();
				_tbToolBar.RightElements.Add(_btnSave);
					
				InitializeSaveAndReturnElement();
				_tbToolBar.RightElements.Add(_btnSaveAndReturn);
					
				InitializeToolBarClosePopUpElement();
				_tbToolBar.RightElements.Add(_tbToolBarBtnClosePopUp);


                // Hook for further toolbar customisation; it runs after all default buttons exist,
                // so it can find or remove them.
                OnPageToolBarInitialize(_tbToolBar);
            
			}
		}
		
         	
		/// <summary>
        /// Tasks to be performed on the Initialize Edit Element. 
        /// </summary>
        /// <remarks>
        /// This method initializes the Edit element.   
        /// Should be overrided in order to customize that element.   
        /// </remarks>
		public virtual void InitializeEditElement() {
			if(_btnEdit == null) {
				var _strHelpTextEdit = new StringValueWrapper("Edit");
        
				// The button is shown only in the Display perspective, while Save and Save and
				// Return are shown in every other perspective, so exactly one of the two groups is
				// visible.
				_btnEdit = new MVCViewButton("Community.Common.FileBaseConfigurationsEdit.btnEdit") {
					Controller = this,
					Id = "btnEdit",
					CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, FileBaseConfigurationsEditPerspectiveEnum.Display)),
					ParentElement = _tbToolBar,
					HelpText = _strHelpTextEdit,
					Title = _strHelpTextEdit,
					Text = _strHelpTextEdit,
				};
				// Only a StringFormatValueWrapper carries format values; a plain
				// StringValueWrapper like the one set above skips this block, so the attribute is
				// written only when the text is changed to a formatted one.
				if (_btnEdit.Text is StringFormatValueWrapper) {
					var sentenceValues = new List<dynamic>();
					var stfValue = _btnEdit.Text as StringFormatValueWrapper;
					foreach (var val in stfValue.Values)
					{
						// Each format value becomes a pair with an empty first item; a value
						// without content is written as an empty string rather than omitted, so
						// positions stay aligned.
						sentenceValues.Add(new Tuple<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty));
					}
					_btnEdit.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
    
				// Edit is a plain GET redirect to the Update action, which reloads the model in
				// the Update perspective rather than posting the form.
				_btnEdit.OnClick.Add(new MVCViewElementRedirectToActionTrigger{ 
                    Controller = this, 
                    AreaName = AREA_NAME, 
                    ControllerName = "FileBaseConfigurationsEdit", 
                    ActionName = "Update" ,ReleaseName="Community"
                });
            
                // Applies the service action configuration for the Update action to this button;
                // the same key is used for the bottom toolbar's Edit button.
                GetServiceActionConfiguration(new[] { "FileBaseConfigurationsEdit.Update" }, _btnEdit);

			}
		}
		
         	
		/// <summary>
        /// Tasks to be performed on the Initialize Save Element. 
        /// </summary>
        /// <remarks>
        /// This method initializes the Save element.   
        /// Should be overrided in order to customize that element.   
        /// </remarks>
		public virtual void InitializeSaveElement() {
			if(_btnSave == null) {
				var _strHelpTextSave = new StringValueWrapper("Save");
        
				_btnSave = new MVCViewButton("Community.Common.FileBaseConfigurationsEdit.btnSave") {
					Controller = this,
					Id = "btnSave",
					CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !Equals(Model.CurrentPerspective, FileBaseConfigurationsEditPerspectiveEnum.Display)),
					ParentElement = _tbToolBar,
					HelpText = _strHelpTextSave,
					Title = _strHelpTextSave,
					Text = _strHelpTextSave,
				};
				if (_btnSave.Text is StringFormatValueWrapper) {
					var sentenceValues = new List<dynamic>();
					var stfValue = _btnSave.Text as StringFormatValueWrapper;
					foreach (var val in stfValue.Values)
					{
						sentenceValues.Add(new Tuple<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty));
					}
					_btnSave.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
    
				// Posts the form through Ajax and blocks it while the request runs, so a second
				// click cannot submit again; BypassFormSubmit false keeps the field values in the
				// post.
				_btnSave.OnClick.Add(new MVCViewElementPostBackTrigger { 
					AreaName = this.AreaName, 
					ControllerName = this.ControllerName, 
					BypassFormSubmit = false, 
					ActionName = "Save" ,UseAjax = true, BlockForm = true
				});
				GetServiceActionConfiguration(new[] { "FileBaseConfigurationsEdit.Save" }, _btnSave);

			}
		}
		
         	
		/// <summary>
        /// Tasks to be performed on the Initialize SaveAndReturn Element. 
        /// </summary>
        /// <remarks>
        /// This method initializes the SaveAndReturn element.   
        /// Should be overrided in order to customize that element.   
        /// </remarks>
		public virtual void InitializeSaveAndReturnElement() {
			if(_btnSaveAndReturn == null) {
				var _strHelpTextSaveAndReturn = new StringValueWrapper("Save and Return");
        
				_btnSaveAndReturn = new MVCViewButton("Community.Common.FileBaseConfigurationsEdit.btnSaveAndReturn") {
					Controller = this,
					Id = "btnSaveAndReturn",
					CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !Equals(Model.CurrentPerspective, FileBaseConfigurationsEditPerspectiveEnum.Display)),
					ParentElement = _tbToolBar,
					HelpText = _strHelpTextSaveAndReturn,
					Title = _strHelpTextSaveAndReturn,
					Text = _strHelpTextSaveAndReturn,
				};
				if (_btnSaveAndReturn.Text is StringFormatValueWrapper) {
					var sentenceValues = new List<dynamic>();
					var stfValue = _btnSaveAndReturn.Text as StringFormatValueWrapper;
					foreach (var val in stfValue.Values)
					{
						sentenceValues.Add(new Tuple<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty));
					}
					_btnSaveAndReturn.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
    
				_btnSaveAndReturn.OnClick.Add(new MVCViewElementPostBackTrigger { 
					AreaName = this.AreaName, 
					ControllerName = this.ControllerName, 
					BypassFormSubmit = false, 
					ActionName = "SaveAndReturn" ,UseAjax = true, BlockForm = true
				});
				GetServiceActionConfiguration(new[] { "FileBaseConfigurationsEdit.SaveAndReturn" }, _btnSaveAndReturn);

			}
		}
		
         	
		/// <summary>
        /// Tasks to be performed on the Initialize ToolBarClosePopUp Element. 
        /// </summary>
        /// <remarks>
        /// This method initializes the ToolBarClosePopUp element.   
        /// Should be overrided in order to customize that element.   
        /// </remarks>
		public virtual void InitializeToolBarClosePopUpElement() {
			if(_tbToolBarBtnClosePopUp == null) {
				var _strHelpTextToolBarClosePopUp = new StringValueWrapper("Close");
        
				// Shares its sentence code with the bottom toolbar's close button, so both show
				// the same translated text.
				_tbToolBarBtnClosePopUp = new MVCViewButton("Community.Common.FileBaseConfigurationsEdit.tbToolBar_btnClosePopUp") {
					Controller = this,
					Id = "tbToolBar_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
					ParentElement = _tbToolBar,
					HelpText = _strHelpTextToolBarClosePopUp,
					Title = _strHelpTextToolBarClosePopUp,
					Text = _strHelpTextToolBarClosePopUp,
				};
				if (_tbToolBarBtnClosePopUp.Text is StringFormatValueWrapper) {
					var sentenceValues = new List<dynamic>();
					var stfValue = _tbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (var val in stfValue.Values)
					{
						sentenceValues.Add(new Tuple<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty));
					}
					_tbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
    
				// Closing runs a client-side script function named CloseModalSupportView; the page
				// must load that function or the click does nothing.
				_tbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){
					MethodName = "CloseModalSupportView"
				});

			}
		}
		
         	
		/// <summary>
        /// Tasks to be performed on the Initialize ToolBarBack Element. 
        /// </summary>
        /// <remarks>
        /// This method initializes the ToolBarBack element.   
        /// Should be overrided in order to customize that element.   
        /// </remarks>
		public virtual void InitializeToolBarBackElement() {
			if(_tbToolBarLnkBack == null) {
                var _strHelpTextToolBarBack = new StringValueWrapper("Cancel");

				_tbToolBarLnkBack = new MVCViewLink("Community.Common.FileBaseConfigurationsEdit.nullCancel") {
					Controller = this,
					Id = "tbToolBar_lnkBack",
					CssClass = "LinkBack",
					ParentElement = _tbToolBar,
                    HelpText = _strHelpTextToolBarBack,
                    Title = _strHelpTextToolBarBack,
                    Text = _strHelpTextToolBarBack,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
				};
				if (_tbToolBarLnkBack.Text is StringFormatValueWrapper) {
					var sentenceValues = new List<dynamic>();
					var stfValue = _tbToolBarLnkBack.Text as StringFormatValueWrapper;
					foreach (var val in stfValue.Values)
					{
						sentenceValues.Add(new Tuple<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty));
					}
					_tbToolBarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
    
				// Cancel returns to Model.PreviousContextUrl, read when the click is handled, not
				// to the browser referrer.
				_tbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger{ 
                    Controller = this,
                    Referer = (() => Model.PreviousContextUrl)
				});

			}
		}
		
		    		 		 		    		 	 		
		
		/// <summary>
        /// Tasks to be performed on the Initialize MainForm_tblMainTable_trFormRow Element. 
        /// </summary>
        /// <remarks>
        /// This method initializes the MainForm_tblMainTable_trFormRow element.   
        /// Should be overrided in order to customize that element.   
        /// </remarks>
		public virtual void InitializeMainFormMainTableFormRowElement() {
			if(_frmMainFormTblMainTableTrFormRow == null) {
				_frmMainFormTblMainTableTrFormRow = new MVCViewTableRow() { 
					Controller = this, 
					Id = "frmMainForm_tblMainTable_trFormRow",
					ParentElement = _frmMainFormTblMainTable,
				};

				_frmMainFormTblMainTableTrFormRow.Cells = new MVCViewTableCellCollection ();
					
				InitializeMainFormMainTableFormRowCell1Element();
				_frmMainFormTblMainTableTrFormRow.Cells.Add (_frmMainFormTblMainTableTrFormRowTdCell1);


            
			}
		}
		
         	
		/// <summary>
        /// Tasks to be performed on the Initialize MainForm_tblMainTable_trFormRow_tdCell1 Element. 
        /// </summary>
        /// <remarks>
        /// This method initializes the MainForm_tblMainTable_trFormRow_tdCell1 element.   
        /// Should be overrided in order to customize that element.   
        /// </remarks>
		public virtual void InitializeMainFormMainTableFormRowCell1Element() {
			if(_frmMainFormTblMainTableTrFormRowTdCell1 == null) {
				_frmMainFormTblMainTableTrFormRowTdCell1 = new MVCViewTableCell(){
					Controller = this,
					Id = "frmMainForm_tblMainTable_trFormRow_tdCell1",
					ParentElement = _frmMainFormTblMainTableTrFormRow,
				};

				_frmMainFormTblMainTableTrFormRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
				InitializeFormFieldSetP2GenElement();
				_frmMainFormTblMainTableTrFormRowTdCell1.ChildElements.Add(_fdsFormFieldSetP2Gen);


            
			}
		}
		
         	
		/// <summary>
        /// Tasks to be performed on the Initialize FormFieldSetP2Gen Element. 
        /// </summary>
        /// <remarks>
        /// This method initializes the FormFieldSetP2Gen element.   
        /// Should be overrided in order to customize that element.   
        /// </remarks>
		public virtual void InitializeFormFieldSetP2GenElement() {
			if(_fdsFormFieldSetP2Gen == null) {
				var _strLegendFormFieldSetP2Gen = new StringValueWrapper("File Configurations");
				_fdsFormFieldSetP2Gen = new MVCViewFieldSet("Community.Common.FileBaseConfigurationsEdit.fdsFormFieldSetP2Gen") {
					Controller = this,
					Id = "fdsFormFieldSetP2Gen",
					ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1,
					HelpText = _strLegendFormFieldSetP2Gen,
					Title = _strLegendFormFieldSetP2Gen,
					Legend = _strLegendFormFieldSetP2Gen,
					SentenceCode = "Community.Common.FileBaseConfigurationsEdit.fdsFormFieldSetP2Gen.ScreenElementHelpText"
				};

				_fdsFormFieldSetP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
				InitializeFormFieldSetP2GenFormTableElement();
				_fdsFormFieldSetP2Gen.ChildElements.Add(_fdsFormFieldSetP2GenTblFormTable);


            
			}
		}
		
         	
		/// <summary>
        /// Tasks to be performed on the Initialize FormFieldSetP2Gen_tblFormTable Element. 
        /// </summary>
        /// <remarks>
        /// This method initializes the FormFieldSetP2Gen_tblFormTable element.   
        /// Should be overrided in order to customize that element.   
        /// </remarks>
		public virtual void InitializeFormFieldSetP2GenFormTableElement() {
			if(_fdsFormFieldSetP2GenTblFormTable == null) {
				_fdsFormFieldSetP2GenTblFormTable = new MVCViewTable(){
					Controller = this,
					Id = "fdsFormFieldSetP2Gen_tblFormTable",
					CssClass = "Form",
					ParentElement = _fdsFormFieldSetP2Gen,
				};

				_fdsFormFieldSetP2GenTblFormTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
				InitializeFormFieldSetP2GenFormTableRow1Element();
				_fdsFormFieldSetP2GenTblFormTable.ChildElements.Add(_fdsFormFieldSetP2GenTblFormTableTrRow1);


            
			}
		}
		
         	
		/// <summary>
        /// Tasks to be performed on the Initialize FormFieldSetP2Gen_tblFormTable_trRow1 Element. 
        /// </summary>
        /// <remarks>
        /// This method initializes the FormFieldSetP2Gen_tblFormTable_trRow1 element.   
        /// Should be overrided in order to customize that element.   
        /// </remarks>
		public virtual void InitializeFormFieldSetP2GenFormTableRow1Element() {
			if(_fdsFormFieldSetP2GenTblFormTableTrRow1 == null) {
				_fdsFormFieldSetP2GenTblFormTableTrRow1 = new MVCViewTableRow() { 
					Controller = this, 
					Id = "fdsFormFieldSetP2Gen_tblFormTable_trRow1",
					ParentElement = _fdsFormFieldSetP2GenTblFormTable,
				};

				_fdsFormFieldSetP2GenTblFormTableTrRow1.Cells = new MVCViewTableCellCollection ();
					
				InitializeFormFieldSetP2GenFormTableRow1Cell1Element();
				_fdsFormFieldSetP2GenTblFormTableTrRow1.Cells.Add (_fdsFormFieldSetP2GenTblFormTableTrRow1TdCell1);


				InitializeFormFieldSetP2GenFormTableRow1Cell2Element();
				_fdsFormFieldSetP2GenTblFormTableTrRow1.Cells.Add (_fdsFormFieldSetP2GenTblFormTableTrRow1TdCell2);


				InitializeFormFieldSetP2GenFormTableRow1Cell3Element();
				_fdsFormFieldSetP2GenTblFormTableTrRow1.Cells.Add (_fdsFormFieldSetP2GenTblFormTableTrRow1TdCell3);


            
			}
		}
		
         	
		/// <summary>
        /// Tasks to be performed on the Initialize FormFieldSetP2Gen_tblFormTable_trRow1_tdCell1 Element. 
        /// </summary>
        /// <remarks>
        /// This method initializes the FormFieldSetP2Gen_tblFormTable_trRow1_tdCell1 element.   
        /// Should be overrided in order to customize that element.   
        /// </remarks>
		public virtual void InitializeFormFieldSetP2GenFormTableRow1Cell1Element() {
			if(_fdsFormFieldSetP2GenTblFormTableTrRow1TdCell1 == null) {
				_fdsFormFieldSetP2GenTblFormTableTrRow1TdCell1 = new MVCViewTableCell(){
					Controller = this,
					Id = "fdsFormFieldSetP2Gen_tblFormTable_trRow1_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsFormFieldSetP2GenTblFormTableTrRow1,
				};

				_fdsFormFieldSetP2GenTblFormTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
				InitializeMaxAllowedFileSizeInMegaBytesLabelElement();
				_fdsFormFieldSetP2GenTblFormTableTrRow1TdCell1.ChildElements.Add(_lblMaxAllowedFileSizeInMegaBytesLabel);


            
			}
		}
		
         	
		/// <summary>
        /// Tasks to be performed on the Initialize MaxAllowedFileSizeInMegaBytesLabel Element. 
        /// </summary>
        /// <remarks>
        /// This method Initialize the MaxAllowedFileSizeInMegaBytesLabel element.   
        /// Should be overrided in order to customize that element.   
        /// </remarks>
		public virtual void InitializeMaxAllowedFileSizeInMegaBytesLabelElement() {
			if(_lblMaxAllowedFileSizeInMegaBytesLabel == null){
				var _strHelpTextMaxAllowedFileSizeInMegaBytesLabel = new StringValueWrapper("Maximum allowed size (in MegaBytes)");
				_lblMaxAllowedFileSizeInMegaBytesLabel = new MVCViewLabel("Community.Common.FileBaseConfigurationsEdit.lblMaxAllowedFileSizeInMegaBytesLabel") {
					Controller = this,
					Id = "lblMaxAllowedFileSizeInMegaBytesLabel",
					ParentElement = _fdsFormFieldSetP2GenTblFormTableTrRow1TdCell1,
					HelpText = _strHelpTextMaxAllowedFileSizeInMegaBytesLabel,
					Title = _strHelpTextMaxAllowedFileSizeInMegaBytesLabel,
					Text = _strHelpTextMaxAllowedFileSizeInMegaBytesLabel,
					AssociatedElementId = "nbxMaxAllowedFileSizeInMegaBytes"
				};
				if (_lblMaxAllowedFileSizeInMegaBytesLabel.Text is StringFormatValueWrapper) {
					var sentenceValues = new List<dynamic>();
					var stfValue = _lblMaxAllowedFileSizeInMegaBytesLabel.Text as StringFormatValueWrapper;
					foreach (var val in stfValue.Values)
					{
						sentenceValues.Add(new Tuple<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty));
					}
					_lblMaxAllowedFileSizeInMegaBytesLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
            }
		}
		
         	
		/// <summary>
        /// Tasks to be performed on the Initialize FormFieldSetP2Gen_tblFormTable_trRow1_tdCell2 Element. 
        /// </summary>
        /// <remarks>
        /// This method initializes the FormFieldSetP2Gen_tblFormTable_trRow1_tdCell2 element.   
        /// Should be overrided in order to customize that element.   
        /// </remarks>
		public virtual void InitializeFormFieldSetP2GenFormTableRow1Cell2Element() {
			if(_fdsFormFieldSetP2GenTblFormTableTrRow1TdCell2 == null) {
				_fdsFormFieldSetP2GenTblFormTableTrRow1TdCell2 = new MVCViewTableCell(){
					Controller = this,
					Id = "fdsFormFieldSetP2Gen_tblFormTable_trRow1_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsFormFieldSetP2GenTblFormTableTrRow1,
				};

				_fdsFormFieldSetP2GenTblFormTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
				InitializeMaxAllowedFileSizeInMegaBytesElement();
				_fdsFormFieldSetP2GenTblFormTableTrRow1TdCell2.ChildElements.Add(_nbxMaxAllowedFileSizeInMegaBytes);


            
			}
		}
		
         	
		/// <summary>
        /// Tasks to be performed on the Initialize MaxAllowedFileSizeInMegaBytes Element. 
        /// </summary>
        /// <remarks>
        /// This method Initialize the MaxAllowedFileSizeInMegaBytes element.   
        /// Should be overrided in order to customize that element.   
        /// </remarks>
		public virtual void InitializeMaxAllowedFileSizeInMegaBytesElement() {
			if(_nbxMaxAllowedFileSizeInMegaBytes == null){
				// The numeric box gets an empty help text and title; its label supplies the
				// visible caption.
				var _strHelpTextMaxAllowedFileSizeInMegaBytes = new StringValueWrapper("");
				_nbxMaxAllowedFileSizeInMegaBytes = new MvcViewNumericBox("Community.Common.FileBaseConfigurationsEdit.nbxMaxAllowedFileSizeInMegaBytes") {
					Controller = this,
					Id = "nbxMaxAllowedFileSizeInMegaBytes",
					Name = "nbxMaxAllowedFileSizeInMegaBytes",
                    ValueNode = (() => Model.Config.Value.MaxAllowedFileSizeInMegaBytes),
					ParentElement = _fdsFormFieldSetP2GenTblFormTableTrRow1TdCell2,
					HelpText = _strHelpTextMaxAllowedFileSizeInMegaBytes,
					Title = _strHelpTextMaxAllowedFileSizeInMegaBytes
                };

			// Assumes the label element already exists; cell 1, which builds the label, is
			// initialised before cell 2 in the row, and that order must be kept.
			_nbxMaxAllowedFileSizeInMegaBytes.AssociatedLabel = _lblMaxAllowedFileSizeInMegaBytesLabel;
			_nbxMaxAllowedFileSizeInMegaBytes.MaskType = NumberDataMask.NumberDataType3;
					_nbxMaxAllowedFileSizeInMegaBytes.Value = Model.Config.Value.MaxAllowedFileSizeInMegaBytes;



                // Uses the node's own minimum when it carries one, otherwise falls back to 0, so
                // negative sizes are refused by default.
                if (Model.Config.Value.MaxAllowedFileSizeInMegaBytes != null && Model.Config.Value.MaxAllowedFileSizeInMegaBytes.MinValue != null && Model.Config.Value.MaxAllowedFileSizeInMegaBytes.MinValue.HasValue)
                {
                    _nbxMaxAllowedFileSizeInMegaBytes.MinValue = Model.Config.Value.MaxAllowedFileSizeInMegaBytes.MinValue;
                }
                else
                {
                    _nbxMaxAllowedFileSizeInMegaBytes.MinValue = new DecimalValueWrapper(0);
                }
                // There is no fallback maximum: when the node carries no MaxValue the box has no
                // upper limit.
                if (Model.Config.Value.MaxAllowedFileSizeInMegaBytes != null && Model.Config.Value.MaxAllowedFileSizeInMegaBytes.MaxValue != null && Model.Config.Value.MaxAllowedFileSizeInMegaBytes.MaxValue.HasValue)
                {
                    _nbxMaxAllowedFileSizeInMegaBytes.MaxValue = Model.Config.Value.MaxAllowedFileSizeInMegaBytes.MaxValue;
                }

                // The number of decimal places comes from the service response via
                // TotalDecimalPlaces; for example, 2 lets 1.25 be entered as a size.
                _nbxMaxAllowedFileSizeInMegaBytes.DecimalDigits = Model.TotalDecimalPlaces;
                // Thousand separators are turned off, so a value like 2048 is shown without
                // grouping.
                _nbxMaxAllowedFileSizeInMegaBytes.UseThousandSeparator = new BooleanValueWrapper(false);

                // A node id is attached only when the field is enabled, so validation messages can
                // name the field by its label only in that case.
                if(Model.Config.HasValue && Model.Config.Value.MaxAllowedFileSizeInMegaBytes != null && Model.Config.Value.MaxAllowedFileSizeInMegaBytes.IsEnabled) 
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.Config.Value.MaxAllowedFileSizeInMegaBytes);
                    nodeId.Name = "nbxMaxAllowedFileSizeInMegaBytes";
                    nodeId.Label = new StringValueWrapper("Maximum allowed size (in MegaBytes)");
                    nodeId.SentenceCode = new StringValueWrapper("Community.Common.FileBaseConfigurationsEdit.lblMaxAllowedFileSizeInMegaBytesLabel");
                    Model.Config.Value.MaxAllowedFileSizeInMegaBytes.NodeId = nodeId;
                }

            }
		}
		
         	
		/// <summary>
        /// Tasks to be performed on the Initialize FormFieldSetP2Gen_tblFormTable_trRow1_tdCell3 Element. 
        /// </summary>
        /// <remarks>
        /// This method initializes the FormFieldSetP2Gen_tblFormTable_trRow1_tdCell3 element.   
        /// Should be overrided in order to customize that element.   
        /// </remarks>
		public virtual void InitializeFormFieldSetP2GenFormTableRow1Cell3Element() {
			// The third cell has no children; its Validation css class marks it as the slot where
			// validation output for this row is shown.
			if(_fdsFormFieldSetP2GenTblFormTableTrRow1TdCell3 == null) {
				_fdsFormFieldSetP2GenTblFormTableTrRow1TdCell3 = new MVCViewTableCell(){
					Controller = this,
					Id = "fdsFormFieldSetP2Gen_tblFormTable_trRow1_tdCell3",
					CssClass = "Validation",
					ParentElement = _fdsFormFieldSetP2GenTblFormTableTrRow1,
				};

            
			}
		}
		
    		 		 		    		 	 		
		
		/// <summary>
        /// Tasks to be performed on the Initialize MainForm_tblMainTable_trRowBottom Element. 
        /// </summary>
        /// <remarks>
        /// This method initializes the MainForm_tblMainTable_trRowBottom element.   
        /// Should be overrided in order to customize that element.   
        /// </remarks>
		public virtual void InitializeMainFormMainTableRowBottomElement() {
			if(_frmMainFormTblMainTableTrRowBottom == null) {
				_frmMainFormTblMainTableTrRowBottom = new MVCViewTableRow() { 
					Controller = this, 
					Id = "frmMainForm_tblMainTable_trRowBottom",
					ParentElement = _frmMainFormTblMainTable,
				};

				_frmMainFormTblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection ();
					
				InitializeMainFormMainTableRowBottomCell1Element();
				_frmMainFormTblMainTableTrRowBottom.Cells.Add (_frmMainFormTblMainTableTrRowBottomTdCell1);


            
			}
		}
		
         	
		/// <summary>
        /// Tasks to be performed on the Initialize MainForm_tblMainTable_trRowBottom_tdCell1 Element. 
        /// </summary>
        /// <remarks>
        /// This method initializes the MainForm_tblMainTable_trRowBottom_tdCell1 element.   
        /// Should be overrided in order to customize that element.   
        /// </remarks>
		public virtual void InitializeMainFormMainTableRowBottomCell1Element() {
			if(_frmMainFormTblMainTableTrRowBottomTdCell1 == null) {
				_frmMainFormTblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(){
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRowBottom_tdCell1",
					ParentElement = _frmMainFormTblMainTableTrRowBottom,
				};

				_frmMainFormTblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
				InitializeToolBarPlaceholderElement();
				_frmMainFormTblMainTableTrRowBottomTdCell1.ChildElements.Add(_tbToolBarPlaceholder);


            
			}
		}
		
         	
		/// <summary>
        /// Tasks to be performed on the Initialize ToolBarPlaceholder Element. 
        /// </summary>
        /// <remarks>
        /// This method initializes the ToolBarPlaceholder element.   
        /// Should be overrided in order to customize that element.   
        /// </remarks>
		public virtual void InitializeToolBarPlaceholderElement() {
			if(_tbToolBarPlaceholder == null) { 
				// DefaultSelected and Selected are copied from the top toolbar, so _tbToolBar must
				// already be initialised or this throws.
				_tbToolBarPlaceholder = new MVCViewToolBarWidget<ToolBarEnum>("") {
					Controller = this,
					Id = "tbToolBarPlaceholder",
					CssClass = "ToolBarPlaceHolder",
					ParentElement = _frmMainFormTblMainTableTrRowBottomTdCell1,
					DefaultSelected = _tbToolBar.DefaultSelected,
					Selected = _tbToolBar.Selected,
					ReleaseName = "Community",
                    TranslatedTextFunction = (folderName, folderLabel) =>
                    {
                        return new StringValueWrapper(folderLabel);
                    }
				};

				_tbToolBarPlaceholder.LeftElements = new MVCViewElementCollection();
					
				InitializeToolBarPlaceholderBackElement();
				_tbToolBarPlaceholder.LeftElements.Add(_tbToolBarPlaceholderLnkBack);


					
				_tbToolBarPlaceholder.RightElements = new MVCViewElementCollection();
					
				InitializeToolBarPlaceholderEditElement();
				_tbToolBarPlaceholder.RightElements.Add(_tbToolBarPlaceholderBtnEdit);
					
				InitializeToolBarPlaceholderSaveElement();
				_tbToolBarPlaceholder.RightElements.Add(_tbToolBarPlaceholderBtnSave);
					
				InitializeToolBarPlaceholderSaveAndReturnElement();
				_tbToolBarPlaceholder.RightElements.Add(_tbToolBarPlaceholderBtnSaveAndReturn);
					
				InitializeToolBarPlaceholderClosePopUpElement();
				_tbToolBarPlaceholder.RightElements.Add(_tbToolBarPlaceholderBtnClosePopUp);


                OnPageToolBarInitialize(_tbToolBarPlaceholder);
            
			}
		}
		
         	
		/// <summary>
        /// Tasks to be performed on the Initialize ToolBarPlaceholderEdit Element. 
        /// </summary>
        /// <remarks>
        /// This method initializes the ToolBarPlaceholderEdit element.   
        /// Should be overrided in order to customize that element.   
        /// </remarks>
		public virtual void InitializeToolBarPlaceholderEditElement() {
			if(_tbToolBarPlaceholderBtnEdit == null) {
				var _strHelpTextToolBarPlaceholderEdit = new StringValueWrapper("Edit");
        
				// Reuses the top toolbar's sentence codes so both toolbars show the same
				// translated texts, but its Id differs to keep element ids unique on the page.
				_tbToolBarPlaceholderBtnEdit = new MVCViewButton("Community.Common.FileBaseConfigurationsEdit.btnEdit") {
					Controller = this,
					Id = "tbToolBarPlaceholder_btnEdit",
					CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, FileBaseConfigurationsEditPerspectiveEnum.Display)),
					ParentElement = _tbToolBarPlaceholder,
					HelpText = _strHelpTextToolBarPlaceholderEdit,
					Text = _strHelpTextToolBarPlaceholderEdit,
				};
				if (_tbToolBarPlaceholderBtnEdit.Text is StringFormatValueWrapper) {
					var sentenceValues = new List<dynamic>();
					var stfValue = _tbToolBarPlaceholderBtnEdit.Text as StringFormatValueWrapper;
					foreach (var val in stfValue.Values)
					{
						sentenceValues.Add(new Tuple<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty));
					}
					_tbToolBarPlaceholderBtnEdit.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
    
				_tbToolBarPlaceholderBtnEdit.OnClick.Add(new MVCViewElementRedirectToActionTrigger{ 
                    Controller = this, 
                    AreaName = AREA_NAME, 
                    ControllerName = "FileBaseConfigurationsEdit", 
                    ActionName = "Update" ,ReleaseName="Community"
                });
            
                GetServiceActionConfiguration(new[] { "FileBaseConfigurationsEdit.Update" }, _tbToolBarPlaceholderBtnEdit);

			}
		}
		
         	
		/// <summary>
        /// Tasks to be performed on the Initialize ToolBarPlaceholderSave Element. 
        /// </summary>
        /// <remarks>
        /// This method initializes the ToolBarPlaceholderSave element.   
        /// Should be overrided in order to customize that element.   
        /// </remarks>
		public virtual void InitializeToolBarPlaceholderSaveElement() {
			if(_tbToolBarPlaceholderBtnSave == null) {
				var _strHelpTextToolBarPlaceholderSave = new StringValueWrapper("Save");
        
				_tbToolBarPlaceholderBtnSave = new MVCViewButton("Community.Common.FileBaseConfigurationsEdit.btnSave") {
					Controller = this,
					Id = "tbToolBarPlaceholder_btnSave",
					CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !Equals(Model.CurrentPerspective, FileBaseConfigurationsEditPerspectiveEnum.Display)),
					ParentElement = _tbToolBarPlaceholder,
					HelpText = _strHelpTextToolBarPlaceholderSave,
					Text = _strHelpTextToolBarPlaceholderSave,
				};
				if (_tbToolBarPlaceholderBtnSave.Text is StringFormatValueWrapper) {
					var sentenceValues = new List<dynamic>();
					var stfValue = _tbToolBarPlaceholderBtnSave.Text as StringFormatValueWrapper;
					foreach (var val in stfValue.Values)
					{
						sentenceValues.Add(new Tuple<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty));
					}
					_tbToolBarPlaceholderBtnSave.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
    
				_tbToolBarPlaceholderBtnSave.OnClick.Add(new MVCViewElementPostBackTrigger { 
					AreaName = this.AreaName, 
					ControllerName = this.ControllerName, 
					BypassFormSubmit = false, 
					ActionName = "Save" ,UseAjax = true, BlockForm = true
				});
				GetServiceActionConfiguration(new[] { "FileBaseConfigurationsEdit.Save" }, _tbToolBarPlaceholderBtnSave);

			}
		}
		
         	
		/// <summary>
        /// Tasks to be performed on the Initialize ToolBarPlaceholderSaveAndReturn Element. 
        /// </summary>
        /// <remarks>
        /// This method initializes the ToolBarPlaceholderSaveAndReturn element.   
        /// Should be overrided in order to customize that element.   
        /// </remarks>
		public virtual void InitializeToolBarPlaceholderSaveAndReturnElement() {
			if(_tbToolBarPlaceholderBtnSaveAndReturn == null) {
				var _strHelpTextToolBarPlaceholderSaveAndReturn = new StringValueWrapper("Save and Return");
        
				_tbToolBarPlaceholderBtnSaveAndReturn = new MVCViewButton("Community.Common.FileBaseConfigurationsEdit.btnSaveAndReturn") {
					Controller = this,
					Id = "tbToolBarPlaceholder_btnSaveAndReturn",
					CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !Equals(Model.CurrentPerspective, FileBaseConfigurationsEditPerspectiveEnum.Display)),
					ParentElement = _tbToolBarPlaceholder,
					HelpText = _strHelpTextToolBarPlaceholderSaveAndReturn,
					Text = _strHelpTextToolBarPlaceholderSaveAndReturn,
				};
				if (_tbToolBarPlaceholderBtnSaveAndReturn.Text is StringFormatValueWrapper) {
					var sentenceValues = new List<dynamic>();
					var stfValue = _tbToolBarPlaceholderBtnSaveAndReturn.Text as StringFormatValueWrapper;
					foreach (var val in stfValue.Values)
					{
						sentenceValues.Add(new Tuple<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty));
					}
					_tbToolBarPlaceholderBtnSaveAndReturn.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
    
				_tbToolBarPlaceholderBtnSaveAndReturn.OnClick.Add(new MVCViewElementPostBackTrigger { 
					AreaName = this.AreaName, 
					ControllerName = this.ControllerName, 
					BypassFormSubmit = false, 
					ActionName = "SaveAndReturn" ,UseAjax = true, BlockForm = true
				});
				GetServiceActionConfiguration(new[] { "FileBaseConfigurationsEdit.SaveAndReturn" }, _tbToolBarPlaceholderBtnSaveAndReturn);

			}
		}
		
         	
		/// <summary>
        /// Tasks to be performed on the Initialize ToolBarPlaceholderClosePopUp Element. 
        /// </summary>
        /// <remarks>
        /// This method initializes the ToolBarPlaceholderClosePopUp element.   
        /// Should be overrided in order to customize that element.   
        /// </remarks>
		public virtual void InitializeToolBarPlaceholderClosePopUpElement() {
			if(_tbToolBarPlaceholderBtnClosePopUp == null) {
				var _strHelpTextToolBarPlaceholderClosePopUp = new StringValueWrapper("Close");
        
				_tbToolBarPlaceholderBtnClosePopUp = new MVCViewButton("Community.Common.FileBaseConfigurationsEdit.tbToolBar_btnClosePopUp") {
					Controller = this,
					Id = "tbToolBarPlaceholder_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
					ParentElement = _tbToolBarPlaceholder,
					HelpText = _strHelpTextToolBarPlaceholderClosePopUp,
					Text = _strHelpTextToolBarPlaceholderClosePopUp,
				};
				if (_tbToolBarPlaceholderBtnClosePopUp.Text is StringFormatValueWrapper) {
					var sentenceValues = new List<dynamic>();
					var stfValue = _tbToolBarPlaceholderBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (var val in stfValue.Values)
					{
						sentenceValues.Add(new Tuple<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty));
					}
					_tbToolBarPlaceholderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
    
				_tbToolBarPlaceholderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){
					MethodName = "CloseModalSupportView"
				});

			}
		}
		
         	
		/// <summary>
        /// Tasks to be performed on the Initialize ToolBarPlaceholderBack Element. 
        /// </summary>
        /// <remarks>
        /// This method initializes the ToolBarPlaceholderBack element.   
        /// Should be overrided in order to customize that element.   
        /// </remarks>
		public virtual void InitializeToolBarPlaceholderBackElement() {
			if(_tbToolBarPlaceholderLnkBack == null) {
				// Unlike the top Cancel link, this one gets no history-length script, so it stays
				// visible even when there is no page to return to.
				_tbToolBarPlaceholderLnkBack = new MVCViewLink("Community.Common.FileBaseConfigurationsEdit.nullCancel") {
					Controller = this,
					Id = "tbToolBarPlaceholder_lnkBack",
					CssClass = "LinkBack",
					ParentElement = _tbToolBarPlaceholder,
					Text = new StringValueWrapper("Cancel"),
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
				};
				if (_tbToolBarPlaceholderLnkBack.Text is StringFormatValueWrapper) {
					var sentenceValues = new List<dynamic>();
					var stfValue = _tbToolBarPlaceholderLnkBack.Text as StringFormatValueWrapper;
					foreach (var val in stfValue.Values)
					{
						sentenceValues.Add(new Tuple<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty));
					}
					_tbToolBarPlaceholderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
    
				_tbToolBarPlaceholderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger{ 
                    Controller = this,
                    Referer = (() => Model.PreviousContextUrl)
				});

			}
		}
		
		    		 		 		    		 	 		
		/// <summary>
        /// Initializes the Application Elements, creates pages, actions and other services.
        /// </summary>
        /// <remarks>
        /// The following steps occur here:
        ///
        /// 1 - initialize the MainForm elements tree.
        /// 
		/// 2 - Adds triggers to pageToolBar to provide services as edit, save, erase and other services.
		///
        /// Notes: 
        /// The main purpose is to develop web pages and this method provides the developer the methods to overirde. 
        /// </remarks>
		public override void InitializeElements() {
			// The base initialisation runs first, so the breadcrumb and common elements exist
			// before the form tree is built.
			base.InitializeElements();
			InitializeMainFormElement();
            
            // Runs after the whole tree exists, so overrides can adjust any element.
            OnAfterInitializeElements();
		}

        /// <summary>
        /// Tasks to be performed on Initialize the Perspective Place holders.
        /// </summary>
        /// <param name="key">The unique key of the element.</param>
        /// <param name="element">The mvc element.</param>
        /// <remarks>
        /// Should be overrided in order to initialize perspective placeholders values. 
        /// </remarks>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element = null)
        {
            IValueWrapper<string> value = null;
            // Every perspective currently returns null; override and fill the cases to supply
            // placeholder values.
            switch (Model.CurrentPerspective)
            {
                case FileBaseConfigurationsEditPerspectiveEnum.Default:
                    break;
                case FileBaseConfigurationsEditPerspectiveEnum.Update:
                    break;
                case FileBaseConfigurationsEditPerspectiveEnum.Display:
                    break;
            }
            return value;
        }

        /// <summary>
        /// Tasks to be performed on the Initialize Perspective Place holders.
        /// </summary>
        /// <param name="key">The unique key of the element.</param>
        /// <remarks>
        /// Should be overrided in order to perspective placeholders help texts.
        /// </remarks>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> value = null;
            switch (Model.CurrentPerspective)
            {
                case FileBaseConfigurationsEditPerspectiveEnum.Default:
                    break;
                case FileBaseConfigurationsEditPerspectiveEnum.Update:
                    break;
                case FileBaseConfigurationsEditPerspectiveEnum.Display:
                    break;
            }
            return value;
        }

        /// <summary>
        /// Tasks to be performed on the Initialize perspective Place holders.
        /// </summary>
        /// <param name="key">The unique key of the element.</param>
        /// <remarks>
        /// Should be overrided in order to perspective placeholders tool tips. 
        /// </remarks>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> value = null;
            switch (Model.CurrentPerspective)
            {
                case FileBaseConfigurationsEditPerspectiveEnum.Default:
                    break;
                case FileBaseConfigurationsEditPerspectiveEnum.Update:
                    break;
                case FileBaseConfigurationsEditPerspectiveEnum.Display:
                    break;
            }
            return value;
        }

        /// <summary>
        /// Removes all the main form elements.
        /// </summary>
        /// <remarks>
        /// Should be overrided in order to clean up the view form.
        /// </remarks>
		protected virtual void CleanElements() {
			// Clears every cached element so the next InitializeElements builds a fresh tree; any
			// element field added to this class must also be cleared here or it will survive a
			// rebuild.
			_frmMainForm = null;
			_frmMainFormTblMainTable = null;
			_frmMainFormTblMainTableTrRowTop = null;
			_frmMainFormTblMainTableTrRowTopTdCell1 = null;
			_tbToolBar = null;
			_btnEdit = null;
			_btnSave = null;
			_btnSaveAndReturn = null;
			_tbToolBarBtnClosePopUp = null;
			_tbToolBarLnkBack = null;
			_frmMainFormTblMainTableTrFormRow = null;
			_frmMainFormTblMainTableTrFormRowTdCell1 = null;
			_fdsFormFieldSetP2Gen = null;
			_fdsFormFieldSetP2GenTblFormTable = null;
			_fdsFormFieldSetP2GenTblFormTableTrRow1 = null;
			_fdsFormFieldSetP2GenTblFormTableTrRow1TdCell1 = null;
			_lblMaxAllowedFileSizeInMegaBytesLabel = null;
			_fdsFormFieldSetP2GenTblFormTableTrRow1TdCell2 = null;
			_nbxMaxAllowedFileSizeInMegaBytes = null;
			_fdsFormFieldSetP2GenTblFormTableTrRow1TdCell3 = null;
			_frmMainFormTblMainTableTrRowBottom = null;
			_frmMainFormTblMainTableTrRowBottomTdCell1 = null;
			_tbToolBarPlaceholder = null;
			_tbToolBarPlaceholderBtnEdit = null;
			_tbToolBarPlaceholderBtnSave = null;
			_tbToolBarPlaceholderBtnSaveAndReturn = null;
			_tbToolBarPlaceholderBtnClosePopUp = null;
			_tbToolBarPlaceholderLnkBack = null;
		}
        #endregion

        #region Model Default Values

		/// <summary>
		/// Sets the view default values.
		/// </summary>
		/// <remarks>
		/// Should be overrided in order to fill the view controls after the creation of the model.
		/// </remarks>
		protected override void SetModelDefaultValues() { 
		}
		#endregion

        #region Add Validation Methods
		 
        
        /// <summary>
        /// Gets all the model validation attriutes.
        /// </summary>
        /// <remarks>
        /// Should be overrided in order to get ne attributes values or change the existing ones.
        /// </remarks>
		protected override void InitializeModelAttributes() {
		}
        #endregion

        #region Save Action

        /// <summary>
        /// Identifies the e Save action of view FileBaseConfigurationsEdit.
        /// </summary>
        /// <param name="frmData">All the form input values.</param>
        /// <returns>
        /// Redirection to another view.
        /// </returns>
		/// <remarks>
		/// Performs the call to its respective Save transaction.
		///
		/// The following steps occur here: 
        /// 1 - Update Model based on respective form.
        /// 2 - Validates the model.
        /// 3 - On failure returns the same View otherwise forwards to SaveInternal.
        /// </remarks>
        public ActionResult Save(FormCollection frmData)
        {
			// Without model storage the model may not survive between requests, so a missing one
			// is rebuilt before the form values are applied.
			if(!ModelStorageEnabled && Model == null) {
				InitializeModel();
			}
			// Form values must be applied to the model before validation, since validation reads
			// the model.
			UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();

            // Model.Validate runs only when IsValid is already true, because of short-circuit
            // evaluation.
            if (Model.IsValid && Model.Validate())
            {
				ActionResult result = new EmptyResult();
				
    			// Order matters: credit check, then the before meta action, then the real save,
    			// then the after meta action; credits are charged only when the action reports
    			// success.
    			if(HasCreditsToPerformAction("FileBaseConfigurationsEdit.Save")){
					if(ExecuteBeforeActionMetaAction("Save")){
	                	result = SaveInternal(frmData);
						ExecuteAfterActionMetaAction("Save");
						if(IsActionSuccesful()){
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".FileBaseConfigurationsEdit.Save" + "", "FileBaseConfigurationsEdit", "Community");
						}
					}
					else {
						AddExecuteBeforeActionFailedMessage("Save");
						// For Ajax posts no view is returned on failure, only an empty result, so
						// messages must reach the client some other way; full posts re-render the
						// screen.
						if(!Request.IsAjaxRequest()){
							InitializeElements();
                			result = View(ViewName, Model);
						}
					}
				}
				else {
					AddCreditsInsufficientMessage();
					if(!Request.IsAjaxRequest()){
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
				return  result;
            }

            // Invalid Ajax posts also get an empty result; only full posts re-render the form with
            // errors.
            if (Request.IsAjaxRequest())
            {
                return new EmptyResult();
           }

            InitializeElements();

            return View(ViewName, Model);

        }
		
        /// <summary>
        /// Creates the e Save action of view FileBaseConfigurationsEdit.
        /// </summary>
        /// <param name="frmData">All the form input values.</param>
        /// <returns>
        /// Redirection to another view.
        /// </returns>
		/// <remarks>
		/// Should be overrided in order to perform code when button gets clicked.
		/// </remarks>
		protected virtual ActionResult SaveInternal(FormCollection frmData) {
    		// Default behaviour just re-renders the screen; override to perform the actual save.
    		InitializeElements();
			return View(ViewName, Model);
		}

        /// <summary>
        /// Gets the validation nodes that are active for this view Save action.
        /// </summary>
		/// <remarks>
		/// Should be overrided in order to get more validation for validation.
		/// </remarks>
		protected virtual void AddValidationNodesForSave() {
		}

        /// <summary>
        /// Identifies the e SaveAndReturn action of view FileBaseConfigurationsEdit.
        /// </summary>
        /// <param name="frmData">All the form input values.</param>
        /// <returns>
        /// Redirection to another view.
        /// </returns>
		/// <remarks>
		/// Performs the call to its respective SaveAndReturn transaction.
		///
		/// The following steps occur here: 
        /// 1 - Update Model based on respective form.
        /// 2 - Validates the model.
        /// 3 - On failure returns the same View otherwise forwards to SaveAndReturnInternal.
        /// </remarks>
        public ActionResult SaveAndReturn(FormCollection frmData)
        {
			// Same flow as Save, with its own credit and meta-action keys.
			if(!ModelStorageEnabled && Model == null) {
				InitializeModel();
			}
			UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();

            if (Model.IsValid && Model.Validate())
            {
				ActionResult result = new EmptyResult();
				
    			if(HasCreditsToPerformAction("FileBaseConfigurationsEdit.SaveAndReturn")){
					if(ExecuteBeforeActionMetaAction("SaveAndReturn")){
	                	result = SaveAndReturnInternal(frmData);
						ExecuteAfterActionMetaAction("SaveAndReturn");
						if(IsActionSuccesful()){
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".FileBaseConfigurationsEdit.SaveAndReturn" + "", "FileBaseConfigurationsEdit", "Community");
						}
					}
					else {
						AddExecuteBeforeActionFailedMessage("SaveAndReturn");
						if(!Request.IsAjaxRequest()){
							InitializeElements();
                			result = View(ViewName, Model);
						}
					}
				}
				else {
					AddCreditsInsufficientMessage();
					if(!Request.IsAjaxRequest()){
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
				return  result;
            }

            if (Request.IsAjaxRequest())
            {
                return new EmptyResult();
           }

            InitializeElements();

            return View(ViewName, Model);

        }
		
        /// <summary>
        /// Creates the e SaveAndReturn action of view FileBaseConfigurationsEdit.
        /// </summary>
        /// <param name="frmData">All the form input values.</param>
        /// <returns>
        /// Redirection to another view.
        /// </returns>
		/// <remarks>
		/// Should be overrided in order to perform code when button gets clicked.
		/// </remarks>
		protected virtual ActionResult SaveAndReturnInternal(FormCollection frmData) {
    		// Default behaviour re-renders the screen instead of returning; override to save and
    		// redirect.
    		InitializeElements();
			return View(ViewName, Model);
		}

        /// <summary>
        /// Gets the validation nodes that are active for this view SaveAndReturn action.
        /// </summary>
		/// <remarks>
		/// Should be overrided in order to get more validation for validation.
		/// </remarks>
		protected virtual void AddValidationNodesForSaveAndReturn() {
		}

		#endregion
		
		#region Internal Methods For SaveAction
		

        /// <summary>
        /// Fills the model with MainForm respective form data values.
        /// </summary>
        /// <param name="frmData">Form data values.</param>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData) {
		}

		private void MainFormUpdateReferenceDataVersionNorm() {
		}
		
		private void MainFormExtensibleAttributesUpdate() {
		}

		#endregion
		
        #region InitModel
        /// <summary>
        /// Initialize the FileBaseConfigurationsEditModel.
        /// </summary>
        /// <returns>
        /// The new created instance of FileBaseConfigurationsEditModel.
        /// </returns>
        protected override FileBaseConfigurationsEditModel CreateModel() { 
				
				// The nullable init action and perspective are passed through as they are; they
				// are not set anywhere in this class, so both stay null unless a subclass sets
				// them.
				return new FileBaseConfigurationsEditModel(_currentInitAction, _currentPerspective);
		}

		#endregion
        #region Update
        /// <summary>
        /// Identifies the e Update action of view FileBaseConfigurationsEdit.
        /// </summary>
        /// <returns>
        /// Redirection to another view.
        /// </returns>
		/// <remarks>
		/// Performs the call to its respective Update transaction.
		/// </remarks>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Update()
        {
			if(ModelStorageEnabled) {
				BeforeModelInstanciation();
				// With no perspective set, falls back to enum value 1, used here as the Update
				// perspective.
				Model = new FileBaseConfigurationsEditModel(FileBaseConfigurationsEditInitActionEnum.Update, (FileBaseConfigurationsEditPerspectiveEnum)(_currentPerspective.HasValue ? (int)_currentPerspective.Value : 1));
				AfterModelInstanciation();
				InitializeModelAttributes();
				SetModelDefaultValues();
			}

		    ActionResult result = new EmptyResult();
			
    			// The model is built before the credit check, so a refused request still renders
    			// with a model.
    			if(HasCreditsToPerformAction("FileBaseConfigurationsEdit.Update")){
					if(ExecuteBeforeActionMetaAction("Update")){
	                	result = UpdateInternal();
						ExecuteAfterActionMetaAction("Update");
						if(IsActionSuccesful()){
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".FileBaseConfigurationsEdit.Update" + "", "FileBaseConfigurationsEdit", "Community");
						}
					}
					else {
						AddExecuteBeforeActionFailedMessage("Update");
						if(!Request.IsAjaxRequest()){
							InitializeElements();
                			result = View(ViewName, Model);
						}
					}
				}
				else {
					AddCreditsInsufficientMessage();
					if(!Request.IsAjaxRequest()){
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
				return  result;
        }

        /// <summary>
        /// Creates the e Update action of view FileBaseConfigurationsEdit.
        /// </summary>
        /// <returns>
        /// Redirection to another view.
        /// </returns>
		/// <remarks>
		/// Should be overrided in order to perform code when button gets clicked.
		/// </remarks>
		protected virtual ActionResult UpdateInternal() {
        
			InitModel();
			// Model set-up can redirect; in that case nothing is rendered here.
			if(IsRequestBeingRedirected)
				return new EmptyResult();
			
			if(!AvoidInitializingElements) {
				InitializeElements();
				InitializeViewActions(); 
			}

		    return View(ViewName, Model);
		}

	protected virtual string GetUpdateHyperLink() {
		StringBuilder sb = new StringBuilder();
		sb.Append("Common/FileBaseConfigurationsEdit/Update");
		// The perspective is written by enum name, for example "?Perspective=Update".
		sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
		return sb.ToString();
	}

		#endregion
		#region Display
        /// <summary>
        /// Identifies the e Display action of view FileBaseConfigurationsEdit.
        /// </summary>
        /// <returns>
        /// Redirection to another view.
        /// </returns>
		/// <remarks>
		/// Performs the call to its respective Display transaction.
		/// </remarks>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Display()
        {
			if(ModelStorageEnabled) {
				BeforeModelInstanciation();
				// With no perspective set, falls back to enum value 2, used here as the Display
				// perspective.
				Model = new FileBaseConfigurationsEditModel(FileBaseConfigurationsEditInitActionEnum.Display, (FileBaseConfigurationsEditPerspectiveEnum)(_currentPerspective.HasValue ? (int)_currentPerspective.Value : 2));
				AfterModelInstanciation();
				InitializeModelAttributes();
				SetModelDefaultValues();
			}

		    ActionResult result = new EmptyResult();
			
    			if(HasCreditsToPerformAction("FileBaseConfigurationsEdit.Display")){
					if(ExecuteBeforeActionMetaAction("Display")){
	                	result = DisplayInternal();
						ExecuteAfterActionMetaAction("Display");
						if(IsActionSuccesful()){
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".FileBaseConfigurationsEdit.Display" + "", "FileBaseConfigurationsEdit", "Community");
						}
					}
					else {
						AddExecuteBeforeActionFailedMessage("Display");
						if(!Request.IsAjaxRequest()){
							InitializeElements();
                			result = View(ViewName, Model);
						}
					}
				}
				else {
					AddCreditsInsufficientMessage();
					if(!Request.IsAjaxRequest()){
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
				return  result;
        }

        /// <summary>
        /// Creates the e Display action of view FileBaseConfigurationsEdit.
        /// </summary>
        /// <returns>
        /// Redirection to another view.
        /// </returns>
		/// <remarks>
		/// Should be overrided in order to perform code when button gets clicked.
		/// </remarks>
		protected virtual ActionResult DisplayInternal() {
        
			InitModel();
			if(IsRequestBeingRedirected)
				return new EmptyResult();
			
			if(!AvoidInitializingElements) {
				InitializeElements();
				InitializeViewActions(); 
			}

		    return View(ViewName, Model);
		}

	protected virtual string GetDisplayHyperLink() {
		StringBuilder sb = new StringBuilder();
		sb.Append("Common/FileBaseConfigurationsEdit/Display");
		sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
		return sb.ToString();
	}

	#endregion

		#region Other
		/// <summary>
        /// Gets the hyperlink for this view controller.
        /// </summary>
        /// <returns>
        /// Returns the FileBaseConfigurationsEdit view url. 
        /// </returns>
        protected override string GetHyperLink() {
		
			string url = null;

            // Null while the controller is being constructed; returning null then avoids touching
            // request data.
            if (Model != null)
            { //to avoid request on constructor
                switch (Model.InitAction)
                {
                    case FileBaseConfigurationsEditInitActionEnum.Update:
	
							url = GetUpdateHyperLink();
				
                        break;
                    case FileBaseConfigurationsEditInitActionEnum.Display:
	
							url = GetDisplayHyperLink();
				
                        break;
                }
            }

			return url;
		}

		/// <summary>
        /// Gets the pageId.
        /// </summary>
        /// <returns> 
        /// Returns the pageId value.
        /// </returns>
		protected override string GetPageId() {

            string pageId = null;

            if (Model != null)
            {
                switch (Model.CurrentPerspective)
                {
                    case FileBaseConfigurationsEditPerspectiveEnum.Default:
						// The page id is chosen per perspective; the Default id is also used when
						// there is no model yet.
						pageId = "12001774";
						break;
                    case FileBaseConfigurationsEditPerspectiveEnum.Update:
						pageId = "12001783";
						break;
                    case FileBaseConfigurationsEditPerspectiveEnum.Display:
						pageId = "12001792";
						break;
                }
            }
            else {
                pageId = "12001774";
            }
			
			return pageId;
		}

		/// <summary>
        /// Gets the packageId.
        /// </summary>
        /// <returns> 
        /// Returns the packageId value.
        /// </returns>
		protected override string GetPackageId() {

            string packageId = null;

            // Unlike GetPageId, there is no fallback: with no model this returns null.
            if (Model != null)
            {
                switch (Model.CurrentPerspective)
                {
                    case FileBaseConfigurationsEditPerspectiveEnum.Default:
						packageId = "common.12001774";
						break;
                    case FileBaseConfigurationsEditPerspectiveEnum.Update:
						packageId = "common.12001783";
						break;
                    case FileBaseConfigurationsEditPerspectiveEnum.Display:
						packageId = "common.12001792";
						break;
                }
            }
			
			return packageId;
		}

        /// <summary>
        /// Gets the FileBaseConfigurationsEditModel.
        /// </summary>
        /// <returns>
        /// Returns the FileBaseConfigurationsEditModel.
        /// </returns>
        protected override void InitModelInternal() {
            // Lets callers skip the service round trip and keep a model filled by other means.
            if (!AvoidCallingInitTransaction)
            {
                InitFileBaseConfigurationsEditModelResponseMessage resp = null;
                // The service client is disposed as soon as the call returns; the response is used
                // only after the using block.
                using (var client = new CommonServiceClient())
                {
                    var req = new InitFileBaseConfigurationsEditModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(req);
                    resp = client.InitFileBaseConfigurationsEditModel(req);
                }

                // Fills the model before setting the page name, so FillModel overrides cannot
                // overwrite the page name.
                FillModel(resp);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, this.ControllerName));

            }
        }
		#endregion

		#region Animation
		
		#endregion

		#region Fill Model
				    		 		 
		 
        /// <summary>
        /// Tasks to be performed on the Fill FileBaseConfigurationsEditModel.
        /// </summary>
        /// <param name="resp">FileBaseConfigurationsEditModel service answer message.</param>
        /// <remarks>
        /// Should be overrided in order to customize the FileBaseConfigurationsEditModel data.
        /// </remarks>
        protected virtual void FillModel(InitFileBaseConfigurationsEditModelResponseMessage resp) {			
				// A null Config in the response leaves the current model value, and the original
				// value below is then taken from it.
				if(resp.Config != null)
						Model.Config.Value = CommonModelsAdapter.Transform(Model.Config.Value, resp.Config);
                // OriginalValue records the loaded state, which marks the baseline for later
                // changes.
                Model.Config.OriginalValue = Model.Config.Value;  
				   
                if (resp.TotalDecimalPlaces != null)
                    Model.TotalDecimalPlaces.Value = resp.TotalDecimalPlaces;
                Model.TotalDecimalPlaces.OriginalValue = Model.TotalDecimalPlaces.Value; 
				 
			// Runs after both nodes are filled, so the hook sees complete data.
			OnAfterFillModel();
		}

		 
        /// <summary>
        /// Tasks to be performed on the Fill FileBaseConfigurationsEditModel request message.
        /// </summary>
        /// <remarks>
        /// This method should be overrided to customize fill the request message used to initialize the FileBaseConfigurationsEditModel. 
        /// </remarks>
		/// <param name="req">FileBaseConfigurationsEditModel service request messsage.</param>
        protected virtual void FillInitModelRequestMessage(InitFileBaseConfigurationsEditModelRequestMessage req) { 
		}
		#endregion


		#region ToolBarEnum

		/// <summary>
		/// This enum defines the mvc view tool bar elements of the FileBaseConfigurationsEdit view.
		/// </summary>
		protected enum ToolBarEnum {
			/// <summary>
			/// Represents the back button of the tool bar.
			/// </summary>
			Back,
			/// <summary>
			/// Represents the edit button of the tool bar.
			/// </summary>
			Edit,
			/// <summary>
			/// Represents the save button of the tool bar.
			/// </summary>
			Save,
			/// <summary>
			/// Represents the saveandreturn button of the tool bar.
			/// </summary>
			SaveAndReturn,
			/// <summary>
			/// Represents the closepopup button of the tool bar.
			/// </summary>
			ClosePopUp,
		}
		
		#endregion

		#region ReferenceData
		#endregion
    }
}
