/*
 * Builds the search-form elements for the rides management screen in the Tendering area: three
 * text boxes bound to properties of the model's SearchCriteria, and a Search button that posts a
 * quick search over ajax. Each Initialize method creates its element once per controller instance,
 * guarded by a null check on its field. It links the element to its model node through a node
 * identifier and label, then publishes the element in ViewData under its id for the views to
 * render. Model and Model.SearchCriteria must be set before any Initialize call, because the
 * methods read them right away.
 */
using System.Linq;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Types;
using Fenlalio.CommonLibrary.Common.Messages;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entity;
using Fenlalio.CommonLibrary.Query;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Generated controller for the RidesManagement controller
	/// </summary>
	public abstract partial class RidesManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RidesManagementModel>
	{
		// WARNING TAKE CARE W/ CHANGING RELATED VALUES 
		private const string AREA_NAME = "Tendering";
		
		/// <summary>
		/// Free-text search box. The Go button's allWords2Search argument reads this field through
		/// a lambda, so whatever the field holds when that argument is resolved is what gets sent.
		/// </summary>
		protected MVCViewTextBox _txtAllWords2Search;
		/// <summary>
		/// Each element field stays null until its Initialize method runs; the null check makes
		/// repeated calls reuse the first instance.
		/// </summary>
		protected MVCViewTextBox _txtTotalBuyersWaitingTo;
		protected MVCViewTextBox _txtTotalBuyersWithRideFrom;
		protected MVCViewTextBox _txtTotalBuyersWithRideTo;
		/// <summary>
		/// Search button whose click trigger sends the quick search request.
		/// </summary>
		protected MVCViewButton _btnGoButton;
		
		/// <summary>
		/// Controller specific area name
		/// </summary>
		public override string AreaName
		{
			// Returns the same constant that the button trigger uses for its AreaName, so the area
			// in generated calls matches this controller.
			get
			{
				return AREA_NAME;
			}
		}
		
		/// <summary>
		/// Controller specific name
		/// </summary>
		public override string ControllerName
		{
			// The literal "RidesManagement" also appears in the button trigger's ControllerName
			// and in the "RidesManagement.QuickSearchAjax" service name, so a rename here must be
			// repeated there.
			get
			{
				// Take care when changing as this is referenced in the views and all such cases need to be changed correspondingly.
				return "RidesManagement";
			}
		}
	
		/// <summary>
		/// Creates and initializes the Total Buyers element
		/// </summary>
		public virtual void InitializeTotalBuyersWaitingToElement()
		{
			// An element that already exists is kept as is, including the Value captured when it
			// was first built.
			if (this._txtTotalBuyersWaitingTo == null)
			{
				// A single empty wrapper instance is shared by HelpText and Title.
				var emptyValue = new StringValueWrapper("");
				// ValueNode is a lambda that re-reads TotalBuyersWaitingTo from SearchCriteria on
				// every call, while Value is read once here. The constructor key matches the
				// label's key, and MaxLength caps input at 10 characters.
				this._txtTotalBuyersWaitingTo = new MVCViewTextBox("BusinessLine.Tendering.RidesManagement.txtTotalBuyersWaitingTo")
				{
					Controller = (MVCControllerBase)this,
					Id = "txtTotalBuyersWaitingTo",
					Name = "txtTotalBuyersWaitingTo",
					ValueNode = () => { return ((AlneDex.Mvc.Community.Rides.Models.Generated.RidesSearchQueryParametersModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Rides.Models.RidesSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.SearchCriteria).Value).TotalBuyersWaitingTo; },
					HelpText = emptyValue,
					Title = emptyValue,
					Value = ((AlneDex.Mvc.Community.Rides.Models.Generated.RidesSearchQueryParametersModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Rides.Models.RidesSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.SearchCriteria).Value).TotalBuyersWaitingTo,
					MaxLength = 10

				};
				
				var identifier = default(MVCViewElementNodeIdentifier);
				{
					// The identifier wraps the model node and is then stored back as that node's
					// NodeId, so the node and the view element can each be found from the other.
					// Its Name equals the element's Id.
					identifier = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Community.Rides.Models.Generated.RidesSearchQueryParametersModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Rides.Models.RidesSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.SearchCriteria).Value).TotalBuyersWaitingTo);
					identifier.Name = "txtTotalBuyersWaitingTo";
					((AlneDex.Mvc.Community.Rides.Models.Generated.RidesSearchQueryParametersModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Rides.Models.RidesSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.SearchCriteria).Value).TotalBuyersWaitingTo.NodeId = identifier;
					// The label wrapper is shared by reference with the MVCViewLabel below, so
					// both show the same text object.
					identifier.Label = new StringValueWrapper("Pending Authorizations to");
				}
				
				var associatedLabel = default(MVCViewLabel);
				{
					// The label gets its own Id, "TotalBuyersWaitingToLabel", but the same key
					// string as the text box.
					associatedLabel = new MVCViewLabel("BusinessLine.Tendering.RidesManagement.txtTotalBuyersWaitingTo")
					{
						Id = "TotalBuyersWaitingToLabel",
						Controller = this,
						Text = identifier.Label
					};
				}				
				// Links the label to the text box so the two can be rendered together.
				this._txtTotalBuyersWaitingTo.AssociatedLabel = associatedLabel;
				
				// The ViewData key equals the element Id, and views look the element up by this
				// key.
				this.ViewData["txtTotalBuyersWaitingTo"] = _txtTotalBuyersWaitingTo;
			}
		}

		
		/// <summary>
		/// Creates and initializes the Total Buyers element
		/// </summary>
		public virtual void InitializeTotalBuyersWithRideFromElement()
		{
			// Same pattern as the Waiting-To box, bound instead to TotalBuyersWithRideFrom. An
			// existing instance is reused.
			if (this._txtTotalBuyersWithRideFrom == null)
			{
				var emptyValue = new StringValueWrapper("");
				// ValueNode re-reads TotalBuyersWithRideFrom on each call, while Value captures it
				// once. Input is limited to 10 characters.
				this._txtTotalBuyersWithRideFrom = new MVCViewTextBox("BusinessLine.Tendering.RidesManagement.txtTotalBuyersWithRideFrom")
				{
					Controller = (MVCControllerBase)this,
					Id = "txtTotalBuyersWithRideFrom",
					Name = "txtTotalBuyersWithRideFrom",
					ValueNode = () => { return ((AlneDex.Mvc.Community.Rides.Models.Generated.RidesSearchQueryParametersModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Rides.Models.RidesSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.SearchCriteria).Value).TotalBuyersWithRideFrom; },
					HelpText = emptyValue,
					Title = emptyValue,
					Value = ((AlneDex.Mvc.Community.Rides.Models.Generated.RidesSearchQueryParametersModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Rides.Models.RidesSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.SearchCriteria).Value).TotalBuyersWithRideFrom,
					MaxLength = 10

				};
				
				var identifier = default(MVCViewElementNodeIdentifier);
				{
					// Ties the TotalBuyersWithRideFrom node and this element together through a
					// shared identifier named after the element Id.
					identifier = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Community.Rides.Models.Generated.RidesSearchQueryParametersModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Rides.Models.RidesSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.SearchCriteria).Value).TotalBuyersWithRideFrom);
					identifier.Name = "txtTotalBuyersWithRideFrom";
					((AlneDex.Mvc.Community.Rides.Models.Generated.RidesSearchQueryParametersModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Rides.Models.RidesSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.SearchCriteria).Value).TotalBuyersWithRideFrom.NodeId = identifier;
					// The caption shown in the associated label.
					identifier.Label = new StringValueWrapper("Total Rides Given from");
				}
				
				var associatedLabel = default(MVCViewLabel);
				{
					associatedLabel = new MVCViewLabel("BusinessLine.Tendering.RidesManagement.txtTotalBuyersWithRideFrom")
					{
						Id = "TotalBuyersWithRideFromLabel",
						Controller = this,
						Text = identifier.Label
					};
				}				
				// Links the caption label to the text box.
				this._txtTotalBuyersWithRideFrom.AssociatedLabel = associatedLabel;
				
				// Published under the element Id for the view to render.
				this.ViewData["txtTotalBuyersWithRideFrom"] = _txtTotalBuyersWithRideFrom;
			}
		}

		
		/// <summary>
		/// Creates and initializes the Total Buyers element
		/// </summary>
		public virtual void InitializeTotalBuyersWithRideToElement()
		{
			// Same pattern, bound to TotalBuyersWithRideTo. It pairs with the From box above.
			if (this._txtTotalBuyersWithRideTo == null)
			{
				var emptyValue = new StringValueWrapper("");
				// ValueNode re-reads the node on each call, while Value is a one-time read.
				// MaxLength is 10.
				this._txtTotalBuyersWithRideTo = new MVCViewTextBox("BusinessLine.Tendering.RidesManagement.txtTotalBuyersWithRideTo")
				{
					Controller = (MVCControllerBase)this,
					Id = "txtTotalBuyersWithRideTo",
					Name = "txtTotalBuyersWithRideTo",
					ValueNode = () => { return ((AlneDex.Mvc.Community.Rides.Models.Generated.RidesSearchQueryParametersModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Rides.Models.RidesSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.SearchCriteria).Value).TotalBuyersWithRideTo; },
					HelpText = emptyValue,
					Title = emptyValue,
					Value = ((AlneDex.Mvc.Community.Rides.Models.Generated.RidesSearchQueryParametersModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Rides.Models.RidesSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.SearchCriteria).Value).TotalBuyersWithRideTo,
					MaxLength = 10

				};
				
				var identifier = default(MVCViewElementNodeIdentifier);
				{
					// Assigns the identifier to the TotalBuyersWithRideTo node's NodeId so the
					// node and the element reference each other.
					identifier = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Community.Rides.Models.Generated.RidesSearchQueryParametersModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Rides.Models.RidesSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.SearchCriteria).Value).TotalBuyersWithRideTo);
					identifier.Name = "txtTotalBuyersWithRideTo";
					((AlneDex.Mvc.Community.Rides.Models.Generated.RidesSearchQueryParametersModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Rides.Models.RidesSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.SearchCriteria).Value).TotalBuyersWithRideTo.NodeId = identifier;
					// Caption text for the label below.
					identifier.Label = new StringValueWrapper("Total Rides Given to");
				}
				
				var associatedLabel = default(MVCViewLabel);
				{
					associatedLabel = new MVCViewLabel("BusinessLine.Tendering.RidesManagement.txtTotalBuyersWithRideTo")
					{
						Id = "TotalBuyersWithRideToLabel",
						Controller = this,
						Text = identifier.Label
					};
				}				
				// Attaches the caption label to the text box.
				this._txtTotalBuyersWithRideTo.AssociatedLabel = associatedLabel;
				
				// The ViewData key matches the element Id.
				this.ViewData["txtTotalBuyersWithRideTo"] = _txtTotalBuyersWithRideTo;
			}
		}

		
		/// <summary>
		/// Creates and initializes the Go! element
		/// </summary>
		public virtual void InitializeGoButtonElement()
		{
			// The button and its trigger are built only once per controller instance.
			if (this._btnGoButton == null)
			{
				// Despite its name, this wrapper holds "Search" and is used for HelpText, Title
				// and Text alike.
				var emptyValue = new StringValueWrapper("Search");
				this._btnGoButton = new MVCViewButton("BusinessLine.Tendering.RidesManagement.btnGoButton")
				{
					Controller = (MVCControllerBase)this,
					Id = "btnGoButton",
					CssClass = "btn btn-main btn-sm",
					HelpText = emptyValue,
					Title = emptyValue,
					Text = emptyValue

				};

				// Runs only when Text is a StringFormatValueWrapper. It serializes each format
				// value into the data-sentencevalues HTML attribute, using an empty string for any
				// value that has none.
				if (this._btnGoButton.Text is StringFormatValueWrapper)
				{
					// The list keeps the order of format.Values.
					List<object> values = new List<object>();
					var format = (this._btnGoButton.Text as StringFormatValueWrapper);
					foreach (var valWrapper in format.Values)
					{
						// Each entry is an anonymous object with an empty Name and the resolved
						// value.
						values.Add(new { Name = string.Empty, Value = (valWrapper as IValueWrapper).HasValue ? valWrapper.Value : string.Empty });
					}
					(this._btnGoButton as MVCViewElement).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
				// On click, posts to Tendering/RidesManagement/QuickSearchAjax over ajax and
				// blocks the form while the request runs. perspective and initAction are converted
				// to strings now, so a later change to Model.CurrentPerspective does not alter
				// this button. allWords2Search is taken from the text box with URI encoding added,
				// and displayAdvancedParams is always "false".
				this._btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "RidesManagement",
					ActionName = "QuickSearchAjax",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection()
					{
						new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) } ,
						new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) } ,
						new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => { return this._txtAllWords2Search; }, AddEncodeUri = true } },
						new MVCViewArgument() { Name = "displayAdvancedParams", Value = new StringValueWrapper("false") } 
					}
				});
				// Published under its Id. The service action configuration that follows registers
				// the one service this trigger calls.
				this.ViewData["btnGoButton"] = _btnGoButton;
				
				// Add references to all services use by the element and its triggers
				this.GetServiceActionConfiguration(new string[] { "RidesManagement.QuickSearchAjax" }, this._btnGoButton);
			}
		}

	}
}
