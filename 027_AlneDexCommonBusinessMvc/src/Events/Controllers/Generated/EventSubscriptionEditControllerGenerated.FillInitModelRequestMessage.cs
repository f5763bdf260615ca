/*
 * Fills the init request message with the name of the current init action, and supplies the bool?
 * predicates, item-source getter and option converter used when building the edit view. Most
 * predicates read Model.CurrentEventSub through casts to ValueNodeBase and check whether a child
 * collection holds any nodes. Others compare Model.CurrentPerspective with the two interest
 * perspectives, and several return a constant false. Every instance member reads Model, so it must
 * be populated before they are called.
 */
using System;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.MvcBase.Model;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Translator.Services.Contracts.Version5;


namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
	using Models;

	public abstract partial class EventSubscriptionEditControllerGenerated : CommonBusinessControllerBase<EventSubscriptionEditModel>
	{

		/// <summary>
		/// Copies the enum member's name into ControllerInitActionName, so InitAction Update gives
		/// "Update"; the four values are distinct, so at most one branch assigns, and any other
		/// value leaves the field unchanged.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(AlneDex.CommonBusiness.Services.Contracts.Events.InitEventSubscriptionEditModelRequestMessage req)
		{
			if (Model.InitAction == EventSubscriptionEditInitActionEnum.Create)
			{
				req.ControllerInitActionName = EventSubscriptionEditInitActionEnum.Create.ToString();
			}

			if (Model.InitAction == EventSubscriptionEditInitActionEnum.Update)
			{
				req.ControllerInitActionName = EventSubscriptionEditInitActionEnum.Update.ToString();
			}

			if (Model.InitAction == EventSubscriptionEditInitActionEnum.CreateForInterest)
			{
				req.ControllerInitActionName = EventSubscriptionEditInitActionEnum.CreateForInterest.ToString();
			}

			if (Model.InitAction == EventSubscriptionEditInitActionEnum.UpdateForInterest)
			{
				req.ControllerInitActionName = EventSubscriptionEditInitActionEnum.UpdateForInterest.ToString();
			}
		}

		/// <summary>
		/// The explicit values 0 to 3 keep each toolbar choice's number fixed if members are
		/// reordered.
		/// </summary>
		protected enum TableHeaderToolbarEnum
		{
			BackButton = 0,
			TopSaveAndBack = 1,
			TopSave = 2,
			ClosePopUp = 3
		}


		/// <summary>
		/// True only when the perspective is neither CreateForInterest nor UpdateForInterest;
		/// object.Equals compares the boxed enum values.
		/// </summary>
		private bool? Renderer_Elem2()
		{
			return !(object.Equals((object)Model.CurrentPerspective, (object)EventSubscriptionEditPerspectiveEnum.CreateForInterest))
			    && !(object.Equals((object)Model.CurrentPerspective, (object)EventSubscriptionEditPerspectiveEnum.UpdateForInterest));
		}

		/// <summary>
		/// The job-type node of the current subscription serves as the source of the option items.
		/// </summary>
		private INode Renderer_ItemsSourceGetter()
		{
			return ((ValueNodeBase<EventSubscriptionModel, INode>) Model.CurrentEventSub).Value.JobType;
		}

		/// <summary>
		/// Builds one option per job type: the key is the fixed prefix plus the enum name, Text is
		/// the name and Value is the underlying integer, so a member whose integer is 2 gives Value
		/// "2".
		/// </summary>
		private MVCViewOption Renderer_ItemsSourceItemToElementConverter(EventSubscriptionJobTypeValueNode itemJobType)
		{
			ValueNodeBase<EventSubscriptionJobTypeDataContract?, INode> itemValue = itemJobType;
			ValueNodeBase<EventSubscriptionJobTypeDataContract?, INode> currentJobType = (ValueNodeBase<EventSubscriptionJobTypeDataContract?, INode>) ((ValueNodeBase<EventSubscriptionModel, INode>) Model.CurrentEventSub).Value.JobType;
			return new MVCViewOption("CommonBusiness.Events.EventSubscriptionJobType." + itemValue.Value.ToString())
			{
				Text = (IValueWrapper<string>) new StringValueWrapper(itemValue.Value.ToString()),
				Value = (IValueWrapper<string>) new StringValueWrapper(((int) itemValue.Value.Value).ToString()),
				Selected = currentJobType.HasValue && currentJobType.Value.Equals((object) itemValue.Value)
			};
		}

		private MVCViewElement Renderer_SelectedItemElementGetter()
		{
			// Returns the _selJobType field as the selected element.
			return (MVCViewElement) _selJobType
			;
		}

		private bool? RendererRecipientOwnerMode_Elem2()
		{
			// The && short-circuits, so the Recipients child count is read only when the node has
			// a value; zero recipients yields false.
			return ((ValueNodeBase<NodeBase<RecipientOwnerModelValueNode>, NodeBase<RecipientOwnerModelValueNode>>)((ValueNodeBase<EventSubscriptionModel, INode>) Model.CurrentEventSub).Value.Recipients).HasValue
			    && (((ValueNodeBase<NodeBase<RecipientOwnerModelValueNode>, NodeBase<RecipientOwnerModelValueNode>>)((ValueNodeBase<EventSubscriptionModel, INode>) Model.CurrentEventSub).Value.Recipients).Value.ChildNodesCount > 0);
		}

		/// <summary>
		/// Constant false, whatever the model's state.
		/// </summary>
		private static bool? RendererRecipientOwnerMode_Elem4()
		{
			return (bool?) false;
		}

		private static bool? RendererRecipientListModel_Elem2()
		{
			return (bool?) false;
		}

		private static bool? RendererRecipientListModel_Elem4()
		{
			return (bool?) false;
		}

		private static bool RendererEventSub_Elem4()
		{
			return false;
		}

		private bool? RendererBaseModel_Elem3()
		{
			// Same check as the recipients predicate, applied to Parameters: true only for a
			// present collection with at least one child.
			return ((ValueNodeBase<NodeBase<EventSubscriptionParameterModelValueNode>, NodeBase<EventSubscriptionParameterModelValueNode>>)((ValueNodeBase<EventSubscriptionModel, INode>) Model.CurrentEventSub).Value.Parameters).HasValue
			    && (((ValueNodeBase<NodeBase<EventSubscriptionParameterModelValueNode>, NodeBase<EventSubscriptionParameterModelValueNode>>)((ValueNodeBase<EventSubscriptionModel, INode>) Model.CurrentEventSub).Value.Parameters).Value.ChildNodesCount > 0);
		}

		private bool? RendererBaseModel_Elem5()
		{
			// Same check applied to DateEventConfigurations.
			return ((ValueNodeBase<NodeBase<DateEventConfigurationModelValueNode>, NodeBase<DateEventConfigurationModelValueNode>>)((ValueNodeBase<EventSubscriptionModel, INode>) Model.CurrentEventSub).Value.DateEventConfigurations).HasValue
			    && (((ValueNodeBase<NodeBase<DateEventConfigurationModelValueNode>, NodeBase<DateEventConfigurationModelValueNode>>)((ValueNodeBase<EventSubscriptionModel, INode>) Model.CurrentEventSub).Value.DateEventConfigurations).Value.ChildNodesCount > 0);
		}

		private bool? RendererEventSub_Elem3()
		{
			// Same perspective test as Renderer_Elem2: false for either interest perspective.
			return !(object.Equals((object)Model.CurrentPerspective, (object)EventSubscriptionEditPerspectiveEnum.CreateForInterest))
			    && !(object.Equals((object)Model.CurrentPerspective, (object)EventSubscriptionEditPerspectiveEnum.UpdateForInterest));
		}
	}
}
