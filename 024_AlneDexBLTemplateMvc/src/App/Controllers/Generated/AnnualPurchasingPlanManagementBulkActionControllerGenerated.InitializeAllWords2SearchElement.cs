 /*
  * Builds the search-form controls for the bulk-action view on first use: two text boxes bound to
  * the same all-words criterion, a year drop-down filled from the loaded annual purchasing plans,
  * and a publishing-date-from box. Each initializer follows the same pattern. It creates the
  * element with a live value binding, gives the model node an identifier named after the element,
  * attaches a label that shares that identifier's label, and publishes the element in ViewData
  * under its name. Both text-box initializers write the identifier onto the same criterion node,
  * so whichever runs last wins.
  */
 using System;
using System.Linq;
using AlneDex.BLTemplate.Mvc.App.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Exporters;
using Fenlalio.CommonLibrary.MvcLib.DataBinders;
using Fenlalio.CommonLibrary.Converters;
using AlneDex.Mvc.Marketplace.App.Models.Generated;
using AlneDex.Mvc.Marketplace.Controllers.Generated;


namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
/// <summary>
/// This type is the generated controller for the <see cref="AlneDex.BLTemplate.Mvc.App.Views.AnnualPurchasingPlanManagementBulkAction"/> Business Line View.
/// </summary>
public abstract partial class AnnualPurchasingPlanManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementBulkActionModel>
{

/// <summary>
/// Initializer for the <see cref="AllWords2Search"/>.
/// </summary>
public virtual void InitializeAllWords2SearchElement()
{
	
	// Makes the initializer idempotent: later calls keep the first element and do not rebuild its
	// label or re-register it in ViewData.
	if (_txtAllWords2Search == null)
	{
			// One empty wrapper serves as both help text and title, so the box shows no tooltip.
			var tooltip = new StringValueWrapper("");
			var _this = this;

		    // ValueNode is a lambda, so it reads the model whenever it is evaluated, while Value
		    // takes the node as it is now; input is capped at 80 characters.
		    _txtAllWords2Search = new MVCViewTextBox("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.txtAllWords2Search")
				{
				 	Controller = this,
		   	 		Id = "txtAllWords2Search",
					ValueNode =()=> Model.SearchCriteria.Value.AllWords2Search,
					   					   HelpText = tooltip,
		 			Title = tooltip,  	 			Value = Model.SearchCriteria.Value.AllWords2Search ,
		 			Name = "txtAllWords2Search",
		 			MaxLength = 80,
}	;	
				// The identifier takes the element's name and is stored back on the model node, so
				// the node can be traced to the control that edits it.
				var osearchCriteriaAllWords2Search = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search); osearchCriteriaAllWords2Search.Name = "txtAllWords2Search";
		 Model.SearchCriteria.Value.AllWords2Search.NodeId = osearchCriteriaAllWords2Search;
		 osearchCriteriaAllWords2Search.Label = new StringValueWrapper("...all these words");


			var _txtAllWords2SearchLabel = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.txtAllWords2Search")
 			{
			     	Id = "AllWords2SearchLabel",
 			     	Controller = _this
 			    };
 			_txtAllWords2Search.AssociatedLabel = _txtAllWords2SearchLabel;
			// The label shows the text set on the identifier just above, so changing the caption
			// there changes the visible label.
			_txtAllWords2SearchLabel.Text = osearchCriteriaAllWords2Search.Label;						
				// The key matches the element's Id and Name, so the view can fetch the control
				// under that string.
				ViewData["txtAllWords2Search"] = _txtAllWords2Search;
			
					 // Pressing Enter in this box fires the control whose id GetId resolves for
					 // the go button; the advanced box below gets no such trigger.
					 _txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnGoButton")));
						}}

/// <summary>
/// Initializer for the <see cref="AllWords2SearchAdvanced"/>.
/// </summary>
public virtual void InitializeAllWords2SearchAdvancedElement()
{
	
	if (_txtAllWords2SearchAdvanced == null)
	{
			var tooltip = new StringValueWrapper("");
			var _this = this;

		    // Binds to the same AllWords2Search node as the basic box, but with its own id, name
		    // and label id, so both can appear on one page.
		    _txtAllWords2SearchAdvanced = new MVCViewTextBox("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.txtAllWords2SearchAdvanced")
				{
				 	Controller = this,
		   	 		Id = "txtAllWords2SearchAdvanced",
					ValueNode =()=> Model.SearchCriteria.Value.AllWords2Search,
					   					   HelpText = tooltip,
		 			Title = tooltip,  	 			Value = Model.SearchCriteria.Value.AllWords2Search ,
		 			Name = "txtAllWords2SearchAdvanced",
		 			MaxLength = 80,
}	;	
				var osearchCriteriaAllWords2Search = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search); osearchCriteriaAllWords2Search.Name = "txtAllWords2SearchAdvanced";
		 // This overwrites any identifier the basic initializer stored on the shared node, so
		 // after both run the node points at the advanced box.
		 Model.SearchCriteria.Value.AllWords2Search.NodeId = osearchCriteriaAllWords2Search;
		 osearchCriteriaAllWords2Search.Label = new StringValueWrapper("...all these words");


			var _txtAllWords2SearchAdvancedLabel = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.txtAllWords2SearchAdvanced")
 			{
			     	Id = "AllWords2SearchAdvancedLabel",
 			     	Controller = _this
 			    };
 			_txtAllWords2SearchAdvanced.AssociatedLabel = _txtAllWords2SearchAdvancedLabel;
			_txtAllWords2SearchAdvancedLabel.Text = osearchCriteriaAllWords2Search.Label;						
				ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
						}}

/// <summary>
/// Initializer for the <see cref="Year"/>.
/// </summary>
public virtual void InitializeYearElement()
{
	
	if (_selYear == null)
	{
			var tooltip = new StringValueWrapper("");
			var _this = this;

		    // No Value is set here; the current year is shown through each option's Selected flag
		    // instead.
		    _selYear = new MVCViewSelect("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.selYear")
				{
				 	Controller = this,
		   	 		Id = "selYear",
					ValueNode =()=> Model.SearchCriteria.Value.Year,
					   					   HelpText = tooltip,
		 			Title = tooltip, 		 			LoadMSDropdownScript = false,
		 							ItemCreator = new MVCViewOptionValueNodeCollectionCreator<AnnualPurchasingPlanModelValueNode, AnnualPurchasingPlanModel>(
		 				Model.AnnualPurchasingPlans,
		 				new MVCViewOptionValueNodeCreator<AnnualPurchasingPlanModelValueNode, AnnualPurchasingPlanModel>(item => 
		 					new MVCViewOption(null)
							{
								Text = item.Value.Year,
								Value = item.Value.Year,
								Selected = Model.SearchCriteria.Value.Year.HasValue && Model.SearchCriteria.Value.Year.Value.Equals(item.Value.Year.Value)
							}
		 				)
		 			),
		 			Name = "selYear",
		 			DropDownOrientation = MVCViewEnumDropDownOrientation.BottomLeft 
}	;	
				var osearchCriteriaYear = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Year); osearchCriteriaYear.Name = "selYear";
		 Model.SearchCriteria.Value.Year.NodeId = osearchCriteriaYear;
		 osearchCriteriaYear.Label = new StringValueWrapper("Year");


			var _selYearLabel = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.selYear")
 			{
			     	Id = "YearLabel",
 			     	Controller = _this
 			    };
 			_selYear.AssociatedLabel = _selYearLabel;
			_selYearLabel.Text = osearchCriteriaYear.Label;						
				ViewData["selYear"] = _selYear;
						}}

/// <summary>
/// Initializer for the <see cref="PublishingDateFrom"/>.
/// </summary>
public virtual void InitializePublishingDateFromElement()
{
	
	if (_dtmbPublishingDateFrom == null)
	{
			// Unlike the text boxes, the tooltip repeats the label caption.
			var tooltip = new StringValueWrapper("Publishing date from");
			var _this = this;

		    _dtmbPublishingDateFrom = new MVCViewDateTimeBox("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.dtmbPublishingDateFrom")
				{
				 	Controller = this,
		   	 		Id = "dtmbPublishingDateFrom",
					ValueNode =()=> Model.SearchCriteria.Value.PublishingDateFrom,
					   					   HelpText = tooltip,
		 			Title = tooltip,  	 			Value = Model.SearchCriteria.Value.PublishingDateFrom ,
		 			Name = "dtmbPublishingDateFrom",
}	;	
				// The working-hours check runs once here, with the element and its
				// underscore-joined model path, and its result is fixed on the element as a
				// boolean wrapper.
				_dtmbPublishingDateFrom.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbPublishingDateFrom, "Model_SearchCriteria_PublishingDateFrom"));
				var osearchCriteriaPublishingDateFrom = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.PublishingDateFrom); osearchCriteriaPublishingDateFrom.Name = "dtmbPublishingDateFrom";
		 Model.SearchCriteria.Value.PublishingDateFrom.NodeId = osearchCriteriaPublishingDateFrom;
		 osearchCriteriaPublishingDateFrom.Label = new StringValueWrapper("Publishing date from");


			var _dtmbPublishingDateFromLabel = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.dtmbPublishingDateFrom")
 			{
			     	Id = "PublishingDateFromLabel",
 			     	Controller = _this
 			    };
 			_dtmbPublishingDateFrom.AssociatedLabel = _dtmbPublishingDateFromLabel;
			_dtmbPublishingDateFromLabel.Text = osearchCriteriaPublishingDateFrom.Label;						
				// Registered last, after the label and working-hours flag are set, so the view
				// receives a fully configured box.
				ViewData["dtmbPublishingDateFrom"] = _dtmbPublishingDateFrom;
						}}


}
}
