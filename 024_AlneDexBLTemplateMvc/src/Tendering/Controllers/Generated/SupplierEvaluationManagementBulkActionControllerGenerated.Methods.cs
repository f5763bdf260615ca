/*
 * Lazily builds the search-form controls for the supplier evaluation bulk action screen: a
 * document identifier text box, a creation-date range made of two date boxes, and a search button.
 * Each Initialize method creates its element only while the backing field is null, binds it to a
 * node under Model.SearchCriteria.Value, attaches a label through a node identifier, and stores it
 * in ViewData under its Id. The button's click trigger sends an Ajax GET to QuickSearchAjax,
 * passing the current contents of _txtAllWords2Search. Model.SearchCriteria and its Value must be
 * set before any of these methods run, because each one dereferences them directly.
 */
using System.Linq;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using AlneDex.Mvc.Base;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Controllers;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.MetaModel;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.MetaModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.ExceptionHandling;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Models;
using System.ServiceModel;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class SupplierEvaluationManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationManagementBulkActionModel>
 {
		#region Methods

		/// <summary>
		/// Runs its body only while the field is null, so repeated calls keep the first element and
		/// its ViewData entry unchanged.
		/// </summary>
		public virtual void InitializeDocumentUniqueIdentifierElement()
		{
			if (_txtDocumentUniqueIdentifier == null)
			{
				// One empty wrapper serves as both help text and title, so neither carries text;
				// the visible caption comes from the node identifier's label below.
				StringValueWrapper _valueWrapper = new StringValueWrapper("");
				// ValueNode is a delegate that reads the criteria node each time it is evaluated,
				// while Value holds the node fetched at construction; MaxLength limits input to
				// 100 characters.
				_txtDocumentUniqueIdentifier = new MVCViewTextBox("BusinessLine.Tendering.SupplierEvaluationManagementBulkAction.txtDocumentUniqueIdentifier")
				{
					Controller = this,
					Id = "txtDocumentUniqueIdentifier",
					Name = "txtDocumentUniqueIdentifier",
					ValueNode = () => Model.SearchCriteria.Value.DocumentUniqueIdentifier,
					HelpText = _valueWrapper,
					Title = _valueWrapper,
					Value = Model.SearchCriteria.Value.DocumentUniqueIdentifier,
					MaxLength = 100
				};

				// Setting NodeId ties the criteria node to this element's name, and the same Label
				// wrapper instance is then reused as the label's Text, so the node and the label
				// share one caption object.
				MVCViewElementNodeIdentifier _nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.DocumentUniqueIdentifier);
				_nodeIdentifier.Name = "txtDocumentUniqueIdentifier";
				Model.SearchCriteria.Value.DocumentUniqueIdentifier.NodeId = _nodeIdentifier;
				_nodeIdentifier.Label = new StringValueWrapper("Document Identifier");
				MVCViewLabel _labelControlFor_txtDocumentUniqueIdentifier = new MVCViewLabel("BusinessLine.Tendering.SupplierEvaluationManagement.txtDocumentUniqueIdentifier")
				{
					Id = "DocumentUniqueIdentifierLabel",
					Controller = this,
					Text = _nodeIdentifier.Label
				};
				
				_txtDocumentUniqueIdentifier.AssociatedLabel = _labelControlFor_txtDocumentUniqueIdentifier;
				
				// The ViewData key matches the element Id, which is how views retrieve the
				// element.
				ViewData["txtDocumentUniqueIdentifier"] = _txtDocumentUniqueIdentifier;
			}
		}

		/// <summary>
		/// Follows the same lazy pattern for the lower bound of the creation-date range.
		/// </summary>
		public virtual void InitializeCreateDateFromElement()
		{
			if (_dtmbCreateDateFrom == null)
			{
				StringValueWrapper _valueWrapper = new StringValueWrapper("Create Date from");
				_dtmbCreateDateFrom = new MVCViewDateTimeBox("BusinessLine.Tendering.SupplierEvaluationManagementBulkAction.dtmbCreateDateFrom")
				{
					Controller = this,
					Id = "dtmbCreateDateFrom",
					Name = "dtmbCreateDateFrom",
					ValueNode = () => Model.SearchCriteria.Value.CreateDateFrom,
					HelpText = _valueWrapper,
					Title = _valueWrapper,
					Value = Model.SearchCriteria.Value.CreateDateFrom
				};
				// The working-hours flag is computed once, from the element and the client field
				// name "Model_SearchCriteria_CreateDateFrom", and stored as a fixed Boolean
				// wrapper, so it is not recalculated on later calls.
				_dtmbCreateDateFrom.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbCreateDateFrom, "Model_SearchCriteria_CreateDateFrom"));

				MVCViewElementNodeIdentifier _nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.CreateDateFrom);
				_nodeIdentifier.Name = "dtmbCreateDateFrom";
				Model.SearchCriteria.Value.CreateDateFrom.NodeId = _nodeIdentifier;
				_nodeIdentifier.Label = new StringValueWrapper("Create Date from");
				MVCViewLabel _labelControlFor_dtmbCreateDateFrom = new MVCViewLabel("BusinessLine.Tendering.SupplierEvaluationManagement.dtmbCreateDateFrom")
				{
					Id = "CreateDateFromLabel",
					Controller = this,
					Text = _nodeIdentifier.Label
				};
				
				_dtmbCreateDateFrom.AssociatedLabel = _labelControlFor_dtmbCreateDateFrom;
				
				ViewData["dtmbCreateDateFrom"] = _dtmbCreateDateFrom;
			}
		}

		/// <summary>
		/// Builds the upper bound of the range in the same way; the two date boxes are set up
		/// independently, and this method does not compare them.
		/// </summary>
		public virtual void InitializeCreateDateToElement()
		{
			if (_dtmbCreateDateTo == null)
			{
				StringValueWrapper _valueWrapper = new StringValueWrapper("Create Date to");
				_dtmbCreateDateTo = new MVCViewDateTimeBox("BusinessLine.Tendering.SupplierEvaluationManagementBulkAction.dtmbCreateDateTo")
				{
					Controller = this,
					Id = "dtmbCreateDateTo",
					Name = "dtmbCreateDateTo",
					ValueNode = () => Model.SearchCriteria.Value.CreateDateTo,
					HelpText = _valueWrapper,
					Title = _valueWrapper,
					Value = Model.SearchCriteria.Value.CreateDateTo
				};
				_dtmbCreateDateTo.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbCreateDateTo, "Model_SearchCriteria_CreateDateTo"));

				MVCViewElementNodeIdentifier _nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.CreateDateTo);
				_nodeIdentifier.Name = "dtmbCreateDateTo";
				Model.SearchCriteria.Value.CreateDateTo.NodeId = _nodeIdentifier;
				_nodeIdentifier.Label = new StringValueWrapper("Create Date to");
				MVCViewLabel _labelControlFor_dtmbCreateDateTo = new MVCViewLabel("BusinessLine.Tendering.SupplierEvaluationManagement.dtmbCreateDateTo")
				{
					Id = "CreateDateToLabel",
					Controller = this,
					Text = _nodeIdentifier.Label
				};
				
				_dtmbCreateDateTo.AssociatedLabel = _labelControlFor_dtmbCreateDateTo;
				
				ViewData["dtmbCreateDateTo"] = _dtmbCreateDateTo;
			}
		}

		/// <summary>
		/// Creates the search button once. Its trigger captures perspective and initAction as
		/// strings when the button is built, reads allWords2Search from the text box when clicked
		/// with URI encoding, and always sends displayAdvancedParams as "false".
		/// </summary>
		public virtual void InitializeGoButtonElement()
		{
			if (_btnGoButton == null)
			{
				StringValueWrapper _valueWrapper = new StringValueWrapper("Search");
				_btnGoButton = new MVCViewButton("BusinessLine.Tendering.SupplierEvaluationManagementBulkAction.btnGoButton")
				{
					Controller = this,
					Id = "btnGoButton",
					CssClass = "btn btn-main btn-sm",
					HelpText = _valueWrapper,
					Title = _valueWrapper,
					Text = _valueWrapper
				};

				// Only a format wrapper has arguments to export; for plain text the button gets no
				// data-sentencevalues attribute.
				if (_btnGoButton.Text is StringFormatValueWrapper)
				{
					List<object> values = new List<object>();
					
					StringFormatValueWrapper _stringFormat = (_btnGoButton.Text as StringFormatValueWrapper);

					foreach (IValueWrapper<string> arg in _stringFormat.Values)
					{
						// Each argument becomes a pair with an empty label, and an argument with
						// no value yields an empty string. For example, two arguments "A" and an
						// unset one produce [{label:"",value:"A"},{label:"",value:""}].
						values.Add(new { label = string.Empty, value = ((IValueWrapper)arg).HasValue ? arg.Value : string.Empty });
					}

					// The list is serialized in a form suitable for an HTML attribute, so client
					// script can read the sentence values from the button markup.
					_btnGoButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}

				//Click behavior
				_btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "SupplierEvaluationManagementBulkAction",
					ActionName = "QuickSearchAjax",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new [] { 
					new MVCViewArgument{ Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
					new MVCViewArgument{ Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())},
					new MVCViewArgument{ Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue{Element = () => _txtAllWords2Search, AddEncodeUri = true} },
					new MVCViewArgument{ Name = "displayAdvancedParams", Value = new StringValueWrapper("false")}})
				});
			
				ViewData["btnGoButton"] = _btnGoButton;			
				// The button is looked up by the service action key
				// "SupplierEvaluationManagementBulkAction.QuickSearchAjax", matching the
				// controller and action its trigger calls; GetServiceActionConfiguration decides
				// what it applies to the button.
				GetServiceActionConfiguration(new List<string>() { "SupplierEvaluationManagementBulkAction.QuickSearchAjax" }, _btnGoButton);
			}
		}

		#endregion
	}
}
