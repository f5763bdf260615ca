/*
 * Maps an event-subscription MVC model, or a tree of them, to service data contracts. The
 * single-model overload copies a field only when its model wrapper exists and HasValue, so absent
 * fields keep the contract's defaults. It then passes both objects to ModelHelper.FillAuditData.
 * The node overload runs the single-model overload on every child in order and wraps the results
 * in a list contract.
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
		#region Transform EventForSubscription
        public static EventForSubscriptionDataContract Transform(EventForSubscriptionModel model)
        {
            EventForSubscriptionDataContract dc = null;
            // A null model yields a null contract, and FillAuditData is not called.
            if (model != null)
            {
                dc = new EventForSubscriptionDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;

                // Subscribe and Id are read one level deeper, through Value.Value, than the other
                // fields, to reach the wrapper's inner value once HasValue has confirmed it holds
                // one.
                if (model.Subscribe != null && model.Subscribe.HasValue)
                    dc.Subscribe = model.Subscribe.Value.Value;

                if (model.EventName != null && model.EventName.HasValue)
                    dc.EventName = model.EventName.Value;

                if (model.EventSourceType != null && model.EventSourceType.HasValue)
                    dc.EventSourceType = model.EventSourceType.Value;

                if (model.RestrictedToPPI != null && model.RestrictedToPPI.HasValue)
                    dc.RestrictedToPPI = model.RestrictedToPPI.Value;

                if (model.EventDescription != null && model.EventDescription.HasValue)
                    dc.EventDescription = model.EventDescription.Value;

                // Alert groups travel as a new CustomListDataContract whose Items come from
                // ToValueList. When the model has none, dc.AssociatedAlertGroups stays at its
                // default rather than becoming an empty list.
                if (model.AssociatedAlertGroups != null && model.AssociatedAlertGroups.HasValue)
                {
                    dc.AssociatedAlertGroups = new CustomListDataContract<string>();
                    dc.AssociatedAlertGroups.Items = model.AssociatedAlertGroups.ToValueList();
                }

                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;


                // This overload calls FillAuditData once every field is set; the create and update
                // mappings stop at the field copies.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        public static CustomListDataContract<EventForSubscriptionDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EventForSubscriptionModelValueNode> models)
        {
            CustomListDataContract<EventForSubscriptionDataContract> result = null;
            // A null or childless tree returns null rather than an empty list contract.
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<EventForSubscriptionDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<EventForSubscriptionDataContract>();
                foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<EventForSubscriptionModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode> node in models.ChildNodes)
                {
                    // Each child's model goes through the single-model Transform above, so output
                    // order follows ChildNodes order.
                    result.Items.Add(Transform(node.Value));
                }
            }
            return result;
        }
		#endregion
	}
}
