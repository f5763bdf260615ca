/*
 * Builds, on first use, the view element tree of the opportunity budget edit screen: a breadcrumb
 * trail and the main form down to its toolbar and previous-step button. Each Initialize method
 * creates its element only while its backing field is still null, so repeat calls keep the same
 * instance and do nothing more. A parent assigns its own field before calling its child
 * initializers, so each child can point ParentElement at it, and then adds the child's field to
 * its collection. The breadcrumb and main form roots are put into ViewData for the view to render.
 */
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.OpportunityBudget.Models;
using AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.Generated;
using AlneDex.ReferenceData.Mvc.Models;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Linq.Dynamic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Repeaters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Common;
using Microsoft.VisualBasic;
using System.Web;
using Fenlalio.CommonLibrary.Common.Exceptions;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.Controllers;
using System.Drawing.Printing;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Contracts;
using AlneDex.ProcurementProcedureProfile;
using System.Web.Configuration;
using Fenlalio.CommonLibrary.Common.Extensions;
using System.Web.Mvc.Html;
using AlneDex.BLTemplate.Mvc.OpportunityBudget;
using AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers;
using AlneDex.BLTemplate.Services.Contracts;
using System.Web.UI;
using AlneDex.ProcurementProcedureDocuments.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using System.ServiceModel;
using Fenlalio.CommonLibrary.DocumentsManager.Client;
using AlneDex.ProcurementProcedureProfile.Engine;
using AlneDex.ProcurementProcedureProfile.Engine.Models;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.BLTemplate.Mvc.OpportunityBudget;
using AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.DataSheetManager;
using AlneDex.BusinessItemLibrary.MVC.Services;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.DataSheetManager.Client;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ReferenceData.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers.Generated {
	public abstract partial class OpportunityBudgetEditControllerGenerated : BusinessLineControllerBase<OpportunityBudgetEditModel> {
		/// <summary>
		/// The trail is one title label followed by three links, added in that order; each link
		/// also records its screen code in ScreenCodes.
		/// </summary>
		public override void InitializeBreadCrumbElement() {
			if (_breadcrumb==null) {
				_breadcrumb=new MVCViewBreadCrumb(null);
				_breadcrumb.Id="breadcrumb";
				_breadcrumb.Controller=this;
				_breadcrumb._list=new List<MVCViewElement>();
				{
					// The label key includes Model.CurrentPerspective, so Model must be set here;
					// with a perspective of "Edit" the key becomes
					// "BusinessLine.OpportunityBudget.OpportunityBudgetEdit.Edit_Title".
					MVCViewLabel label=new MVCViewLabel("BusinessLine.OpportunityBudget.OpportunityBudgetEdit."+Model.CurrentPerspective+"_Title");
					label.Controller=this;
					label.CssClass="BreadCrumbLabel";
					// The placeholder lookup sits in a lambda, so it runs only when the wrapper
					// invokes it, not while the breadcrumb is being built.
					label.Text=new DelegateValueWrapper<string>(()=>InitializePerspectivePlaceholderValue("Title",label).Value);
					_breadcrumb._list.Add(label);
				}
				MVCViewLink linkOpportunityWorkArea=new MVCViewLink("BusinessLine.Tendering.OpportunityWorkArea.BreadCrumb");
				linkOpportunityWorkArea.Controller=this;
				linkOpportunityWorkArea.Text=new StringValueWrapper("Opportunity Work Area");
				linkOpportunityWorkArea.CssClass="BreadCrumbLink";
				_breadcrumb._list.Add(linkOpportunityWorkArea);
				{
					// A click redirects to Index of OpportunityWorkArea in the Tendering area of
					// the BusinessLine release, passing the current dossier's identifier.
					MVCViewElementRedirectToActionTrigger trigger=new MVCViewElementRedirectToActionTrigger() {Controller=this
						,ActionName="Index"
						,AreaName="Tendering"
						,ControllerName="OpportunityWorkArea"
						,ReleaseName="BusinessLine"};
					{
						List<MVCViewArgument> arguments=new List<MVCViewArgument>();
						// The identifier is read through a lambda at evaluation time; a dossier
						// value of another type throws InvalidCastException there, and a null
						// value gives a NullReferenceException on UniqueIdentifier.
						arguments.Add(new MVCViewArgument {Name="DocUniqueIdentifier",Value=new DelegateValueNode<StringValueNode>(()=>((OpportunityDossierModelGenerated)Model.CurrentOpportunityDossier.Value).UniqueIdentifier)});
						trigger.Arguments=new MVCViewArgumentCollection(arguments);
					}
					linkOpportunityWorkArea.OnClick.Add(trigger);
				}
				// The three codes added to ScreenCodes match, in the same order, the list built by
				// BreadCrumbAvailabledScreenCodes, so a change to one must be made to the other.
				_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.OpportunityWorkArea");
				MVCViewLink linkOpportunityDossierWorkspace=new MVCViewLink("BusinessLine.Tendering.OpportunityDossierWorkspace.BreadCrumb");
				linkOpportunityDossierWorkspace.Controller=this;
				linkOpportunityDossierWorkspace.Text=new StringValueWrapper("Opportunity Dossier Management");
				linkOpportunityDossierWorkspace.CssClass="BreadCrumbLink";
				_breadcrumb._list.Add(linkOpportunityDossierWorkspace);
				{
					// Unlike the work area link, this redirect carries no arguments.
					MVCViewElementRedirectToActionTrigger trigger=new MVCViewElementRedirectToActionTrigger() {Controller=this
						,ActionName="Index"
						,AreaName="Tendering"
						,ControllerName="OpportunityDossierWorkspace"
						,ReleaseName="BusinessLine"};
					linkOpportunityDossierWorkspace.OnClick.Add(trigger);
				}
				_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.OpportunityDossierWorkspace");
				MVCViewLink linkWorkArea=new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb");
				linkWorkArea.Controller=this;
				linkWorkArea.Text=new StringValueWrapper(" Work Area");
				linkWorkArea.CssClass="BreadCrumbLink";
				_breadcrumb._list.Add(linkWorkArea);
				{
					// This link targets the Marketplace release and the Common area rather than
					// BusinessLine and Tendering.
					MVCViewElementRedirectToActionTrigger trigger=new MVCViewElementRedirectToActionTrigger() {Controller=this
						,ActionName="Index"
						,AreaName="Common"
						,ControllerName="WorkArea"
						,ReleaseName="Marketplace"};
					linkWorkArea.OnClick.Add(trigger);
				}
				_breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
				// The view must read the trail under the "breadcrumbKey" entry.
				ViewData["breadcrumbKey"]=_breadcrumb;
			}
		}
		/// <summary>
		/// The list is built once and cached; the same List instance is returned each time, so a
		/// caller that changes it changes every later result.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes() {
			if (availableScreenCodes==null) {
				availableScreenCodes=new List<string>();
				availableScreenCodes.Add("BusinessLine.Tendering.OpportunityWorkArea");
				availableScreenCodes.Add("BusinessLine.Tendering.OpportunityDossierWorkspace");
				availableScreenCodes.Add("Marketplace.Common.WorkArea");
			}
			return availableScreenCodes;
		}
		#region "Child elements initiators"
		/// <summary>
		/// The form is the root of the main tree and holds only the main table.
		/// </summary>
		public virtual void InitializeMainFormElement() {
			if (_frmMainForm==null) {
				_frmMainForm=new MVCViewForm(null);
				_frmMainForm.Controller=this;
				_frmMainForm.Id="frmMainForm";
				_frmMainForm.ChildElements=new MVCViewElementCollection<MVCViewElement>();
				// The child must be initialized before the Add, or a null field would be added to
				// the collection.
				InitializeMainFormMainTableElement();
				_frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
				ViewData["frmMainForm"]=_frmMainForm;
			}
		}
		/// <summary>
		/// Rows are added as row 1, row 2, then row 4, and ChildElements keeps that order.
		/// </summary>
		public virtual void InitializeMainFormMainTableElement() {
			if (_frmMainFormTblMainTable==null) {
				_frmMainFormTblMainTable=new MVCViewTable(null);
				_frmMainFormTblMainTable.Controller=this;
				_frmMainFormTblMainTable.Id="frmMainForm_tblMainTable";
				_frmMainFormTblMainTable.CssClass="FormContainer";
				_frmMainFormTblMainTable.ParentElement=_frmMainForm;
				_frmMainFormTblMainTable.ChildElements=new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainTableRow1Element();
				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow1);
				InitializeMainFormMainTableRow2Element();
				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2);
				InitializeMainFormMainTableRow4Element();
				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow4);
			}
		}
		public virtual void InitializeMainFormMainTableRow1Element() {
			if (_frmMainFormTblMainTableTrRow1==null) {
				_frmMainFormTblMainTableTrRow1=new MVCViewTableRow(null);
				_frmMainFormTblMainTableTrRow1.Controller=this;
				_frmMainFormTblMainTableTrRow1.Id="frmMainForm_tblMainTable_trRow1";
				_frmMainFormTblMainTableTrRow1.ParentElement=_frmMainFormTblMainTable;
				_frmMainFormTblMainTableTrRow1.Cells=new MVCViewTableCellCollection();
				InitializeMainFormMainTableRow1Cell1Element();
				_frmMainFormTblMainTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow1TdCell1);
			}
		}
		/// <summary>
		/// The cell holds only the toolbar.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow1Cell1Element() {
			if (_frmMainFormTblMainTableTrRow1TdCell1==null) {
				_frmMainFormTblMainTableTrRow1TdCell1=new MVCViewTableCell(null);
				_frmMainFormTblMainTableTrRow1TdCell1.Controller=this;
				_frmMainFormTblMainTableTrRow1TdCell1.Id="frmMainForm_tblMainTable_trRow1_tdCell1";
				_frmMainFormTblMainTableTrRow1TdCell1.ParentElement=_frmMainFormTblMainTableTrRow1;
				_frmMainFormTblMainTableTrRow1TdCell1.ChildElements=new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainTableRow1Cell1ToolBarElement();
				_frmMainFormTblMainTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
			}
		}
		/// <summary>
		/// The toolbar has left elements (the back button) and right elements, each listed in the
		/// order added.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow1Cell1ToolBarElement() {
			if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBar==null) {
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar=new MVCViewToolBarWidget<ToolBarEnum>("");
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Controller=this;
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Id="frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar";
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.ParentElement=_frmMainFormTblMainTableTrRow1TdCell1;
				// DorviFenButton is the default; Selected is a lambda, so GetToolBarSelectedItem
				// is called each time the selection is read.
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.DefaultSelected=ToolBarEnum.DorviFenButton;
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Selected=()=>GetToolBarSelectedItem();
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.ReleaseName="BusinessLine";
				// The label is returned unchanged; folderName is ignored and no translation takes
				// place.
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.TranslatedTextFunction=(folderName,folderLabel)=>{
								return new StringValueWrapper(folderLabel);
				};
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements=new MVCViewElementCollection();
				InitializeMainFormMainTableRow1Cell1ToolBarBackElement();
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnBack);
				// The script hides the back button when the browser history holds one entry, that
				// is, when there is no earlier page; its selector is the toolbar Id plus
				// "_btnBack", so renaming the toolbar Id means updating this string.
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Instructions.Add(new MVCViewLiteralElement(null) {Content="<script> if(history.length == 1) $('#frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnBack').hide(); </script>"});
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements=new MVCViewElementCollection();
				// Right elements appear as previous step, create reply, update, DorviFen, then
				// close pop-up, each initialized just before its Add.
				InitializePreviousStepButtonElement();
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnPreviousStepButton);
				InitializeCreateReplyElement();
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnCreateReply);
				InitializeUpdateButtonElement();
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnUpdateButton);
				InitializeDorviFenButtonElement();
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnDorviFenButton);
				InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement();
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp);
				// This hook runs only after every left and right element is in place, so an
				// override sees the complete toolbar.
				OnPageToolBarInitialize(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
			}
		}
		/// <summary>
		/// ParentElement is taken from the toolbar field, which is already set when this runs from
		/// the toolbar initializer; if called before that, ParentElement stays null.
		/// </summary>
		public virtual void InitializePreviousStepButtonElement() {
			if (_btnPreviousStepButton==null) {
				// "&lt;" is the HTML entity for "<"; this one wrapper instance is shared by
				// HelpText, Title and Text.
				StringValueWrapper previousButtonValue=new StringValueWrapper("&lt;");
				_btnPreviousStepButton=new MVCViewButton("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.btnPreviousStepButton");
				_btnPreviousStepButton.Controller=this;
				_btnPreviousStepButton.Id="btnPreviousStepButton";
				_btnPreviousStepButton.CssClass="btn btn-secondary btn-sm";
				_btnPreviousStepButton.ParentElement=_frmMainFormTblMainTableTrRow1TdCell1TbToolBar;
				_btnPreviousStepButton.HelpText=previousButtonValue;
				_btnPreviousStepButton.Title=previousButtonValue;
				_btnPreviousStepButton.Text=previousButtonValue;
				// Only a format wrapper has placeholders; their values are written to the
				// data-sentencevalues attribute as JSON for the page to read.
				if (_btnPreviousStepButton.Text is StringFormatValueWrapper) {
					List<object> sentenceValues=new List<object>();
					StringFormatValueWrapper txtCaptionAsStringFormatValue=_btnPreviousStepButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> placeholder in txtCaptionAsStringFormatValue.Values) {
						// Each entry pairs an empty string with the placeholder's value, or with
						// an empty string when the placeholder has no value.
						sentenceValues.Add(new DualValue<string, string>(String.Empty,placeholder.HasValue?placeholder.Value:String.Empty));
					}
					_btnPreviousStepButton.Attributes["data-sentencevalues"]=Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				{
					// A click calls StepManagerGoToPreviousStep on this controller by Ajax GET and
					// blocks the form while the call runs.
					MVCViewElementCallActionTrigger trigger=new MVCViewElementCallActionTrigger();
					trigger.AreaName=AREA_NAME;
					trigger.ControllerName="OpportunityBudgetEdit";
					trigger.ActionName="StepManagerGoToPreviousStep";
					trigger.UseAjax=true;
					trigger.BlockForm=true;
					trigger.Method=HttpVerbs.Get;
					_btnPreviousStepButton.OnClick.Add(trigger);
					// The configuration is looked up by the
					// "OpportunityBudgetEdit.StepManagerGoToPreviousStep" key, the same controller
					// and action as the trigger, and applied to this button.
					GetServiceActionConfiguration(new string[] {"OpportunityBudgetEdit.StepManagerGoToPreviousStep"},_btnPreviousStepButton);
				}
			}
		}
		#endregion
	}
}
