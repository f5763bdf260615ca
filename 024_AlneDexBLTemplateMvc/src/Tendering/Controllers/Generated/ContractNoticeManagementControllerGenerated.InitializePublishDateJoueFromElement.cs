/*
 * Builds, on first use, four date-time search boxes bound to the ContractNoticeManagement search
 * criteria: a From and a To box for the publish date, and a From and a To box for the estimated
 * opening date. Each method follows the same order of steps. It creates its box only while the
 * backing field is null and binds the box to a search-criteria node. It then sets working-hours
 * validation, links a node identifier and a label to the box, and stores the box in ViewData under
 * its name. Model.SearchCriteria and its Value must be non-null before any of these methods runs.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using AlneDex.Mvc.Community.Tendering.Models.Generated;
	using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Mvc.Common.Administration.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Common.Interfaces;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;

	/// <summary>
	/// Controller of the ContractNoticeManagement functionality, which inherits the BusinessLineManagementController that it extends.
	/// </summary>
	public abstract partial class ContractNoticeManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeManagementModel>
	{
		/// <summary>
        /// Method used to initialize the dtmbPublishDateJoueFrom that represents MVCViewDateTimeBox generated class.
		/// </summary>
		public virtual void InitializePublishDateJoueFromElement()
		{
			// The null check means the body runs once per controller instance; later calls keep
			// the existing box and, because the ViewData store is inside this block, do not store
			// it again.
			if (_dtmbPublishDateJoueFrom == null)
			{
				// One wrapper instance serves as both help text and title, so both always show the
				// same text.
				var helpresource = new StringValueWrapper((string)("Publish Date (Joue) From"));
				// ValueNode is a lambda that reads the criteria property again each time it is
				// called, while Value reads the property once, here at creation.
				_dtmbPublishDateJoueFrom = new MVCViewDateTimeBox("BusinessLine.Tendering.ContractNoticeManagement.dtmbPublishDateJoueFrom"){ Controller = this, Id = "dtmbPublishDateJoueFrom", Name = "dtmbPublishDateJoueFrom", ValueNode = () => Model.SearchCriteria.Value.PublishDateJoueFrom, HelpText = helpresource, Title = helpresource, Value = Model.SearchCriteria.Value.PublishDateJoueFrom };
				// This must follow the box's creation because the box itself is passed in, along
				// with a key that spells the model path with underscores; the boolean result is
				// wrapped for the box.
				_dtmbPublishDateJoueFrom.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbPublishDateJoueFrom, "Model_SearchCriteria_PublishDateJoueFrom"));
				var identifier_1 = null as MVCViewElementNodeIdentifier;

				// The identifier wraps the same criteria node, and the next lines point the node
				// back at it, linking node and identifier both ways.
				identifier_1 = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.PublishDateJoueFrom);
				identifier_1.Name="dtmbPublishDateJoueFrom";
				Model.SearchCriteria.Value.PublishDateJoueFrom.NodeId = identifier_1;
				identifier_1.Label = new StringValueWrapper("Publish Date (Joue) From");
				// The label's Text is the identifier's own Label wrapper, so the two share one
				// object; the label Id is the property name plus "Label".
				var lblObj = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeManagement.dtmbPublishDateJoueFrom") { Id = "PublishDateJoueFromLabel", Controller = this, Text = identifier_1.Label};
				_dtmbPublishDateJoueFrom.AssociatedLabel=lblObj;
			// The view looks the box up by the same key as its Id and Name,
			// "dtmbPublishDateJoueFrom".
			ViewData["dtmbPublishDateJoueFrom"] = _dtmbPublishDateJoueFrom; }
		}
		
		/// <summary>
        /// Method used to initialize the dtmbPublishDateJoueTo that represents MVCViewDateTimeBox generated class.
		/// </summary>
		public virtual void InitializePublishDateJoueToElement()
		{
			// Builds the upper bound of the publish date range in the same order as the From box;
			// every key differs only by the "To" suffix.
			if (_dtmbPublishDateJoueTo == null)
			{
				var helpresource = new StringValueWrapper((string)("Publish Date (Joue) To"));
				_dtmbPublishDateJoueTo = new MVCViewDateTimeBox("BusinessLine.Tendering.ContractNoticeManagement.dtmbPublishDateJoueTo"){ Controller = this, Id = "dtmbPublishDateJoueTo", Name = "dtmbPublishDateJoueTo", ValueNode = () => Model.SearchCriteria.Value.PublishDateJoueTo, HelpText = helpresource, Title = helpresource, Value = Model.SearchCriteria.Value.PublishDateJoueTo };
				// Same working-hours check, keyed "Model_SearchCriteria_PublishDateJoueTo".
				_dtmbPublishDateJoueTo.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbPublishDateJoueTo, "Model_SearchCriteria_PublishDateJoueTo"));
				var identifier_2 = null as MVCViewElementNodeIdentifier;

				identifier_2 = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.PublishDateJoueTo);
				identifier_2.Name="dtmbPublishDateJoueTo";
				// Setting NodeId replaces any identifier the node already held.
				Model.SearchCriteria.Value.PublishDateJoueTo.NodeId = identifier_2;
				identifier_2.Label = new StringValueWrapper("Publish Date (Joue) To");
				var lblObj = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeManagement.dtmbPublishDateJoueTo") { Id = "PublishDateJoueToLabel", Controller = this, Text = identifier_2.Label};
				_dtmbPublishDateJoueTo.AssociatedLabel=lblObj;
			ViewData["dtmbPublishDateJoueTo"] = _dtmbPublishDateJoueTo; }
		}
		
		/// <summary>
        /// Method used to initialize the dtmbEstimatedOpeningDateFrom that represents MVCViewDateTimeBox generated class.
		/// </summary>
		public virtual void InitializeEstimatedOpeningDateFromElement()
		{
			// Builds the lower bound of the estimated opening date range in the same order as the
			// publish date boxes.
			if (_dtmbEstimatedOpeningDateFrom == null)
			{
				var helpresource = new StringValueWrapper((string)("Estimated Opening Date From"));
				_dtmbEstimatedOpeningDateFrom = new MVCViewDateTimeBox("BusinessLine.Tendering.ContractNoticeManagement.dtmbEstimatedOpeningDateFrom"){ Controller = this, Id = "dtmbEstimatedOpeningDateFrom", Name = "dtmbEstimatedOpeningDateFrom", ValueNode = () => Model.SearchCriteria.Value.EstimatedOpeningDateFrom, HelpText = helpresource, Title = helpresource, Value = Model.SearchCriteria.Value.EstimatedOpeningDateFrom };
				_dtmbEstimatedOpeningDateFrom.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbEstimatedOpeningDateFrom, "Model_SearchCriteria_EstimatedOpeningDateFrom"));
				var identifier_3 = null as MVCViewElementNodeIdentifier;

				identifier_3 = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.EstimatedOpeningDateFrom);
				identifier_3.Name="dtmbEstimatedOpeningDateFrom";
				// Links the EstimatedOpeningDateFrom node to its identifier, as the publish date
				// boxes do.
				Model.SearchCriteria.Value.EstimatedOpeningDateFrom.NodeId = identifier_3;
				identifier_3.Label = new StringValueWrapper("Estimated Opening Date From");
				var lblObj = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeManagement.dtmbEstimatedOpeningDateFrom") { Id = "EstimatedOpeningDateFromLabel", Controller = this, Text = identifier_3.Label};
				_dtmbEstimatedOpeningDateFrom.AssociatedLabel=lblObj;
			ViewData["dtmbEstimatedOpeningDateFrom"] = _dtmbEstimatedOpeningDateFrom; }
		}
		
		/// <summary>
        /// Method used to initialize the dtmbEstimatedOpeningDateTo that represents MVCViewDateTimeBox generated class.
		/// </summary>
		public virtual void InitializeEstimatedOpeningDateToElement()
		{
			// Builds the upper bound of the estimated opening date range; it runs only while the
			// field is null.
			if (_dtmbEstimatedOpeningDateTo == null)
			{
				var helpresource = new StringValueWrapper((string)("Estimated Opening Date To"));
				_dtmbEstimatedOpeningDateTo = new MVCViewDateTimeBox("BusinessLine.Tendering.ContractNoticeManagement.dtmbEstimatedOpeningDateTo"){ Controller = this, Id = "dtmbEstimatedOpeningDateTo", Name = "dtmbEstimatedOpeningDateTo", ValueNode = () => Model.SearchCriteria.Value.EstimatedOpeningDateTo, HelpText = helpresource, Title = helpresource, Value = Model.SearchCriteria.Value.EstimatedOpeningDateTo };
				_dtmbEstimatedOpeningDateTo.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbEstimatedOpeningDateTo, "Model_SearchCriteria_EstimatedOpeningDateTo"));
				var identifier_4 = null as MVCViewElementNodeIdentifier;

				identifier_4 = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.EstimatedOpeningDateTo);
				identifier_4.Name="dtmbEstimatedOpeningDateTo";
				// Links the EstimatedOpeningDateTo node to its identifier, so later lookups from
				// the node reach this box's name and label.
				Model.SearchCriteria.Value.EstimatedOpeningDateTo.NodeId = identifier_4;
				identifier_4.Label = new StringValueWrapper("Estimated Opening Date To");
				var lblObj = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeManagement.dtmbEstimatedOpeningDateTo") { Id = "EstimatedOpeningDateToLabel", Controller = this, Text = identifier_4.Label};
				_dtmbEstimatedOpeningDateTo.AssociatedLabel=lblObj;
			// Stores the box in ViewData only on first creation, under the key
			// "dtmbEstimatedOpeningDateTo".
			ViewData["dtmbEstimatedOpeningDateTo"] = _dtmbEstimatedOpeningDateTo; }
		}
		
	}
	
}
