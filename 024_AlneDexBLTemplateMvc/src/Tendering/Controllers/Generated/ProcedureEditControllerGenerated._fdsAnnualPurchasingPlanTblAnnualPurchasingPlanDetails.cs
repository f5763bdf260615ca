/*
 * Lazily builds part of the view-element tree for the annual purchasing plan section of the
 * procedure edit page: a Yes/No radio group bound to the dossier's
 * AcquisitionFromAnnualPurchasingPlan node, a validation cell, and a row holding a label and a
 * link. Each Initialize method builds its element only while its field is null, sets Controller,
 * Id and ParentElement, and registers it with AddViewElementInstance under a short name. Parent
 * methods set their own field first and then call the child initializers, because each child reads
 * that field as its ParentElement. Clicking the radio sends its value by Ajax to
 * AcquisitionFromAnnualPurchasingPlanChanged.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.ServiceModel;
	using System.Web;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Communication;
	using Fenlalio.CommonLibrary.Localization;
	using Fenlalio.CommonLibrary.Caching;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using AlneDex.Mvc.Community.Models;
	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using Fenlalio.CommonLibrary.MvcBase.Attributes;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using AlneDex.CommonBusiness.Entities;
	using AlneDex.Archive.Client.ArchiveService;
	using AlneDex.BLTemplate.Mvc;
	using AlneDex.CommonBusiness.Mvc;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.Security;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Host;
	using AlneDex.BLTemplate.Services.Contracts;
	using AlneDex.BLTemplate.Services.Contracts.Data;
	using Fenlalio.Translator.Services.Contracts;
	using AlneDex.CommonBusiness.Services.Contracts;
	using AlneDex.Mvc.Community;
	using AlneDex.Services.Community.Contracts;
	using AlneDex.Mvc.KnowledgeBase;
	using AlneDex.CommonBusiness;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using AlneDex.ProcurementProcedureProfile.Engine.Services;
	using AlneDex.DataSheetManager;
	using AlneDex.BusinessItemLibrary.MVC.Controllers;
	using Fenlalio.BI.MvcLib;
	using Fenlalio.ReferenceData.Mvc;
	using Fenlalio.CommonLibrary.MvcBase;
	using AlneDex.CommonBusiness.Mvc;
	using Fenlalio.CommonLibrary.MetaModels;
	using AlneDex.Mvc.Marketplace;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.Services.Marketplace.Contracts;
	
	
	public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ProcedureEditModel> 
	{
			/// <summary>
			/// Each field caches one built element; null means it has not been built yet, which is
			/// the test every Initialize method uses, so repeated calls return without rebuilding
			/// or registering twice.
			/// </summary>
			protected  Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetails;
			protected  Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetailsTrRow1;
			protected  Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetailsTrRow1TdCell2;
			protected  Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgAcquisitionFromAnnualPurchasingPlanRadio;
			protected  Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetailsTrRow1TdCell4;
			protected  Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trRowApp;
			protected  Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRowAppTdCell1;
			protected  Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblAPPLabel;
			protected  Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRowAppTdCell2;
			protected  Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAppViewLink;
			protected  Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRowAppTdCell3;
		
      /// <summary>
      /// Builds the radio group once. Its parent is the current value of the row-1 cell-2 field, so
      /// that cell should be built before this runs or the group gets a null parent.
      /// </summary>
      public virtual void InitializeAcquisitionFromAnnualPurchasingPlanRadioElement() 
      { 
         	if (   _rdbgAcquisitionFromAnnualPurchasingPlanRadio == null   ) 
         	{ 
         		 // One empty wrapper serves as both help text and title.
         		 StringValueWrapper emptyText = new StringValueWrapper("");
         		// IsEnabled is evaluated once, here, while ValueNode is a lambda read later. The
         		// group is enabled only if the node is enabled, a current-year plan exists whose
         		// Year is not 0, and the perspective is not ViewProcedure; for example a plan with
         		// Year 0 leaves it disabled.
         		_rdbgAcquisitionFromAnnualPurchasingPlanRadio = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgAcquisitionFromAnnualPurchasingPlanRadioFalseText") { Controller = this, Id = "rdbgAcquisitionFromAnnualPurchasingPlanRadio" , Name = "rdbgAcquisitionFromAnnualPurchasingPlanRadio" , ValueNode = () => Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan , IsEnabled = Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.IsEnabled && ((Model.CurrentYearAnnualPurchasingPlan.HasValue && !object.Equals(Model.CurrentYearAnnualPurchasingPlan.Value.Year.Value,0)) && !object.Equals(Model.CurrentPerspective,ProcedureEditPerspectiveEnum.ViewProcedure)) , ParentElement = _fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetailsTrRow1TdCell2, HelpText = emptyText, Title = emptyText };
         		// The trigger issues an Ajax GET that blocks the form and passes the group's
         		// current form value, URI-encoded, as "value"; the element is given as a lambda,
         		// so the field is read when the argument is resolved.
         		_rdbgAcquisitionFromAnnualPurchasingPlanRadio.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "ProcedureEdit", ActionName = "AcquisitionFromAnnualPurchasingPlanChanged", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "value", Value = new MVCViewFormElementArgumentValue() { Element = () => _rdbgAcquisitionFromAnnualPurchasingPlanRadio, AddEncodeUri = true} } }) }); 
         		 // Builds the two boolean items with "Yes" and "No" as default texts and the true
         		 // and false resource keys for their labels.
         		 _rdbgAcquisitionFromAnnualPurchasingPlanRadio.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgAcquisitionFromAnnualPurchasingPlanRadio,Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan, new StringValueWrapper("Yes"), new StringValueWrapper("No"),"BusinessLine.Tendering.ProcedureEdit.rdbgAcquisitionFromAnnualPurchasingPlanRadioTrueText","BusinessLine.Tendering.ProcedureEdit.rdbgAcquisitionFromAnnualPurchasingPlanRadioFalseText"); 
         		// A node identifier is attached only when a dossier exists, the node is not null
         		// and the node is enabled; it is named after the element's Id.
         		if( Model.CurrentDossier.HasValue && !object.ReferenceEquals(Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan,null) )
         		{
         			if( Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.IsEnabled )
         			{
         				MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan);
         				nodeIdentifier.Name = "rdbgAcquisitionFromAnnualPurchasingPlanRadio";
         				 
         				Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.NodeId = nodeIdentifier;
         			}
         		}
         		// Passes the change action's key together with the group to
         		// GetServiceActionConfiguration.
         		GetServiceActionConfiguration(new string[] { "ProcedureEdit.AcquisitionFromAnnualPurchasingPlanChanged" }, _rdbgAcquisitionFromAnnualPurchasingPlanRadio); 
         		AddViewElementInstance("AcquisitionFromAnnualPurchasingPlanRadio", _rdbgAcquisitionFromAnnualPurchasingPlanRadio); 
         	} 
         } 
		
      /// <summary>
      /// Builds the row-1 cell 4 once; it has no child elements and only carries the "Validation"
      /// CSS class.
      /// </summary>
      public virtual void InitializeAnnualPurchasingPlanAnnualPurchasingPlanDetailsRow1Cell4Element() 
      { 
         	if (   _fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetailsTrRow1TdCell4 == null   ) 
         	{ 
         		_fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetailsTrRow1TdCell4 = new MVCViewTableCell(null) { Controller = this, Id = "fdsAnnualPurchasingPlan_tblAnnualPurchasingPlanDetails_trRow1_tdCell4" , CssClass = "Validation" , ParentElement = _fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetailsTrRow1 }; 
         		AddViewElementInstance("AnnualPurchasingPlanAnnualPurchasingPlanDetailsRow1Cell4", _fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetailsTrRow1TdCell4); 
         	} 
         } 
		
      /// <summary>
      /// Builds the "trRowApp" row once and fills its three cells in column order.
      /// </summary>
      public virtual void InitializeRowAppElement() 
      { 
         	if (   _trRowApp == null   ) 
         	{ 
         		// IsVisible is a delegate, so it is re-evaluated whenever it is read and the row
         		// follows model changes. It is true only if the node is visible, a current-year
         		// plan exists, the flag's value is true, a planned count exists and that count is
         		// above 0; a count of 0 hides the row, and a false flag short-circuits before the
         		// count is read.
         		_trRowApp = new MVCViewTableRow(null) { Controller = this, Id = "trRowApp" , IsVisible = new DelegateValueWrapper<bool?>(() =>  Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.IsVisible && ((Model.CurrentYearAnnualPurchasingPlan.HasValue && (Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.Value.Value && Model.PlanedAcquisitionCount.HasValue)) ? Model.PlanedAcquisitionCount.Value.Value > 0 : false) ) , ParentElement = _fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetails }; 
         		// Each cell initializer runs before its Add, so the field added is already set;
         		// the add order 1, 2, 3 gives the column order.
         		_trRowApp.Cells = new MVCViewTableCellCollection(); 
         				InitializeRowAppCell1Element(); 
         		_trRowApp.Cells.Add( _trRowAppTdCell1); 
         				InitializeRowAppCell2Element(); 
         		_trRowApp.Cells.Add( _trRowAppTdCell2); 
         				InitializeRowAppCell3Element(); 
         		_trRowApp.Cells.Add( _trRowAppTdCell3); 
         		AddViewElementInstance("RowApp", _trRowApp); 
         	} 
         } 
		
      /// <summary>
      /// Builds the label cell once; it uses the current _trRowApp as parent, so calling it before
      /// the row is built leaves that parent null.
      /// </summary>
      public virtual void InitializeRowAppCell1Element() 
      { 
         	if (   _trRowAppTdCell1 == null   ) 
         	{ 
         		_trRowAppTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "trRowApp_tdCell1" , CssClass = "Label" , ParentElement = _trRowApp }; 
         		 			// The collection must exist before the label is added to it.
         		 			_trRowAppTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 
         					InitializeAPPLabelElement(); 
         		_trRowAppTdCell1.ChildElements.Add( _lblAPPLabel); 
         		AddViewElementInstance("RowAppCell1", _trRowAppTdCell1); 
         	} 
         } 
		
      /// <summary>
      /// Builds the label once, with its parent taken from cell 1.
      /// </summary>
      public virtual void InitializeAPPLabelElement() 
      { 
         	if (   _lblAPPLabel == null   ) 
         	{ 
         		 // The same fixed "APP" wrapper is used for help text, title and text, while the
         		 // constructor receives the label's resource key.
         		 StringValueWrapper labelText = new StringValueWrapper("APP");
         		_lblAPPLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblAPPLabel") { Controller = this, Id = "lblAPPLabel" , ParentElement = _trRowAppTdCell1, HelpText = labelText, Title = labelText, Text = labelText };
         		 
         		// When the text is a format wrapper, each format value is written into a
         		// "data-sentencevalues" attribute with an empty key and a missing value stored as
         		// an empty string; values "a" and one missing give
         		// [{Key:"",Value:"a"},{Key:"",Value:""}].
         		if( _lblAPPLabel.Text is StringFormatValueWrapper){
         			List<object> sentenceValues = new List<object>();
          			StringFormatValueWrapper formatWrapper = _lblAPPLabel.Text as StringFormatValueWrapper;
         			foreach (IValueWrapper<string> sentenceValue in formatWrapper.Values)
         			{
         				sentenceValues.Add(new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
         			}
         			_lblAPPLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
         		}
         		AddViewElementInstance("APPLabel", _lblAPPLabel); 
         	} 
         } 
		
      /// <summary>
      /// Builds the "Field" cell once and fills it with the row's link.
      /// </summary>
      public virtual void InitializeRowAppCell2Element() 
      { 
         	if (   _trRowAppTdCell2 == null   ) 
         	{ 
         		_trRowAppTdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "trRowApp_tdCell2" , CssClass = "Field" , ParentElement = _trRowApp }; 
         		 			// The collection is created first, then the link is built and added as
         		 			// the cell's only child.
         		 			_trRowAppTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 
         					InitializeAppViewLinkElement(); 
         		_trRowAppTdCell2.ChildElements.Add( _lnkAppViewLink); 
         		AddViewElementInstance("RowAppCell2", _trRowAppTdCell2); 
         	} 
         } 
		
	}
}
