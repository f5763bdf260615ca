/*
 * Builds the toolbar controls of the annual purchasing plan edit screen: buttons for modify,
 * export all, previous step, DorviFen step, close popup, and a back link. Each Initialize method
 * constructs its element only while the backing field is still null, then registers it with
 * AddViewElementInstance under a fixed key, so repeated calls reuse the first instance. Every
 * element gets its parent from the _frmMainFormTblMainTableTrRow1TdCell1TbToolBar field as it
 * stands when the element is built, so the toolbar should be initialized first. Click behaviour is
 * attached through triggers: Ajax post backs to actions of this controller, an Ajax GET call, a
 * JavaScript call, or a redirect to the referer. Five of the six elements are also passed to
 * GetServiceActionConfiguration with a "Controller.Action" key; the close popup button is not.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Services.Contracts;
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	/// <summary>
	/// Class that represents an Index of AnnualPurchasingPlanEdit.
	/// </summary>
	public abstract partial class AnnualPurchasingPlanEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel>
	{
		/// <summary>
        /// Initializes the properties of the ModifyPurchasingPlan element.
        /// </summary>		
		public virtual void InitializeModifyPurchasingPlanElement()
		{
			// The null check makes the method safe to call more than once: only the first call
			// builds the button and registers it, so the key "ModifyPurchasingPlan" is added once
			// and later calls leave the existing instance untouched.
			if (_btnModifyPurchasingPlan == null)
			{
		        #region Variables.Declaration
		        
				#region btnModifyPurchasingPlan
		        
				#region btnModifyPurchasingPlan.Title
                
                // Title, help text and text all carry the same literal "Modify", but each is a
                // separate wrapper instance, so changing one later does not change the others.
                var _liv_btnModifyPurchasingPlanTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Modify");
				#endregion
		        
				#region btnModifyPurchasingPlan.HelpText
                
                var _liv_btnModifyPurchasingPlanHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Modify");
				#endregion
		        
				#region btnModifyPurchasingPlan.Text
                
                var _liv_btnModifyPurchasingPlanText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Modify");
				#endregion
				#endregion
		        
				#endregion
		
		        #region MVCController.Declarations
		        
				// Local alias for this, assigned to the button's Controller property below; the
				// same pattern is repeated in every method of this class.
				var _lit_btnModifyPurchasingPlan_AnnualPurchasingPlanEditController = this;
		        #endregion
		        
				// The constructor receives a dotted name made of the screen path and the element
				// id, while Id below holds only the bare id; both strings have to stay in step if
				// the element is renamed.
				_btnModifyPurchasingPlan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.App.AnnualPurchasingPlanEdit.btnModifyPurchasingPlan")
				{
		            #region General
                    Controller = _lit_btnModifyPurchasingPlan_AnnualPurchasingPlanEditController, Id="btnModifyPurchasingPlan", CssClass="btn btn-secondary btn-sm", ParentElement=_frmMainFormTblMainTableTrRow1TdCell1TbToolBar, HelpText = _liv_btnModifyPurchasingPlanHelpText, Title=_liv_btnModifyPurchasingPlanTitle, Text=_liv_btnModifyPurchasingPlanText
                    #endregion
		
		            #region Event Handlers
		            #region OnClick Event Handlers
                    , OnClick = 
                    {
				        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
                        {
							#region General
							// AreaName and ControllerName are taken from this controller's own
							// properties, so the post back goes to ModifyPurchasingPlan on the
							// same controller that built the button; BypassFormSubmit false sends
							// the form with it, and UseAjax with BlockForm true runs it as an Ajax
							// request with the form blocked.
							AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "ModifyPurchasingPlan", 
							#endregion
							
							#region Submit
							UseAjax = true,BlockForm = true
							#endregion
				        }
                    }
                    #endregion
					#endregion
				};
				
				#region Title
				
				// The attribute is written only when Text is a StringFormatValueWrapper; the text
				// assigned above is a StringValueWrapper, so whether this block runs depends on
				// that type's relation to StringFormatValueWrapper.
				if (_btnModifyPurchasingPlan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
           	        var lis_values_Title = new System.Collections.Generic.List<object>();
            	    var lis_StringFormatValues = (_btnModifyPurchasingPlan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
               	    // Each format value becomes one entry with an empty Key, in the order of
               	    // Values; a value without HasValue becomes an empty string, so for values "A"
               	    // and an unset one the list is {Key "", Value "A"}, {Key "", Value ""}.
               	    foreach (var li in lis_StringFormatValues.Values)
                    {
                    	lis_values_Title.Add(new { Key = "", Value = li.HasValue ? li.Value : string.Empty});
					}
                	
                	// The list is serialized by JsonHelper into the data-sentencevalues HTML
                	// attribute, overwriting any earlier value under that attribute name.
                	_btnModifyPurchasingPlan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lis_values_Title);						
				}
				#endregion
				// Security Actions registration
				GetServiceActionConfiguration(new List<string>(new string[]{"AnnualPurchasingPlanEdit.ModifyPurchasingPlan"}), _btnModifyPurchasingPlan);
				// The view finds the element by the key "ModifyPurchasingPlan", which drops the
				// btn prefix of the Id, while security was registered against
				// "AnnualPurchasingPlanEdit.ModifyPurchasingPlan".
				AddViewElementInstance("ModifyPurchasingPlan", _btnModifyPurchasingPlan);
			}
		}
		
        /// <summary>
        /// Initializes the properties of the ExportAll element.
        /// </summary>		
		public virtual void InitializeExportAllElement()
		{
			// Same build-once guard as above; the export button is created and registered only
			// while _btnExportAll is null.
			if (_btnExportAll == null)
			{
		        #region Variables.Declaration
		        
				#region btnExportAll
		        
				#region btnExportAll.Title
                
                // All three labels use the literal "Export All" in separate wrapper instances.
                var _liv_btnExportAllTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Export All");
				#endregion
		        
				#region btnExportAll.HelpText
                
                var _liv_btnExportAllHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Export All");
				#endregion
		        
				#region btnExportAll.Text
                
                var _liv_btnExportAllText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Export All");
				#endregion
				#endregion
		        
				#endregion
		
		        #region MVCController.Declarations
		        
				var _lit_btnExportAll_AnnualPurchasingPlanEditController = this;
		        #endregion
		        
				// Shares the toolbar parent and the "btn btn-secondary btn-sm" classes with the
				// modify button; only the trigger differs.
				_btnExportAll = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.App.AnnualPurchasingPlanEdit.btnExportAll")
				{
		            #region General
                    Controller = _lit_btnExportAll_AnnualPurchasingPlanEditController, Id="btnExportAll", CssClass="btn btn-secondary btn-sm", ParentElement=_frmMainFormTblMainTableTrRow1TdCell1TbToolBar, HelpText = _liv_btnExportAllHelpText, Title=_liv_btnExportAllTitle, Text=_liv_btnExportAllText
                    #endregion
		
		            #region Event Handlers
		            #region OnClick Event Handlers
                    , OnClick = 
                    {
				        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
				        {
							#region General
							// Unlike the post back triggers, this call trigger uses the AREA_NAME
							// constant and a literal controller name "AnnualPurchasingPlanEdit"
							// rather than this controller's properties, sends an HTTP GET through
							// Ajax, and sets BlockForm false, so the form stays usable while
							// ExportAll runs.
							AreaName = AREA_NAME, ControllerName = "AnnualPurchasingPlanEdit", ActionName = "ExportAll",  
							#endregion
							
							#region Submit
				            UseAjax = true, BlockForm = false,
							Method = System.Web.Mvc.HttpVerbs.Get
							#endregion
				        }
                    }
                    #endregion
					#endregion
				};
				
				#region Title
				
				// Same format-values step as in the modify button; it only adds the attribute when
				// Text is a StringFormatValueWrapper.
				if (_btnExportAll.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
           	        var lis_values_Title = new System.Collections.Generic.List<object>();
            	    var lis_StringFormatValues = (_btnExportAll.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
               	    foreach (var li in lis_StringFormatValues.Values)
                    {
                    	// An unset value is written as an empty string, so the serialized list
                    	// always has one entry per format value.
                    	lis_values_Title.Add(new { Key = "", Value = li.HasValue ? li.Value : string.Empty});
					}
                	
                	_btnExportAll.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lis_values_Title);						
				}
				#endregion
				// Security Actions registration
				GetServiceActionConfiguration(new List<string>(new string[]{"AnnualPurchasingPlanEdit.ExportAll"}), _btnExportAll);
				// Registered under "ExportAll"; the security key above is
				// "AnnualPurchasingPlanEdit.ExportAll".
				AddViewElementInstance("ExportAll", _btnExportAll);
			}
		}
		
        /// <summary>
        /// Initializes the properties of the PreviousStepButton element.
        /// </summary>		
		public virtual void InitializePreviousStepButtonElement()
		{
			// Build-once guard for the previous step button.
			if (_btnPreviousStepButton == null)
			{
		        #region Variables.Declaration
		        
				#region btnPreviousStepButton
		        
				#region btnPreviousStepButton.Title
                
                // The label is the single character "<", used for title, help text and text alike.
                var _liv_btnPreviousStepButtonTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("<");
				#endregion
		        
				#region btnPreviousStepButton.HelpText
                
                var _liv_btnPreviousStepButtonHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("<");
				#endregion
		        
				#region btnPreviousStepButton.Text
                
                var _liv_btnPreviousStepButtonText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("<");
				#endregion
				#endregion
		        
				#endregion
		
		        #region MVCController.Declarations
		        
				var _lit_btnPreviousStepButton_AnnualPurchasingPlanEditController = this;
		        #endregion
		        
				// Besides the common settings, this button gets an IsVisible delegate, so its
				// visibility is decided each time the delegate is evaluated rather than fixed when
				// the button is built.
				_btnPreviousStepButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.App.AnnualPurchasingPlanEdit.btnPreviousStepButton")
				{
		            #region General
                    Controller = _lit_btnPreviousStepButton_AnnualPurchasingPlanEditController, 
                    Id  = "btnPreviousStepButton",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => 
                    { 
                        // The button is visible only when all three hold: the perspective is not
                        // ViewAPP, the current step is not the first visible step, and the step
                        // manager is not in Tabs view mode. For example, on the first visible step
                        // the second test fails and the button is hidden; in Tabs mode it is
                        // hidden on every step. The && order means the step manager field is read
                        // only after the first two tests pass, and it must be set by then.
                        return !Object.Equals(Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditPerspectiveEnum.ViewAPP) 
                        && !Object.Equals(Model.StepManager.CurrentStep, Model.StepManager.GetFirstVisibleStep())
                        && _frmStepsFormStpmStepManager.RealManager.StepsViewMode != Fenlalio.CommonLibrary.MvcLib.Models.MVCStepManagerViewMode.Tabs; 
                    }),
                    
                    ParentElement=_frmMainFormTblMainTableTrRow1TdCell1TbToolBar, HelpText = _liv_btnPreviousStepButtonHelpText, Title=_liv_btnPreviousStepButtonTitle, Text=_liv_btnPreviousStepButtonText
                    #endregion
		
		            #region Event Handlers
		            #region OnClick Event Handlers
                    , OnClick = 
                    {
				        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
                        {
							#region General
							// Posts back to StepManagerGoToPreviousStep on this controller, with
							// the form submitted and blocked during the Ajax request.
							AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "StepManagerGoToPreviousStep", 
							#endregion
							
							#region Submit
							UseAjax = true,BlockForm = true
							#endregion
				        }
                    }
                    #endregion
					#endregion
				};
				
				#region Title
				
				// Same format-values step; skipped unless Text is a StringFormatValueWrapper.
				if (_btnPreviousStepButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
           	        var lis_values_Title = new System.Collections.Generic.List<object>();
            	    var lis_StringFormatValues = (_btnPreviousStepButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
               	    foreach (var li in lis_StringFormatValues.Values)
                    {
                    	lis_values_Title.Add(new { Key = "", Value = li.HasValue ? li.Value : string.Empty});
					}
                	
                	_btnPreviousStepButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lis_values_Title);						
				}
				#endregion
				// Security Actions registration
				GetServiceActionConfiguration(new List<string>(new string[]{"AnnualPurchasingPlanEdit.StepManagerGoToPreviousStep"}), _btnPreviousStepButton);
				// The view key "PreviousStepButton" differs from the security action name
				// "StepManagerGoToPreviousStep", so renaming one does not rename the other.
				AddViewElementInstance("PreviousStepButton", _btnPreviousStepButton);
			}
		}
		
        /// <summary>
        /// Initializes the properties of the DorviFenButton element.
        /// </summary>		
		public virtual void InitializeDorviFenButtonElement()
		{
			// Build-once guard for the DorviFen step button, mirroring the previous step button.
			if (_btnDorviFenButton == null)
			{
		        #region Variables.Declaration
		        
				#region btnDorviFenButton
		        
				#region btnDorviFenButton.Title
                
                // The label is the single character ">", shared by title, help text and text.
                var _liv_btnDorviFenButtonTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(">");
				#endregion
		        
				#region btnDorviFenButton.HelpText
                
                var _liv_btnDorviFenButtonHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(">");
				#endregion
		        
				#region btnDorviFenButton.Text
                
                var _liv_btnDorviFenButtonText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(">");
				#endregion
				#endregion
		        
				#endregion
		
		        #region MVCController.Declarations
		        
				var _lit_btnDorviFenButton_AnnualPurchasingPlanEditController = this;
		        #endregion
		        
				// Same classes, parent and visibility pattern as the previous step button, with
				// the last visible step in place of the first.
				_btnDorviFenButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.App.AnnualPurchasingPlanEdit.btnDorviFenButton")
				{
		            #region General
                    Controller = _lit_btnDorviFenButton_AnnualPurchasingPlanEditController, 
                    Id  = "btnDorviFenButton",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => 
                    { 
                        // Visible only when the perspective is not ViewAPP, the current step is
                        // not the last visible step, and the view mode is not Tabs. For example,
                        // with three visible steps and the current step being the third, the
                        // second test fails and the button is hidden; on the first or second step
                        // outside Tabs mode it is shown.
                        return !Object.Equals(Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditPerspectiveEnum.ViewAPP) 
                        && !Object.Equals(Model.StepManager.CurrentStep, Model.StepManager.GetLastVisibleStep())
                        && _frmStepsFormStpmStepManager.RealManager.StepsViewMode != Fenlalio.CommonLibrary.MvcLib.Models.MVCStepManagerViewMode.Tabs; 
                    }),
                    
                    ParentElement=_frmMainFormTblMainTableTrRow1TdCell1TbToolBar, HelpText = _liv_btnDorviFenButtonHelpText, Title=_liv_btnDorviFenButtonTitle, Text=_liv_btnDorviFenButtonText
                    #endregion
		
		            #region Event Handlers
		            #region OnClick Event Handlers
                    , OnClick = 
                    {
				        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
                        {
							#region General
							// This goes to StepManagerGoToDorviFen with the form submitted and
							// blocked, in the same way as the previous-step button.
							AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "StepManagerGoToDorviFen", 
							#endregion
							
							#region Submit
							UseAjax = true,BlockForm = true
							#endregion
				        }
                    }
                    #endregion
					#endregion
				};
				
				#region Title
				
				// Same format-values step as in the other buttons, writing data-sentencevalues
				// only for a StringFormatValueWrapper text.
				if (_btnDorviFenButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
           	        var lis_values_Title = new System.Collections.Generic.List<object>();
            	    var lis_StringFormatValues = (_btnDorviFenButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
               	    foreach (var li in lis_StringFormatValues.Values)
                    {
                    	lis_values_Title.Add(new { Key = "", Value = li.HasValue ? li.Value : string.Empty});
					}
                	
                	_btnDorviFenButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lis_values_Title);						
				}
				#endregion
				// Security Actions registration
				GetServiceActionConfiguration(new List<string>(new string[]{"AnnualPurchasingPlanEdit.StepManagerGoToDorviFen"}), _btnDorviFenButton);
				// The key "DorviFenButton" must match the view. Security is checked against
				// StepManagerGoToDorviFen.
				AddViewElementInstance("DorviFenButton", _btnDorviFenButton);
			}
		}
		
        /// <summary>
        /// Initializes the properties of the MainFormMainTableRow1Cell1ToolBarClosePopUp element.
        /// </summary>		
		public virtual void InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement()
		{
			// Build-once guard for the close popup button.
			if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp == null)
			{
		        #region Variables.Declaration
		        
				#region frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp
		        
				#region frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp.Title
                
                // All three labels use the literal "Close".
                var _liv_frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUpTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close");
				#endregion
		        
				#region frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp.HelpText
                
                var _liv_frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUpHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close");
				#endregion
		        
				#region frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp.Text
                
                var _liv_frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close");
				#endregion
				#endregion
		        
				#endregion
		
		        #region MVCController.Declarations
		        
				var _lit_frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp_AnnualPurchasingPlanEditController = this;
		        #endregion
		        
				// No CssClass is set, unlike the other buttons. It is visible when the inner value
				// of Model.DisplayViewAsPopup is true or when IsSupportController is true; because
				// of ||, IsSupportController is read only when the first value is false. Its click
				// calls the JavaScript method CloseModalSupportView instead of a server action, so
				// no request is sent.
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.App.AnnualPurchasingPlanEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp")
				{
		            #region General
                    Controller = _lit_frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp_AnnualPurchasingPlanEditController, Id="frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp"
					,IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return Model.DisplayViewAsPopup.Value.Value || this.IsSupportController; })
					,ParentElement=_frmMainFormTblMainTableTrRow1TdCell1TbToolBar, HelpText = _liv_frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUpHelpText, Title=_liv_frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUpTitle, Text=_liv_frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUpText
                    #endregion
		
		            #region Event Handlers
		            #region OnClick Event Handlers
                    , OnClick = 
                    {
				        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger(){ MethodName= "CloseModalSupportView"}
                    }
                    #endregion
					#endregion
				};
				
				#region Title
				
				// Same format-values step; it runs only for a StringFormatValueWrapper text.
				if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
           	        var lis_values_Title = new System.Collections.Generic.List<object>();
            	    var lis_StringFormatValues = (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
               	    foreach (var li in lis_StringFormatValues.Values)
                    {
                    	lis_values_Title.Add(new { Key = "", Value = li.HasValue ? li.Value : string.Empty});
					}
                	
                	_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lis_values_Title);						
				}
				#endregion
				// This element is registered for the view without a GetServiceActionConfiguration
				// call, so no service action key is attached to it.
				AddViewElementInstance("MainFormMainTableRow1Cell1ToolBarClosePopUp", _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp);
			}
		}
		
        /// <summary>
        /// Initializes the properties of the MainFormMainTableRow1Cell1ToolBarBack element.
        /// </summary>		
		public virtual void InitializeMainFormMainTableRow1Cell1ToolBarBackElement()
		{
			// Build-once guard for the back link.
			if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack == null)
			{
		        #region Variables.Declaration
		        
				#region frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack
		        
				#region frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack.Title
                
                // Title and help text use plain wrappers with "Back"; the text below is built
                // differently.
                var _liv_frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBackTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Back");
				#endregion
		        
				#region frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack.HelpText
                
                var _liv_frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBackHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Back");
				#endregion
		        
				#region frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack.Text
                
                // The text is a StringBuilderValueWrapper holding a list with a single
                // StringValueWrapper "Back"; more wrappers can be added to Values to extend the
                // text.
                var _liv_frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBackText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringBuilderValueWrapper()
                {
					Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(
					    new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Back")
					    )
                };
				#endregion
				#endregion
		        
				#endregion
		
		        #region MVCController.Declarations
		        
				var _lit_frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack_AnnualPurchasingPlanEditController = this;
		        #endregion
		        
				// This element is an MVCViewLink rather than a button, with the "LinkBack" class;
				// its OpenInNewWindow delegate returns false on every evaluation, so the link
				// never opens a new window.
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.App.AnnualPurchasingPlanEdit.nullBrowser")
				{
		            #region General
                    Controller = _lit_frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack_AnnualPurchasingPlanEditController, Id="frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack", CssClass="LinkBack", ParentElement=_frmMainFormTblMainTableTrRow1TdCell1TbToolBar, HelpText = _liv_frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBackHelpText, Title=_liv_frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBackTitle, Text=_liv_frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBackText
					,OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => { return false; })
                    #endregion
		
		            #region Event Handlers
		            #region OnClick Event Handlers
                    , OnClick = 
                    {
				        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger()
                        {
			    			// The redirect trigger takes its target from the Referer delegate,
			    			// which reads Model.PreviousContextUrl when invoked; the
			    			// FallBackAction is a redirect to Index of
			    			// AnnualPurchasingPlanManagement in AREA_NAME.
			    			Controller = this
							, Referer = () => { return Model.PreviousContextUrl; }
							,FallBackAction = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
							{
								Controller = this, AreaName = AREA_NAME, ControllerName = "AnnualPurchasingPlanManagement", ActionName = "Index"
							}
                        }
                    }
                    #endregion
					#endregion
				};
				
				#region Title
				
				// Same format-values check; since Text here is a StringBuilderValueWrapper, the
				// block depends on that type's relation to StringFormatValueWrapper.
				if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
           	        var lis_values_Title = new System.Collections.Generic.List<object>();
            	    var lis_StringFormatValues = (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
               	    foreach (var li in lis_StringFormatValues.Values)
                    {
                    	lis_values_Title.Add(new { Key = "", Value = li.HasValue ? li.Value : string.Empty});
					}
                	
                	// Writes the serialized list to data-sentencevalues on the link, replacing any
                	// earlier value under that name.
                	_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lis_values_Title);						
				}
				#endregion
				// Security Actions registration
				GetServiceActionConfiguration(new List<string>(new string[]{"AnnualPurchasingPlanManagement.Index"}), _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack);
				// Security for the back link was registered against
				// "AnnualPurchasingPlanManagement.Index", the fallback redirect target, not an
				// action of this controller; the view key is
				// "MainFormMainTableRow1Cell1ToolBarBack".
				AddViewElementInstance("MainFormMainTableRow1Cell1ToolBarBack", _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack);
			}
		}
		
	}
}
