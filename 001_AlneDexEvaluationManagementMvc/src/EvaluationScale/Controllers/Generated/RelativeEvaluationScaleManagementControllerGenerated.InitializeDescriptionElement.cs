/*
 * Lazily builds three view elements for the screen's search criteria: a text box bound to the
 * Description criterion, a drop-down bound to InputType and filled from Model.ScaleInputTypes, and
 * a button that posts an AJAX quick search. Each method returns at once if its backing field is
 * already set, so repeated calls keep the first element. Each binds its element to a node of
 * Model.SearchCriteria.Value, gives that node an identifier and label, and stores the element in
 * ViewData under its id for the view. The model and its search criteria must be populated before
 * any of these run.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Routing;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
	///<summary>
	/// Controller for the RelativeEvaluationScaleManagement screen
	///</summary>
	public abstract partial class RelativeEvaluationScaleManagementControllerGenerated : EvaluationManagementManagementControllerBase<RelativeEvaluationScaleManagementModel>
	{
		public virtual void InitializeDescriptionElement()
		{
			// The null check makes initialization happen once per controller instance; a second
			// call leaves the existing element and ViewData entry untouched.
			if (this._txtDescription == null)
			{
				// One empty wrapper serves as both help text and title, so the two always show the
				// same text.
				var tooltipStringWrapper = new StringValueWrapper("");
				RelativeEvaluationScaleManagementControllerGenerated controller = this;
				MVCViewTextBox textBoxElem = new MVCViewTextBox("EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagement.txtDescription");
				textBoxElem.Controller = this;
				textBoxElem.Id = "txtDescription";
				textBoxElem.Name = "txtDescription";
				// The lambda re-reads the model each time it is invoked, whereas Value below takes
				// the Description node present at this moment.
				textBoxElem.ValueNode = () => { return this.Model.SearchCriteria.Value.Description; };
				textBoxElem.HelpText = tooltipStringWrapper;
				textBoxElem.Title = tooltipStringWrapper;
				textBoxElem.Value = this.Model.SearchCriteria.Value.Description;
				textBoxElem.MaxLength = 100;
				controller._txtDescription = textBoxElem;
				// nodeId
				MVCViewElementNodeIdentifier nodeId = null;
				// The identifier points back at the model node, and the node's NodeId is then set
				// to it, so node and element can each reach the other by the name txtDescription.
				nodeId = new MVCViewElementNodeIdentifier((INode)this.Model.SearchCriteria.Value.Description);
				nodeId.Name = "txtDescription";
				this.Model.SearchCriteria.Value.Description.NodeId = nodeId;
				nodeId.Label = new StringValueWrapper("Description");
				//txtDescription.AssociatedLabel
				MVCViewLabel txtDescriptionAssociatedLabel = new MVCViewLabel("EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagement.txtDescription");
				txtDescriptionAssociatedLabel.Id = "DescriptionLabel";
				txtDescriptionAssociatedLabel.Controller = this;
				// The label shares the node identifier's wrapper object rather than holding a copy
				// of its text.
				txtDescriptionAssociatedLabel.Text = nodeId.Label;
				this._txtDescription.AssociatedLabel = txtDescriptionAssociatedLabel;
				// The ViewData key equals the element Id, which is how the view finds this
				// element.
				this.ViewData["txtDescription"] = this._txtDescription;
			}
		}
		public virtual void InitializeInputTypeElement()
		{
			if (this._selInputType == null)
			{
				var tooltipStringWrapper = new StringValueWrapper("");
				RelativeEvaluationScaleManagementControllerGenerated controller = this;
				MVCViewSelect selectElem = new MVCViewSelect("EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagement.selInputType");
				selectElem.Controller = this;
				selectElem.Id = "selInputType";
				selectElem.Name = "selInputType";
				selectElem.ValueNode = () => { return this.Model.SearchCriteria.Value.InputType; };
				selectElem.HelpText = tooltipStringWrapper;
				selectElem.Title = tooltipStringWrapper;
				selectElem.LoadMSDropdownScript = false;
				selectElem.DropDownOrientation = MVCViewEnumDropDownOrientation.Down;
				// Builds one option per entry in Model.ScaleInputTypes: the text is the enum name,
				// the posted value its integer, and the resource code appends the name to the
				// ScaleInputType prefix. An option is selected only when the criterion has a value
				// equal to the entry, so a null InputType leaves none selected.
				selectElem.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<ScaleInputTypeValueNode, ScaleInputTypeDataContract?>(this.Model.ScaleInputTypes, (ScaleInputTypeValueNode itemInputType) => 
				{
					return new MVCViewOption("Marketplace.TenderingSupport.ScaleInputType."+itemInputType.Value.ToString())
					{
						Text = new StringValueWrapper(itemInputType.Value.ToString()),
						Value = new StringValueWrapper(((int)itemInputType.Value).ToString()),
						Selected = this.Model.SearchCriteria.Value.InputType.HasValue && this.Model.SearchCriteria.Value.InputType.Value.Equals(itemInputType.Value)
					};
				});
				controller._selInputType = selectElem;
				// Registers the prefix used by the option resource codes; AddIfNew keeps it from
				// being listed twice.
				this.IncludedScreenCodes.AddIfNew<string>("Marketplace.TenderingSupport.ScaleInputType");
				// nodeId
				MVCViewElementNodeIdentifier nodeId = null;
				nodeId = new MVCViewElementNodeIdentifier((INode)this.Model.SearchCriteria.Value.InputType);
				nodeId.Name = "selInputType";
				this.Model.SearchCriteria.Value.InputType.NodeId = nodeId;
				nodeId.Label = new StringValueWrapper("InputType");
				//selInputType.AssociatedLabel
				MVCViewLabel selInputTypeAssociatedLabel = new MVCViewLabel("EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagement.selInputType");
				selInputTypeAssociatedLabel.Id = "InputTypeLabel";
				selInputTypeAssociatedLabel.Controller = this;
				selInputTypeAssociatedLabel.Text = nodeId.Label;
				this._selInputType.AssociatedLabel = selInputTypeAssociatedLabel;
				this.ViewData["selInputType"] = this._selInputType;
			}
		}
		public virtual void InitializeGoButtonElement()
		{
			if (this._btnGoButton == null)
			{
				// The same "Search" wrapper supplies the button's help text, title and visible
				// text.
				var tooltipStringWrapper = new StringValueWrapper("Search");
				RelativeEvaluationScaleManagementControllerGenerated controller = this;
				MVCViewButton buttonElem = new MVCViewButton("EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagement.btnGoButton");
				buttonElem.Controller = this;
				buttonElem.Id = "btnGoButton";
				buttonElem.CssClass = "btn btn-main btn-sm";
				buttonElem.HelpText = tooltipStringWrapper;
				buttonElem.Title = tooltipStringWrapper;
				buttonElem.Text = tooltipStringWrapper;
				controller._btnGoButton = buttonElem;
				// Only a format wrapper carries format values; each becomes an item code with an
				// empty screen code, a value without HasValue becomes an empty string, and the
				// list is serialized into the data-sentencevalues attribute.
				if (this._btnGoButton.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<Object>();
					var wrapper = this._btnGoButton.Text as StringFormatValueWrapper;
					foreach (var value in wrapper.Values)
					{
						sentenceValues.Add(new { 
							screenCode = "",
							itemCode = value.HasValue ? value.Value : String.Empty,
						});
					}
					_btnGoButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Clicking posts to QuickSearchAjax over AJAX and blocks the form meanwhile.
				// Perspective and initAction are fixed as strings now, while allWords2Search is
				// read from _txtAllWords2Search when the trigger runs and is URI-encoded.
				// displayAdvancedParams is always "false".
				buttonElem.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = ControllerName,
					ActionName = "QuickSearchAjax",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) },
						new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) },
						new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue{ Element = () => _txtAllWords2Search, AddEncodeUri = true } },
						new MVCViewArgument { Name = "displayAdvancedParams", Value = new StringValueWrapper("false") }
					)
				});
				this.ViewData["btnGoButton"] = this._btnGoButton;
				this.GetServiceActionConfiguration(new List<string> { "RelativeEvaluationScaleManagement.QuickSearchAjax"}, this._btnGoButton);
			}
		}
	}
}
