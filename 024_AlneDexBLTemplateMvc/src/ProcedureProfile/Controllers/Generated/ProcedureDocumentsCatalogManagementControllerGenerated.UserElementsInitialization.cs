/*
 * Builds, at most once per controller instance, the three search-bar elements of the procedure
 * documents catalog management page: two date boxes bound to the create-date range of the search
 * criteria, and a Go button that runs the quick search over Ajax. Each initializer does its work
 * only while its backing field is null, so later calls reuse the element already built. The date
 * boxes link their model node to a node identifier and attach a label. Every element is stored in
 * ViewData under the same string as its Id.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Properties;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Configurator;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ChartManipulation.Bars;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ChartManipulation.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ChartManipulation.Pie;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Charts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid.Columns;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Management;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Management.Actions;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Management.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Header;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.TableHeaderModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Alarms;
using Fenlalio.CommonLibrary.MvcLib.Ontology;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
using Fenlalio.CommonLibrary.Common.Serialization.Exceptions;
using Fenlalio.CommonLibrary.Common.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.DecisionSteps.Common;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data.DataTransformer;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data.OrderTransformer;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wizards;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.BusinessLine;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Login;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MetaModels.Classification;
using Fenlalio.CommonLibrary.MetaModels.CRUD;
using Fenlalio.CommonLibrary.MetaModels.Display;
using Fenlalio.CommonLibrary.MetaModels.MetaProperties;
using Fenlalio.CommonLibrary.MetaModels.Schema;
using Fenlalio.CommonLibrary.MetaModels.Serializers.Classification;
using Fenlalio.CommonLibrary.MetaModels.Serializers.CRUD;
using Fenlalio.CommonLibrary.MetaModels.Serializers.Display;
using Fenlalio.CommonLibrary.MetaModels.Serializers.MetaProperties;
using Fenlalio.CommonLibrary.MetaModels.Serializers.Schema;
using Fenlalio.CommonLibrary.MetaModels.Serializers.Works;
using Fenlalio.CommonLibrary.MetaModels.Works;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Sorting;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	public abstract partial class ProcedureDocumentsCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureDocumentsCatalogManagementModel>
	{
		#region User Elements Initialization

		/// <summary>
		/// Builds the lower-bound date box; Model.SearchCriteria.Value must already be set, because
		/// its CreateDateFrom node is read several times below.
		/// </summary>
		public virtual void InitializeCreateDateFromElement()
		{
			// This null check makes the method idempotent, so calling it again keeps the first
			// element and the first ViewData entry.
			if ((_dtmbCreateDateFrom == null))
			{
				StringValueWrapper strHelpText = new StringValueWrapper("Create Date from");
				// ValueNode is a lambda that reads the model node each time it is invoked, while
				// Value holds the node as it is at construction.
				_dtmbCreateDateFrom = new MVCViewDateTimeBox("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagement.dtmbCreateDateFrom")
				{
					Controller = this,
					Id = "dtmbCreateDateFrom",
					Name = "dtmbCreateDateFrom",
					ValueNode = (() => Model.SearchCriteria.Value.CreateDateFrom),
					HelpText = strHelpText,
					Title = strHelpText,
					Value = Model.SearchCriteria.Value.CreateDateFrom,
				};
				// The working-hours check is evaluated once, here, using the model path with
				// underscores as its key; the wrapper keeps that result rather than re-checking
				// later.
				_dtmbCreateDateFrom.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbCreateDateFrom, "Model_SearchCriteria_CreateDateFrom"));
				MVCViewElementNodeIdentifier identifier = null;
				// The identifier wraps the model node and is then stored on that node as its
				// NodeId, so node and identifier point at each other; its Name must match the
				// element's Id.
				identifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.CreateDateFrom);
				identifier.Name = "dtmbCreateDateFrom";
				Model.SearchCriteria.Value.CreateDateFrom.NodeId = identifier;
				identifier.Label = new StringValueWrapper("Create Date from");
				// The label reuses the element's key string but takes its own Id, and it shares
				// the identifier's Label wrapper instead of copying the text.
				MVCViewLabel label = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagement.dtmbCreateDateFrom");
				label.Id = "CreateDateFromLabel";
				label.Controller = this;
				label.Text = identifier.Label;
				_dtmbCreateDateFrom.AssociatedLabel = label;
				ViewData["dtmbCreateDateFrom"] = _dtmbCreateDateFrom;
			}
		}

		/// <summary>
		/// Builds the upper-bound date box in the same steps as the lower bound; the two differ
		/// only in the model node, ids, keys and caption, so a change to one should normally be
		/// made to both.
		/// </summary>
		public virtual void InitializeCreateDateToElement()
		{
			if ((_dtmbCreateDateTo == null))
			{
				StringValueWrapper strHelpText = new StringValueWrapper("Create Date to");
				_dtmbCreateDateTo = new MVCViewDateTimeBox("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagement.dtmbCreateDateTo")
				{
					Controller = this,
					Id = "dtmbCreateDateTo",
					Name = "dtmbCreateDateTo",
					ValueNode = (() => Model.SearchCriteria.Value.CreateDateTo),
					HelpText = strHelpText,
					Title = strHelpText,
					Value = Model.SearchCriteria.Value.CreateDateTo,
				};
				_dtmbCreateDateTo.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbCreateDateTo, "Model_SearchCriteria_CreateDateTo"));
				MVCViewElementNodeIdentifier identifier = null;
				identifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.CreateDateTo);
				identifier.Name = "dtmbCreateDateTo";
				Model.SearchCriteria.Value.CreateDateTo.NodeId = identifier;
				identifier.Label = new StringValueWrapper("Create Date to");
				MVCViewLabel label = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagement.dtmbCreateDateTo");
				label.Id = "CreateDateToLabel";
				label.Controller = this;
				label.Text = identifier.Label;
				_dtmbCreateDateTo.AssociatedLabel = label;
				ViewData["dtmbCreateDateTo"] = _dtmbCreateDateTo;
			}
		}

		public virtual void InitializeGoButtonElement()
		{
			if ((_btnGoButton == null))
			{
				// One wrapper instance serves as the help text, title and visible text of the
				// button.
				StringValueWrapper strHelpText = new StringValueWrapper("Search");
				_btnGoButton = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagement.btnGoButton")
				{
					Controller = this,
					Id = "btnGoButton",
					CssClass = "btn btn-main btn-sm",
					HelpText = strHelpText,
					Title = strHelpText,
					Text = strHelpText,
				};
				// This branch runs only when Text is a format wrapper. Each format value becomes
				// an object with an empty arg and its value, or an empty string when it has none.
				// Values "a" and an unset one serialize as two entries, val "a" and val "", into
				// the data-sentencevalues attribute.
				if ((_btnGoButton.Text is StringFormatValueWrapper))
				{
					List<object> innerArgumentValues = new List<object>();
					StringFormatValueWrapper splitText = (_btnGoButton.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> value in splitText.Values)
					{
						innerArgumentValues.Add(new
						{
							arg = string.Empty,
							val = (value.HasValue ? value.Value : string.Empty),
						});
					}
					_btnGoButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(innerArgumentValues);
				}
				// On click the trigger calls QuickSearchAjax on this controller within AREA_NAME,
				// as an Ajax GET that blocks the form while the request runs.
				MVCViewElementCallActionTrigger _btnGoButtonCallActionTrigger = default(MVCViewElementCallActionTrigger);
				_btnGoButtonCallActionTrigger = new MVCViewElementCallActionTrigger();
				_btnGoButtonCallActionTrigger.AreaName = AREA_NAME;
				_btnGoButtonCallActionTrigger.ControllerName = "ProcedureDocumentsCatalogManagement";
				_btnGoButtonCallActionTrigger.ActionName = "QuickSearchAjax";
				_btnGoButtonCallActionTrigger.UseAjax = true;
				_btnGoButtonCallActionTrigger.BlockForm = true;
				_btnGoButtonCallActionTrigger.Method = HttpVerbs.Get;
				// The perspective and initAction values are turned into strings now. Because the
				// button is built only once, later changes to those model values do not reach the
				// request.
				_btnGoButtonCallActionTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
							new MVCViewArgument()
							{
								Name = "perspective",
								Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
							},
							new MVCViewArgument()
							{
								Name = "initAction",
								Value = new StringValueWrapper(Model.InitAction.ToString()),
							},
							new MVCViewArgument()
							{
								Name = "allWords2Search",
								Value = new MVCViewFormElementArgumentValue() {Element = (() => _txtAllWords2Search), AddEncodeUri = true},
							},
							new MVCViewArgument()
							{
								Name = "displayAdvancedParams",
								Value = new StringValueWrapper("false"),
							}});
				// The trigger is added to OnClick rather than replacing it, so any handlers
				// already there are kept.
				_btnGoButton.OnClick.Add(_btnGoButtonCallActionTrigger);
				ViewData["btnGoButton"] = _btnGoButton;
				// The controller-and-action string given here is the same pair the trigger calls,
				// so renaming the action means changing both places.
				this.GetServiceActionConfiguration(new[] {
						"ProcedureDocumentsCatalogManagement.QuickSearchAjax"},_btnGoButton);;
			}
		}

		#endregion User Elements Initialization
	}
}
