/*
 * Four methods lazily build the date-time boxes for the two search ranges, replies deadline and
 * publish date, each with a From and a To bound, and hand them to the view through ViewData. Each
 * method runs only while its _dtmb backing field is null. It then builds a box bound to the
 * matching node under Model.SearchCriteria.Value, asks ValidateWorkingHours for that box's
 * working-hours flag, and ties the model node to a new node identifier. It also builds a label
 * that shares the identifier's label wrapper and stores the box under its Name.
 * Model.SearchCriteria.Value and its four nodes must already exist when these methods are called.
 */
using Newtonsoft.Json;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;

using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Interfaces;
using Fenlalio.CommonLibrary.MetaModels.Models;
using Fenlalio.CommonLibrary.MetaModels.Querying;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ModelElements.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.Pires.MetaModels.JsonObjects;

using Fenlalio.Translator.Services.Contracts;

using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Remoting.Client;

using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.DataContracts;
using AlneDex.Services.Community.Contracts.OperationContracts;
using AlneDex.Mvc.Community.Controllers;
using QueryParametersModel = AlneDex.Mvc.Community.Tendering.Models.ContractIndexedSearchQueryQueryParametersModel;

using AlneDex.Mvc.Tendering.Controllers;

using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeManagementModel>
{
	/// <summary>
	/// Only the first call on a controller instance builds anything; later calls leave the field
	/// and ViewData untouched, so changes to the model after that are not copied into Value again.
	/// </summary>
	public virtual void InitializeRepliesDeadlineFromElement()
	{
		//###DATETIMEBOX: BusinessLine.Tendering.ContractNoticeManagement.dtmbRepliesDeadlineFrom
		if (_dtmbRepliesDeadlineFrom == null)
		{
			// One wrapper object is shared by HelpText and Title, so both always show the same
			// text.
			StringValueWrapper labelText = new StringValueWrapper("Replies Deadline From");
			// ValueNode is a lambda, so it reads Model.SearchCriteria.Value.RepliesDeadlineFrom
			// each time it is invoked, while Value holds the node as it is at this moment.
			_dtmbRepliesDeadlineFrom = new MVCViewDateTimeBox("BusinessLine.Tendering.ContractNoticeManagement.dtmbRepliesDeadlineFrom")
			{
				Controller = this,
				Id = "dtmbRepliesDeadlineFrom",
				Name = "dtmbRepliesDeadlineFrom",
				ValueNode = () => Model.SearchCriteria.Value.RepliesDeadlineFrom,
				HelpText = labelText,
				Title = labelText,
				Value = Model.SearchCriteria.Value.RepliesDeadlineFrom,
			};
			// This runs after construction because ValidateWorkingHours is given the finished box;
			// the string names the model property with underscores between path segments.
			_dtmbRepliesDeadlineFrom.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbRepliesDeadlineFrom, "Model_SearchCriteria_RepliesDeadlineFrom"));
			MVCViewElementNodeIdentifier modelNodeId = null;
			// The identifier wraps the model node and is then set as that node's NodeId, so node
			// and identifier refer to each other.
			modelNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.RepliesDeadlineFrom);
			modelNodeId.Name = "dtmbRepliesDeadlineFrom";
			Model.SearchCriteria.Value.RepliesDeadlineFrom.NodeId = modelNodeId;
			// This is a new wrapper with the same text as labelText, not the same object, so
			// changing one does not change the other.
			modelNodeId.Label = new StringValueWrapper("Replies Deadline From");
			// The label reuses the box's element key but has its own Id, and its Text is the
			// identifier's wrapper object.
			MVCViewLabel _lblRepliesDeadlineFrom = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeManagement.dtmbRepliesDeadlineFrom")
			{
				Id = "RepliesDeadlineFromLabel",
				Controller = this,
				Text = modelNodeId.Label
			};
			_dtmbRepliesDeadlineFrom.AssociatedLabel = _lblRepliesDeadlineFrom;
			// The key equals the box's Name and Id, which is the string a view must use to fetch
			// it.
			ViewData["dtmbRepliesDeadlineFrom"] = _dtmbRepliesDeadlineFrom;
		}
	}
	public virtual void InitializeRepliesDeadlineToElement()
	{
		//###DATETIMEBOX: BusinessLine.Tendering.ContractNoticeManagement.dtmbRepliesDeadlineTo
		if (_dtmbRepliesDeadlineTo == null)
		{
			StringValueWrapper labelText = new StringValueWrapper("Replies Deadline To");
			// Same steps as the From bound, bound to the RepliesDeadlineTo node of the same search
			// criteria.
			_dtmbRepliesDeadlineTo = new MVCViewDateTimeBox("BusinessLine.Tendering.ContractNoticeManagement.dtmbRepliesDeadlineTo")
			{
				Controller = this,
				Id = "dtmbRepliesDeadlineTo",
				Name = "dtmbRepliesDeadlineTo",
				ValueNode = () => Model.SearchCriteria.Value.RepliesDeadlineTo,
				HelpText = labelText,
				Title = labelText,
				Value = Model.SearchCriteria.Value.RepliesDeadlineTo,
			};
			// The property path differs from the From box only in its last segment.
			_dtmbRepliesDeadlineTo.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbRepliesDeadlineTo, "Model_SearchCriteria_RepliesDeadlineTo"));
			MVCViewElementNodeIdentifier modelNodeId = null;
			modelNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.RepliesDeadlineTo);
			modelNodeId.Name = "dtmbRepliesDeadlineTo";
			// A null RepliesDeadlineTo node makes this line throw after the field has already been
			// set.
			Model.SearchCriteria.Value.RepliesDeadlineTo.NodeId = modelNodeId;
			modelNodeId.Label = new StringValueWrapper("Replies Deadline To");
			MVCViewLabel _lblRepliesDeadlineTo = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeManagement.dtmbRepliesDeadlineTo")
			{
				Id = "RepliesDeadlineToLabel",
				Controller = this,
				Text = modelNodeId.Label
			};
			_dtmbRepliesDeadlineTo.AssociatedLabel = _lblRepliesDeadlineTo;
			// Stored under its own key, so both deadline bounds can be in ViewData at the same
			// time.
			ViewData["dtmbRepliesDeadlineTo"] = _dtmbRepliesDeadlineTo;
		}
	}
	public virtual void InitializePublishDateDrFromElement()
	{
		//###DATETIMEBOX: BusinessLine.Tendering.ContractNoticeManagement.dtmbPublishDateDrFrom
		if (_dtmbPublishDateDrFrom == null)
		{
			StringValueWrapper labelText = new StringValueWrapper("Publish Date (Dr) From");
			// The box for the lower publish-date bound follows the same pattern, with its value
			// and ValueNode taken from PublishDateDrFrom.
			_dtmbPublishDateDrFrom = new MVCViewDateTimeBox("BusinessLine.Tendering.ContractNoticeManagement.dtmbPublishDateDrFrom")
			{
				Controller = this,
				Id = "dtmbPublishDateDrFrom",
				Name = "dtmbPublishDateDrFrom",
				ValueNode = () => Model.SearchCriteria.Value.PublishDateDrFrom,
				HelpText = labelText,
				Title = labelText,
				Value = Model.SearchCriteria.Value.PublishDateDrFrom,
			};
			_dtmbPublishDateDrFrom.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbPublishDateDrFrom, "Model_SearchCriteria_PublishDateDrFrom"));
			MVCViewElementNodeIdentifier modelNodeId = null;
			modelNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.PublishDateDrFrom);
			modelNodeId.Name = "dtmbPublishDateDrFrom";
			// Links the PublishDateDrFrom node to this identifier, in the same way as the deadline
			// nodes.
			Model.SearchCriteria.Value.PublishDateDrFrom.NodeId = modelNodeId;
			modelNodeId.Label = new StringValueWrapper("Publish Date (Dr) From");
			MVCViewLabel _lblPublishDateDrFrom = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeManagement.dtmbPublishDateDrFrom")
			{
				Id = "PublishDateDrFromLabel",
				Controller = this,
				Text = modelNodeId.Label
			};
			_dtmbPublishDateDrFrom.AssociatedLabel = _lblPublishDateDrFrom;
			// Registered only on the first call, like the other boxes.
			ViewData["dtmbPublishDateDrFrom"] = _dtmbPublishDateDrFrom;
		}
	}
	public virtual void InitializePublishDateDrToElement()
	{
		//###DATETIMEBOX: BusinessLine.Tendering.ContractNoticeManagement.dtmbPublishDateDrTo
		if (_dtmbPublishDateDrTo == null)
		{
			StringValueWrapper labelText = new StringValueWrapper("Publish Date (Dr) To");
			// Upper publish-date bound, bound to PublishDateDrTo.
			_dtmbPublishDateDrTo = new MVCViewDateTimeBox("BusinessLine.Tendering.ContractNoticeManagement.dtmbPublishDateDrTo")
			{
				Controller = this,
				Id = "dtmbPublishDateDrTo",
				Name = "dtmbPublishDateDrTo",
				ValueNode = () => Model.SearchCriteria.Value.PublishDateDrTo,
				HelpText = labelText,
				Title = labelText,
				Value = Model.SearchCriteria.Value.PublishDateDrTo,
			};
			_dtmbPublishDateDrTo.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbPublishDateDrTo, "Model_SearchCriteria_PublishDateDrTo"));
			MVCViewElementNodeIdentifier modelNodeId = null;
			modelNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.PublishDateDrTo);
			modelNodeId.Name = "dtmbPublishDateDrTo";
			Model.SearchCriteria.Value.PublishDateDrTo.NodeId = modelNodeId;
			modelNodeId.Label = new StringValueWrapper("Publish Date (Dr) To");
			MVCViewLabel _lblPublishDateDrTo = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeManagement.dtmbPublishDateDrTo")
			{
				Id = "PublishDateDrToLabel",
				Controller = this,
				Text = modelNodeId.Label
			};
			_dtmbPublishDateDrTo.AssociatedLabel = _lblPublishDateDrTo;
			// After all four methods have run once, ViewData holds four boxes, one under each of
			// the four dtmb names.
			ViewData["dtmbPublishDateDrTo"] = _dtmbPublishDateDrTo;
		}
	}

}
}
