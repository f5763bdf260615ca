/*
 * Builds the create and update request contracts for event subscriptions from MVC models, each in
 * a single-model and a tree form. Both single-model methods copy the same fields under the same
 * rule: a field is written only when its wrapper is non-null and HasValue, and otherwise the
 * contract keeps its default. The update form also copies VersionNumber, and neither form calls
 * FillAuditData, unlike the general Transform. The tree forms run the matching single-model method
 * on each child and return null for a null or childless tree.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.InputNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Community.Services.Contracts.Base;
using Fenlalio.CommonLibrary.FileServerLib.Mvc;
using Fenlalio.CommonLibrary.Common.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ComplexControls;
using Fenlalio.CommonLibrary.Filtering.Contract.MVC;
using Fenlalio.CommonLibrary.Filtering.Contract;
using Fenlalio.ReferenceData.Mvc.ComplexControls.DropDownLists;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.TreeViewModel.NodeControllers.InputNodes;
using Fenlalio.CommonLibrary.MvcLib.ComplexControls.TreeView;
using Fenlalio.CommonLibrary.MvcLib.ComplexControls.TreeView.TreeViewModel;
using Fenlalio.CommonLibrary.MvcResources;
using Fenlalio.CommonLibrary.MvcLib.ComplexControls.DataGrid;
using Fenlalio.CommonLibrary.MvcLib.GridViewEditing;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.CommonEnum;
using Fenlalio.CommonLibrary.Services.Contracts.Approval;
using Fenlalio.CommonLibrary.Services.Contracts.Policy;
using Fenlalio.CommonLibrary.Enumerations;
using Fenlalio.ReferenceData.MvcRelatives;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.ReferenceData.Mvc.ComplexControls.GridViewEditing;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Notification;
using Fenlalio.CommonLibrary.Generator;
using Fenlalio.CommonLibrary.Services.Contracts.Translation;
using Fenlalio.CommonLibrary.Common.SqlConversion;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;
using AlneDex.CommonBusiness.Mvc.Events.Results;
using Fenlalio.CommonLibrary.AdminLib.ExtensionMethods;
using Fenlalio.Governance.Services.Contracts.Entities;
using Fenlalio.CategorizationSystem.Services.Contracts.Scope;
using Fenlalio.CategorizationSystem.Services.Contracts.Enums;
using Fenlalio.CommonLibrary.AdminLib.Providers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.CommonBusinessLogic.Events;
using AlneDex.CommonBusiness.Services.Contracts.Events.Enums;
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	public static partial class EventsModelsAdapter
	{
		/// <summary>
		/// Returns null for a null model. Otherwise it returns a create contract carrying
		/// InternalUID and whichever fields have values, with no VersionNumber.
		/// </summary>
		public static EventForSubscriptionCreateDataContract TransformToCreate(EventForSubscriptionModel model)
		{
			EventForSubscriptionCreateDataContract dc = null;
			if(model != null)
			{
				dc = new EventForSubscriptionCreateDataContract();
				if(model != null)
					dc.InternalUID = model.InternalUID;
				// Example: a model whose EventName has a value but whose Subscribe wrapper is
				// empty produces a contract with EventName set and Subscribe left at its type
				// default.
				if(model.Subscribe != null && model.Subscribe.HasValue)
					dc.Subscribe = model.Subscribe.Value.Value;
				if(model.EventName != null && model.EventName.HasValue)
					dc.EventName = model.EventName.Value;
				if(model.EventSourceType != null && model.EventSourceType.HasValue)
					dc.EventSourceType = model.EventSourceType.Value;
				if(model.RestrictedToPPI != null && model.RestrictedToPPI.HasValue)
					dc.RestrictedToPPI = model.RestrictedToPPI.Value;
				if(model.EventDescription != null && model.EventDescription.HasValue)
					dc.EventDescription = model.EventDescription.Value;
				// The alert-group list is built fresh only when the model has groups, so an unset
				// field arrives as the contract default, not an empty list.
				if(model.AssociatedAlertGroups != null && model.AssociatedAlertGroups.HasValue)
				{
					dc.AssociatedAlertGroups = new CustomListDataContract<string>();
					dc.AssociatedAlertGroups.Items = model.AssociatedAlertGroups.ToValueList();
				}
				if(model.Id != null && model.Id.HasValue)
					dc.Id = model.Id.Value.Value;
			}
			return dc;
		}

		/// <summary>
		/// A null or childless tree gives null. Otherwise the result holds one create contract per
		/// child, in ChildNodes order.
		/// </summary>
		public static CustomListDataContract<EventForSubscriptionCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EventForSubscriptionModelValueNode> models)
		{
			CustomListDataContract<EventForSubscriptionCreateDataContract> result = null;
			if(models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<EventForSubscriptionCreateDataContract>();
				result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<EventForSubscriptionCreateDataContract>();
				foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<EventForSubscriptionModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode> node in models.ChildNodes)
				{
					result.Items.Add(TransformToCreate(node.Value));
				}
			}
			return result;
		}
		/// <summary>
		/// Same field mapping as TransformToCreate, plus VersionNumber, but into the update
		/// contract type.
		/// </summary>
		public static EventForSubscriptionUpdateDataContract TransformToUpdate(EventForSubscriptionModel model)
		{
			EventForSubscriptionUpdateDataContract dc = null;
			if(model != null)
			{
				dc = new EventForSubscriptionUpdateDataContract();
				if(model != null)
					dc.InternalUID = model.InternalUID;
				if(model.Subscribe != null && model.Subscribe.HasValue)
					dc.Subscribe = model.Subscribe.Value.Value;
				if(model.EventName != null && model.EventName.HasValue)
					dc.EventName = model.EventName.Value;
				if(model.EventSourceType != null && model.EventSourceType.HasValue)
					dc.EventSourceType = model.EventSourceType.Value;
				if(model.RestrictedToPPI != null && model.RestrictedToPPI.HasValue)
					dc.RestrictedToPPI = model.RestrictedToPPI.Value;
				if(model.EventDescription != null && model.EventDescription.HasValue)
					dc.EventDescription = model.EventDescription.Value;
				if(model.AssociatedAlertGroups != null && model.AssociatedAlertGroups.HasValue)
				{
					dc.AssociatedAlertGroups = new CustomListDataContract<string>();
					dc.AssociatedAlertGroups.Items = model.AssociatedAlertGroups.ToValueList();
				}
				if(model.Id != null && model.Id.HasValue)
					dc.Id = model.Id.Value.Value;
				// VersionNumber is copied only when present, and an unset version leaves the
				// contract's default in place.
				if(model.VersionNumber != null && model.VersionNumber.HasValue)
					dc.VersionNumber = model.VersionNumber.Value.Value;
			}
			return dc;
		}

		/// <summary>
		/// Mirrors the create tree form but calls TransformToUpdate on each child; a null or
		/// childless tree again returns null.
		/// </summary>
		public static CustomListDataContract<EventForSubscriptionUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EventForSubscriptionModelValueNode> models)
		{
			CustomListDataContract<EventForSubscriptionUpdateDataContract> result = null;
			if(models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<EventForSubscriptionUpdateDataContract>();
				result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<EventForSubscriptionUpdateDataContract>();
				foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<EventForSubscriptionModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode> node in models.ChildNodes)
				{
					result.Items.Add(TransformToUpdate(node.Value));
				}
			}
			return result;
		}
	}
}
