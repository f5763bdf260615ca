/*
 * Builds the view elements for part of the comparative analysis edit screen: three toolbar
 * controls (a confirm-suppliers button, a close-popup button and a back link) and a warning row
 * whose cell holds an auto-refresh element that polls the server while an analysis is being
 * created. Each Initialize method checks its backing field for null, creates the element, sets its
 * controller, Id, parent, visibility and click trigger, and then registers it with
 * AddViewElementInstance under a key. Container methods call their children's Initialize methods
 * before adding the child fields, giving the chain row, cell, auto-refresh, then warning panel and
 * space. Parent fields such as the toolbar and main table are read as they stand at call time, so
 * those elements should already be initialized.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Configurations;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MVCBase;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Authorization;
	using Fenlalio.CommonLibrary.MvcLib.Session;
	using Fenlalio.CommonLibrary.Translation;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Configuration;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.Mvc.Marketplace.Controllers;
	using AlneDex.Mvc.Marketplace.Configuration;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	
	
	///<summary>
	/// Generated code for controller ComparativeAnalysisEdit
	///</summary>
	public abstract partial class ComparativeAnalysisEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModel>
	{
		/// <summary>
		/// Method to initialize the element _btnConfirmSuppliers
		/// </summary>
		public virtual void InitializeConfirmSuppliersElement()
		{
			// The null check makes repeated calls no-ops, so the button and its click triggers are
			// built only once per controller instance and are never added twice.
			if(_btnConfirmSuppliers == null)
			{
				// One wrapper is shared as help text, title and visible text, so all three show
				// the same string.
				StringValueWrapper vwMessagesBtnConfirmSuppliersHelpText = new StringValueWrapper("Confirm Suppliers");
				_btnConfirmSuppliers = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ComparativeAnalysisEdit.btnConfirmSuppliers");
				_btnConfirmSuppliers.Controller = this;
				_btnConfirmSuppliers.Id = "btnConfirmSuppliers";
				_btnConfirmSuppliers.CssClass = "btn btn-secondary btn-sm";
				_btnConfirmSuppliers.IsVisible = new DelegateValueWrapper<bool?>(
				delegate() 
				{
					// The delegate reads the model each time it is invoked, not at setup. The
					// button shows only in the UpdateReplies perspective and while the analysis is
					// not under creation. Because object.Equals compares against a boxed true, a
					// null UnderCreationProcess value counts as not under creation.
					return object.Equals(this.Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditPerspectiveEnum.UpdateReplies) && !object.Equals(this.Model.CurrentAnalysis.Value.UnderCreationProcess.Value, true);
				
				});
				_btnConfirmSuppliers.ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar;
				_btnConfirmSuppliers.HelpText = vwMessagesBtnConfirmSuppliersHelpText;
				_btnConfirmSuppliers.Title = vwMessagesBtnConfirmSuppliersHelpText;
				_btnConfirmSuppliers.Text = vwMessagesBtnConfirmSuppliersHelpText;
				// Formatting text parameters
				if(this._btnConfirmSuppliers.Text is StringFormatValueWrapper)
				{
					// This block runs only when Text is a StringFormatValueWrapper. It turns each
					// format parameter into a client-side entry so the sentence can be rebuilt in
					// the browser.
					var parameters =  new List<object>() ; 
					var format = ((StringFormatValueWrapper)this._btnConfirmSuppliers.Text); 
					// Each parameter gets an empty name, and its value falls back to an empty
					// string when the wrapper has none. For example, values "A" and one without a
					// value give [{"", "A"}, {"", ""}].
					foreach(IValueWrapper<String> wrapper in format.Values) parameters.Add(new { ParameterName = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty }); 
					// The list is serialized into the data-sentencevalues HTML attribute,
					// replacing any earlier value under that key.
					this._btnConfirmSuppliers.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);
				}				
				// A click calls the ConfirmSuppliers action with an Ajax GET while blocking the
				// form. It sends the client-side JSON of the BusinessItemLineValues and
				// AnalysisValues view models under the two argument names the action receives.
				_btnConfirmSuppliers.OnClick.Add(new MVCViewElementCallActionTrigger  {
					AreaName = AREA_NAME,ControllerName = "ComparativeAnalysisEdit", ActionName = "ConfirmSuppliers", 
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Get,
						Arguments = new MVCViewArgumentCollection( new MVCViewArgument(){Name = "viewModelsDataJSONStringBusinessItemLineValues"
						,Value = new MVCViewGetViewModelsJSONArgumentValue{ViewModelName = new StringValueWrapper("BusinessItemLineValues")}} , new MVCViewArgument(){Name = "viewModelsDataJSONStringAnalysisValues"
						,Value = new MVCViewGetViewModelsJSONArgumentValue{ViewModelName = new StringValueWrapper("AnalysisValues")}} ),
					
				});
				// Service action configuration is looked up under the key
				// "ComparativeAnalysisEdit.ConfirmSuppliers", matching the action this button
				// calls, and applied to the button.
				GetServiceActionConfiguration(new string[] {"ComparativeAnalysisEdit.ConfirmSuppliers"},this._btnConfirmSuppliers);
				// The registration key "ConfirmSuppliers" differs from the element Id
				// "btnConfirmSuppliers". Lookups by key must use this name.
				AddViewElementInstance ("ConfirmSuppliers", this._btnConfirmSuppliers);
			}
		}
		
		/// <summary>
		/// Method to initialize the element _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp
		/// </summary>
		public virtual void InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement()
		{
			if(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp == null)
			{
				StringValueWrapper vwMessagesFrmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnBackHelpText = new StringValueWrapper("Close");
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ComparativeAnalysisEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp");
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Controller = this;
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp";
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.IsVisible = new DelegateValueWrapper<bool?>(
				delegate() 
				{
					// The button is visible when the model's popup flag is true or when this
					// controller acts as a support controller, re-evaluated on each invocation.
					return this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController;
				
				});
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar;
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.HelpText = vwMessagesFrmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnBackHelpText;
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Title = vwMessagesFrmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnBackHelpText;
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text = vwMessagesFrmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnBackHelpText;
				// Formatting text parameters
				if(this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					var parameters =  new List<object>() ; 
					var format = ((StringFormatValueWrapper)this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text); 
					foreach(IValueWrapper<String> wrapper in format.Values) parameters.Add(new { ParameterName = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty }); 
					this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);
				}				
				// A click only runs the client-side CloseModalSupportView function and makes no
				// server request. For that reason no service action configuration is looked up for
				// this button.
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger{
					MethodName = "CloseModalSupportView"
						
				});
				
				AddViewElementInstance ("MainFormMainTableRow1Cell1ToolBarClosePopUp", this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp);
				
			}
		}
		
		/// <summary>
		/// Method to initialize the element _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack
		/// </summary>
		public virtual void InitializeMainFormMainTableRow1Cell1ToolBarBackElement()
		{
			if(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack == null)
			{
				StringValueWrapper vwMessagesFrmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBackHelpText = new StringValueWrapper("Back");
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.ComparativeAnalysisEdit.nullCancel");
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Controller = this;
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack";
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.CssClass = "LinkBack";
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar;
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.HelpText = vwMessagesFrmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBackHelpText;
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Title = vwMessagesFrmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBackHelpText;
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text = vwMessagesFrmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBackHelpText;
				// The back link never opens in a new window, because the delegate always returns
				// false.
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.OpenInNewWindow = new DelegateValueWrapper<bool>(
				delegate() 
				{
					return false;
				});
				// Formatting text parameters
				if(this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text is StringFormatValueWrapper)
				{
					var parameters =  new List<object>() ; 
					var format = ((StringFormatValueWrapper)this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text); 
					foreach(IValueWrapper<String> wrapper in format.Values) parameters.Add(new { ParameterName = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty }); 
					this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);
				}				
				// A click redirects to the model's PreviousContextUrl, which is read when the
				// Referer delegate runs. When that referer cannot be used, the fallback redirects
				// to BuyerWorkArea/Index. Note that the fallback's docUniqueIdentifier argument
				// takes BuyerDossierUniqueIdentifier once, at initialization, not at click time.
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
				{
					Controller = this,
					Referer = delegate() 
					{
						return this.Model.PreviousContextUrl;
					
					},FallBackAction=new MVCViewElementRedirectToActionTrigger
				    {
				        Controller = this,
				        AreaName = AREA_NAME,
				        ControllerName = "BuyerWorkArea", 
				        ActionName = "Index" ,
				        Arguments = new MVCViewArgumentCollection( new MVCViewArgument(){Name = "docUniqueIdentifier", 
				        Value = this.Model.BuyerDossierUniqueIdentifier}),
				        
				    }		});
							            // Configuration is looked up for the fallback target
							            // "BuyerWorkArea.Index", not for an action of this
							            // controller.
							            GetServiceActionConfiguration( new string[] {"BuyerWorkArea.Index"}, this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack);
				AddViewElementInstance ("MainFormMainTableRow1Cell1ToolBarBack", this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack);
				
			}
		}
		
		/// <summary>
		/// Method to initialize the element _trRowWarnig
		/// </summary>
		public virtual void InitializeRowWarnigElement()
		{
			if(_trRowWarnig == null)
			{
				// The row is created with a null argument, unlike the buttons, which receive a
				// resource-style key.
				_trRowWarnig = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
				_trRowWarnig.Controller = this;
				_trRowWarnig.Id = "trRowWarnig";
				_trRowWarnig.IsVisible = new DelegateValueWrapper<bool?>(
				delegate() 
				{
					// The row shows exactly when UnderCreationProcess is true, the opposite of the
					// analysis condition that hides the confirm-suppliers button. The two never
					// appear together in the UpdateReplies perspective.
					return object.Equals(this.Model.CurrentAnalysis.Value.UnderCreationProcess.Value, true);
				
				});
				_trRowWarnig.ParentElement = _frmMainFormTblMainTable;
				_trRowWarnig.Cells = new MVCViewTableCellCollection();
				// The cell must be initialized before it is added; otherwise its field would still
				// be null and a null entry would go into Cells.
				InitializeRowWarnigRowWarnigCell1Element();
				_trRowWarnig.Cells.Add(_trRowWarnigTdRowWarnigCell1 );
				AddViewElementInstance ("RowWarnig", this._trRowWarnig);
				
			}
		}
		
		/// <summary>
		/// Method to initialize the element _trRowWarnigTdRowWarnigCell1
		/// </summary>
		public virtual void InitializeRowWarnigRowWarnigCell1Element()
		{
			if(_trRowWarnigTdRowWarnigCell1 == null)
			{
				_trRowWarnigTdRowWarnigCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				_trRowWarnigTdRowWarnigCell1.Controller = this;
				_trRowWarnigTdRowWarnigCell1.Id = "trRowWarnig_tdRowWarnigCell1";
				_trRowWarnigTdRowWarnigCell1.ParentElement = _trRowWarnig;
				_trRowWarnigTdRowWarnigCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The auto-refresh element is created first so that a non-null child is added to
				// the cell.
				InitializeAnalysisCreationAutoRefreshElement();
				_trRowWarnigTdRowWarnigCell1.ChildElements.Add(_arfAnalysisCreationAutoRefresh );
				AddViewElementInstance ("RowWarnigRowWarnigCell1", this._trRowWarnigTdRowWarnigCell1);
				
			}
		}
		
		/// <summary>
		/// Method to initialize the element _arfAnalysisCreationAutoRefresh
		/// </summary>
		public virtual void InitializeAnalysisCreationAutoRefreshElement()
		{
			if(_arfAnalysisCreationAutoRefresh == null)
			{
				_arfAnalysisCreationAutoRefresh = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoRefresh(null);
				_arfAnalysisCreationAutoRefresh.Controller = this;
				_arfAnalysisCreationAutoRefresh.Id = "arfAnalysisCreationAutoRefresh";
				// ValueNode returns the AnalysisCreationFinished model node itself, read each time
				// the delegate runs.
				_arfAnalysisCreationAutoRefresh.ValueNode = delegate()
				{
					return this.Model.AnalysisCreationFinished;
				};
				_arfAnalysisCreationAutoRefresh.ParentElement = _trRowWarnigTdRowWarnigCell1;
				_arfAnalysisCreationAutoRefresh.OnAutoRefresh = false;
				// The instruction polls CheckAnalysisCreationState on this controller's own area
				// and controller with an Interval of 5000. Unlike the delegates, ModelKey is
				// copied from the model once, here.
				_arfAnalysisCreationAutoRefresh.AutoRefreshInstruction = new  MVCViewAutoRefreshInstruction{
				     Controller= this,
				     ActionName = new StringValueWrapper("CheckAnalysisCreationState"),
				     AreaName = new StringValueWrapper(AreaName),
				     ControllerName = new StringValueWrapper(ControllerName),
				     ModelKey = this.Model.ModelKey,
				     Interval = 5000,
				     AutoRefreshElement = _arfAnalysisCreationAutoRefresh,
				     JSMethodName = new StringValueWrapper("CheckAnalysisCreationStateMethod_" + _arfAnalysisCreationAutoRefresh.Id)
				};				
				// InitialElements receives the warning panel and SuccessElements the space span.
				// Each child is initialized just before it is added, so neither collection gets a
				// null entry.
				_arfAnalysisCreationAutoRefresh.InitialElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeWarnigPanelElement();
				_arfAnalysisCreationAutoRefresh.InitialElements.Add(_divWarnigPanel );
				_arfAnalysisCreationAutoRefresh.SuccessElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSpaceElement();
				_arfAnalysisCreationAutoRefresh.SuccessElements.Add(_spnSpace );
				// Initializing Node Id
				if(!object.ReferenceEquals(this.Model.AnalysisCreationFinished, null) && this.Model.AnalysisCreationFinished.IsEnabled)
				{
					// This runs only when the AnalysisCreationFinished node exists and is enabled;
					// otherwise its NodeId is left unchanged. The identifier wraps the node and is
					// named after the auto-refresh element, linking the two.
					var id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.AnalysisCreationFinished);
					id.Name = "arfAnalysisCreationAutoRefresh";
					this.Model.AnalysisCreationFinished.NodeId = id;
				}
				// The element is registered under "AnalysisCreationAutoRefresh" after its node id
				// is set, so that registration sees the fully configured element.
				AddViewElementInstance ("AnalysisCreationAutoRefresh", this._arfAnalysisCreationAutoRefresh);
				
			}
		}
	}
}
