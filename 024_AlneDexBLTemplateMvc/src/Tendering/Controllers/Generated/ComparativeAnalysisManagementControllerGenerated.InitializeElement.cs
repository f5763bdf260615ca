/*
 * Builds the four search-criteria inputs for the comparative analysis management screen: two text
 * boxes and two date boxes, each bound to a value in the model's search criteria. Each Initialize
 * method creates its widget only while the backing field is still null, so later calls keep the
 * first instance. Each method reads the current model value, tags that model node with an
 * identifier carrying the display label, attaches a label element that shows the same label text,
 * and stores the widget in ViewData under its short id. Model.SearchCriteria.Value must already be
 * populated, since every method reads it.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlneDex.BLTemplate.Mvc;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ComparativeAnalysisManagementControllerGenerated : BusinessLineManagementControllerBase<ComparativeAnalysisManagementModel>
	{

		#region Initialize Element

		public virtual void InitializeNameElement()
		{
			// Once the field is set, later calls do nothing, so a rebuilt model is not picked up
			// by an element that already exists.
			if (this._txtName == null)
			{
				var title = new StringValueWrapper("");
				// Value is read once here, while ValueNode is a lambda that reads the model each
				// time it is called, so only ValueNode follows later changes to the criteria.
				var element = this._txtName = new MVCViewTextBox("BusinessLine.Tendering.ComparativeAnalysisManagement.txtName")
				{
					Controller = this,
					ValueNode = () => this.Model.SearchCriteria.Value.Name,
					HelpText = title,
					Title = title,
					Value = this.Model.SearchCriteria.Value.Name,
					MaxLength = 100,
				};

				// The constructor takes the long qualified key, while Id and Name use the short
				// form, which is also the node identifier name and the ViewData key.
				element.Id = "txtName";
				element.Name = "txtName";

				var node = this.Model.SearchCriteria.Value.Name;
				var nodeId = new MVCViewElementNodeIdentifier(node);
				nodeId.Name = "txtName";
				nodeId.Label = new StringValueWrapper("Analysis Name");
				// Writing the identifier back onto the model node links the model value to this
				// widget's name and label.
				node.NodeId = nodeId;

				MVCViewLabel label;
				// The label reuses the nodeId.Label wrapper instance, so the node and the label
				// share one label object.
				this._txtName.AssociatedLabel = label = new MVCViewLabel("BusinessLine.Tendering.ComparativeAnalysisManagement.txtName")
				{
					Id = "NameLabel",
					Controller = this,
					Text = nodeId.Label
				};
				// The view looks the element up by this key, so it must stay equal to the
				// element's Id.
				this.ViewData["txtName"] = this._txtName;
			}
		}
		public virtual void InitializeCreateDateFromElement()
		{
			if (this._dtmbCreateDateFrom == null)
			{
				// Unlike the text boxes, the date boxes use the same caption for the title, the
				// help text and the label.
				var title = new StringValueWrapper("Create Date from");
				var element = this._dtmbCreateDateFrom = new MVCViewDateTimeBox("BusinessLine.Tendering.ComparativeAnalysisManagement.dtmbCreateDateFrom")
				{
					Controller = this,
					ValueNode = () => this.Model.SearchCriteria.Value.CreateDateFrom,
					HelpText = title,
					Title = title,
					Value = this.Model.SearchCriteria.Value.CreateDateFrom,
				};

				element.Id = "dtmbCreateDateFrom";
				element.Name = "dtmbCreateDateFrom";

				// The working-hours flag is computed once, when the element is created, from the
				// element and the model path string, and is then kept in a wrapper.
				this._dtmbCreateDateFrom.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(this._dtmbCreateDateFrom, "Model_SearchCriteria_CreateDateFrom"));

				var node = this.Model.SearchCriteria.Value.CreateDateFrom;
				var nodeId = new MVCViewElementNodeIdentifier(node);
				nodeId.Name = "dtmbCreateDateFrom";
				nodeId.Label = new StringValueWrapper("Create Date from");
				node.NodeId = nodeId;

				MVCViewLabel label;
				this._dtmbCreateDateFrom.AssociatedLabel = label = new MVCViewLabel("BusinessLine.Tendering.ComparativeAnalysisManagement.dtmbCreateDateFrom")
				{
					Id = "CreateDateFromLabel",
					Controller = this,
					Text = nodeId.Label
				};
				this.ViewData["dtmbCreateDateFrom"] = this._dtmbCreateDateFrom;
			}
		}
		public virtual void InitializeCreateDateToElement()
		{
			if (this._dtmbCreateDateTo == null)
			{
				var title = new StringValueWrapper("Create Date to");
				var element = this._dtmbCreateDateTo = new MVCViewDateTimeBox("BusinessLine.Tendering.ComparativeAnalysisManagement.dtmbCreateDateTo")
				{
					Controller = this,
					ValueNode = () => this.Model.SearchCriteria.Value.CreateDateTo,
					HelpText = title,
					Title = title,
					Value = this.Model.SearchCriteria.Value.CreateDateTo,
				};

				element.Id = "dtmbCreateDateTo";
				element.Name = "dtmbCreateDateTo";

				// This is the same working-hours setup as the start date, but for the end of the
				// date range.
				this._dtmbCreateDateTo.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(this._dtmbCreateDateTo, "Model_SearchCriteria_CreateDateTo"));

				var node = this.Model.SearchCriteria.Value.CreateDateTo;
				var nodeId = new MVCViewElementNodeIdentifier(node);
				nodeId.Name = "dtmbCreateDateTo";
				nodeId.Label = new StringValueWrapper("Create Date to");
				node.NodeId = nodeId;

				MVCViewLabel label;
				this._dtmbCreateDateTo.AssociatedLabel = label = new MVCViewLabel("BusinessLine.Tendering.ComparativeAnalysisManagement.dtmbCreateDateTo")
				{
					Id = "CreateDateToLabel",
					Controller = this,
					Text = nodeId.Label
				};
				this.ViewData["dtmbCreateDateTo"] = this._dtmbCreateDateTo;
			}
		}
		public virtual void InitializePPIElement()
		{
			if (this._txtPPI == null)
			{
				// The title is empty, so only the "Process Code" label set below gives this box a
				// caption.
				var title = new StringValueWrapper("");
				var element = this._txtPPI = new MVCViewTextBox("BusinessLine.Tendering.ComparativeAnalysisManagement.txtPPI")
				{
					Controller = this,
					ValueNode = () => this.Model.SearchCriteria.Value.PPI,
					HelpText = title,
					Title = title,
					Value = this.Model.SearchCriteria.Value.PPI,
					MaxLength = 100,
				};

				element.Id = "txtPPI";
				element.Name = "txtPPI";

				var node = this.Model.SearchCriteria.Value.PPI;
				var nodeId = new MVCViewElementNodeIdentifier(node);
				nodeId.Name = "txtPPI";
				nodeId.Label = new StringValueWrapper("Process Code");
				node.NodeId = nodeId;

				MVCViewLabel label;
				this._txtPPI.AssociatedLabel = label = new MVCViewLabel("BusinessLine.Tendering.ComparativeAnalysisManagement.txtPPI")
				{
					Id = "PPILabel",
					Controller = this,
					Text = nodeId.Label
				};
				// This key must match the Id set above, as in every other method here.
				this.ViewData["txtPPI"] = this._txtPPI;
			}
		}

		#endregion
	}
}
