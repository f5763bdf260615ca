/*
 * Loads an alert management screen's model from an init response message. FillModel takes each
 * part of the response that is present and non-empty, converts it through an events models
 * adapter, and stores the result as both the current and the original value of the matching model
 * property. It then calls the OnAfterFillModel hook. A virtual hook lets derived controllers fill
 * the init request message, and small helpers return the selected toolbar item and wrap folder
 * labels as string values.
 */
namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
	using System.Web;
	using System.Web.Security;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.WebControls.WebParts;
	using System.Web.UI.HtmlControls;
	using System.Collections.Generic;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Utils;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Core;
	using Fenlalio.CommonLibrary.MvcLib.Controls;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Newtonsoft.Json;
	using AlneDex.Mvc.Community.Events.Models;
	using AlneDex.Services.Community.Contracts.Events;
	using AlneDex.Services.Archive.Contracts;
	using AlneDex.CommonBusiness.Mvc.Security;
	using AlneDex.Services.Community.Contracts;
	using AlneDex.CommonBusiness.Mvc;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts.Metadata;

	public abstract partial class AlertManagementControllerGenerated : CommunityControllerBase<AlertManagementModel>
	{
		/// <summary>
		/// Buttons the toolbar can report; GetSelectedToolbarItem returns one of these as a
		/// nullable value.
		/// </summary>
		protected enum ToolbarEnum
		{
			/// <summary>
			/// Explicit numbers keep each button's value fixed even if the members are reordered.
			/// </summary>
			CreateAssociation = 0,
			DeleteAssociation = 1,
			Save = 2,
			ClosePopUp = 3,
		}

		#region FillModel
		/// <summary>
		/// Each section runs only when its response part is not null and, for collections, has at
		/// least one item. A null or empty part leaves the model's existing value untouched: an
		/// AllDays with Count 0 keeps whatever Model.AllDays already held. Setting OriginalValue
		/// right after Value records the freshly loaded data as that property's original value too.
		/// </summary>
		protected virtual void FillModel(InitAlertManagementModelResponseMessage resp)
		{
			if (resp.CurrentAlertConfig != null)
			{
				// Transform receives the current model value together with the response data, and
				// its result replaces Value.
				this.Model.CurrentAlertConfig.Value = EventsModelsAdapter.Transform(this.Model.CurrentAlertConfig.Value, resp.CurrentAlertConfig);
				this.Model.CurrentAlertConfig.OriginalValue = this.Model.CurrentAlertConfig.Value;
			}
			if (resp.AllDays != null && resp.AllDays.Count > 0)
			{
				this.Model.AllDays.Value = EventsModelsAdapter.Transform(this.Model.AllDays.Value, resp.AllDays);
				this.Model.AllDays.OriginalValue = this.Model.AllDays.Value;
			}
			if (resp.AllDaysOfWeek != null && resp.AllDaysOfWeek.Count > 0)
			{
				this.Model.AllDaysOfWeek.Value = EventsModelsAdapter.Transform(this.Model.AllDaysOfWeek.Value, resp.AllDaysOfWeek);
				this.Model.AllDaysOfWeek.OriginalValue = this.Model.AllDaysOfWeek.Value;
			}
			if (resp.SelectedAssociations != null && resp.SelectedAssociations.Count > 0)
			{
				// The selected associations are rebuilt from scratch as a new node whose children
				// are one Int64ValueNode per item in the response.
				this.Model.SelectedAssociations.Value = new NodeBase<Int64ValueNode>();
				this.Model.SelectedAssociations.OriginalValue = this.Model.SelectedAssociations.Value;
				foreach (var item in resp.SelectedAssociations.Items)
				{
					this.Model.SelectedAssociations.Value.AddChildNode(new Int64ValueNode(item));
				}
			}
			if (resp.AllAssociations != null && resp.AllAssociations.Count > 0)
			{
				this.Model.AllAssociations.Value = EventsModelsAdapter.Transform(this.Model.AllAssociations.Value, resp.AllAssociations);
				this.Model.AllAssociations.OriginalValue = this.Model.AllAssociations.Value;
			}
			if (resp.AllTemplates != null && resp.AllTemplates.Count > 0)
			{
				// The fully qualified name selects the adapter in
				// AlneDex.CommonBusiness.Mvc.Events.Models for templates, and the event types
				// section below does the same.
				this.Model.AllTemplates.Value = AlneDex.CommonBusiness.Mvc.Events.Models.EventsModelsAdapter.Transform(this.Model.AllTemplates.Value, resp.AllTemplates);
				this.Model.AllTemplates.OriginalValue = this.Model.AllTemplates.Value;
			}
			if (resp.AssociationInEdition != null)
			{
				this.Model.AssociationInEdition.Value = EventsModelsAdapter.Transform(this.Model.AssociationInEdition.Value, resp.AssociationInEdition);
				this.Model.AssociationInEdition.OriginalValue = this.Model.AssociationInEdition.Value;
			}
			if (resp.AllEventTypes != null && resp.AllEventTypes.Count > 0)
			{
				this.Model.AllEventTypes.Value = AlneDex.CommonBusiness.Mvc.Events.Models.EventsModelsAdapter.Transform(this.Model.AllEventTypes.Value, resp.AllEventTypes);
				this.Model.AllEventTypes.OriginalValue = this.Model.AllEventTypes.Value;
			}
			if (resp.AllAlertGroups != null && resp.AllAlertGroups.Count > 0)
			{
				this.Model.AllAlertGroups.Value = EventsModelsAdapter.Transform(this.Model.AllAlertGroups.Value, resp.AllAlertGroups);
				this.Model.AllAlertGroups.OriginalValue = this.Model.AllAlertGroups.Value;
			}
			// Runs after every section, whether or not any part of the response was copied.
			OnAfterFillModel();
		}
		#endregion

		#region FillInitModelRequestMessage
		/// <summary>
		/// Leaves the request unchanged unless a derived controller overrides it to add values.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitAlertManagementModelRequestMessage req)
		{
		}
		#endregion

		#region Toolbar button events

		#endregion

		#region Load Dependent data List events

		#endregion

		#region Display Node events

		#endregion

		/// <summary>
		/// Passes through the result of GetToolbarSelectedItem, typed as a nullable ToolbarEnum.
		/// </summary>
		private ToolbarEnum? GetSelectedToolbarItem()
		{
		    return GetToolbarSelectedItem();
		}

		/// <summary>
		/// The returned wrapper holds folderLabel, and SecondFolderLabelWrap below builds its
		/// wrapper the same way.
		/// </summary>
		private static IValueWrapper<string> FolderLabelWrap(string folderName, string folderLabel)
		{
		  return new StringValueWrapper(folderLabel);
		}

		private static IValueWrapper<string> SecondFolderLabelWrap(string folderName, string folderLabel)
		{
		  return new StringValueWrapper(folderLabel);
		}
		#region PageMethods

		#endregion
	}
}
