/*
 * Loads the response of a users-service init call into the controller's edit model and provides
 * small accessors for model nodes and view elements. FillModel goes through the response field by
 * field. It skips a field that is null, or a list with no items, converts the rest through the
 * models adapters, and copies each new Value into OriginalValue. It then calls OnAfterFillModel.
 * FillInitModelRequestMessage writes the Update action name into the outgoing init request when
 * the model is in that mode.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Services.Community.Contracts.Users.Generated;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	/// <summary>
	/// Auto Generated Class. Do not modify this file
	/// </summary>
	public abstract partial class MembershipAdministrativeUserEditControllerGenerated : CommunityControllerBase<MembershipAdministrativeUserEditModel>
	{
		
		/// <summary>
		/// Protected, so only derived controllers can create it; it does no setup of its own.
		/// </summary>
		protected MembershipAdministrativeUserEditControllerGenerated()
		{
		}
		
		/// <summary>
		/// A null or empty response field leaves the existing model value untouched rather than
		/// clearing it. For example, a response with zero Portals keeps whatever Portals the model
		/// already held.
		/// </summary>
		protected virtual void FillModel(InitMembershipAdministrativeUserEditModelResponseMessage resp)
		{
			if (resp.Portals != null && resp.Portals.Count > 0)
			{
				// The current value is passed to Transform along with the response list, and the
				// result replaces it. Copying it into OriginalValue means value and original match
				// right after loading.
				Model.Portals.Value = AdministrationModelsAdapter.Transform(Model.Portals.Value, resp.Portals);
				Model.Portals.OriginalValue = Model.Portals.Value;
			}
			if (resp.Marketplaces != null && resp.Marketplaces.Count > 0)
			{
				Model.Marketplaces.Value = AdministrationModelsAdapter.Transform(Model.Marketplaces.Value, resp.Marketplaces);
				Model.Marketplaces.OriginalValue = Model.Marketplaces.Value;
			}
			if (resp.MarketplacesFilteredByPortals != null && resp.MarketplacesFilteredByPortals.Count > 0)
			{
				Model.MarketplacesFilteredByPortals.Value = AdministrationModelsAdapter.Transform(Model.MarketplacesFilteredByPortals.Value, resp.MarketplacesFilteredByPortals);
				Model.MarketplacesFilteredByPortals.OriginalValue = Model.MarketplacesFilteredByPortals.Value;
			}
			if (resp.Membership != null)
			{
				Model.Membership.Value = UsersModelsAdapter.Transform(Model.Membership.Value, resp.Membership);
				Model.Membership.OriginalValue = Model.Membership.Value;
			}
			if (resp.User != null)
			{
				Model.User.Value = UsersModelsAdapter.Transform(Model.User.Value, resp.User);
				Model.User.OriginalValue = Model.User.Value;
			}
			if (resp.Company != null)
			{
				Model.Company.Value = CompaniesModelsAdapter.Transform(Model.Company.Value, resp.Company);
				Model.Company.OriginalValue = Model.Company.Value;
			}
			// Nullable flags are tested with HasValue rather than a count, so an explicit false is
			// still copied.
			if (resp.IsAdministrator.HasValue)
			{
				Model.IsAdministrator.Value = resp.IsAdministrator;
				Model.IsAdministrator.OriginalValue = Model.IsAdministrator.Value;
			}
			if (resp.AdministrativeModes != null && resp.AdministrativeModes.Count > 0)
			{
				Model.AdministrativeModes.Value = CommonModelsAdapter.Transform(Model.AdministrativeModes.Value, resp.AdministrativeModes);
				Model.AdministrativeModes.OriginalValue = Model.AdministrativeModes.Value;
			}
			if (resp.MembershipCompanies != null && resp.MembershipCompanies.Count > 0)
			{
				Model.MembershipCompanies.Value = CompaniesModelsAdapter.Transform(Model.MembershipCompanies.Value, resp.MembershipCompanies);
				Model.MembershipCompanies.OriginalValue = Model.MembershipCompanies.Value;
			}
			if (resp.SelectedCompanies != null && resp.SelectedCompanies.Count > 0)
			{
				// A new node replaces any earlier selection. The loop below then adds one Int64
				// child per response item, in the order the items are listed.
				Model.SelectedCompanies.Value = new NodeBase<Int64ValueNode>();
				Model.SelectedCompanies.OriginalValue = Model.SelectedCompanies.Value;
				foreach (Int64 c in resp.SelectedCompanies.Items)
				{
					Model.SelectedCompanies.Value.AddChildNode(new Int64ValueNode(c));
				}
			}
			if (resp.Companies != null && resp.Companies.Count > 0)
			{
				Model.Companies.Value = UsersModelsAdapter.Transform(Model.Companies.Value, resp.Companies);
				Model.Companies.OriginalValue = Model.Companies.Value;
			}
			if (resp.SelectedItems != null && resp.SelectedItems.Count > 0)
			{
				// Same pattern as SelectedCompanies, but with string items wrapped in
				// StringValueNode children.
				Model.SelectedItems.Value = new NodeBase<StringValueNode>();
				Model.SelectedItems.OriginalValue = Model.SelectedItems.Value;
				foreach (String c in resp.SelectedItems.Items)
				{
					Model.SelectedItems.Value.AddChildNode(new StringValueNode(c));
				}
			}
			// StartIndex and EndIndex are compared to null instead of using HasValue; either way a
			// missing index leaves the model's value as it was.
			if (resp.StartIndex != null)
			{
				Model.StartIndex.Value = resp.StartIndex;
				Model.StartIndex.OriginalValue = Model.StartIndex.Value;
			}
			if (resp.EndIndex != null)
			{
				Model.EndIndex.Value = resp.EndIndex;
				Model.EndIndex.OriginalValue = Model.EndIndex.Value;
			}
			if (resp.PageNumber.HasValue)
			{
				Model.PageNumber.Value = resp.PageNumber;
				Model.PageNumber.OriginalValue = Model.PageNumber.Value;
			}
			// Called once, after every field has been copied, so an override sees the fully loaded
			// model.
			OnAfterFillModel();
		}
		/// <summary>
		/// Only the Update action is written. For any other InitAction, ControllerInitActionName is
		/// left as the caller set it.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitMembershipAdministrativeUserEditModelRequestMessage req)
		{
			if (Model.InitAction == MembershipAdministrativeUserEditInitActionEnum.Update)
			{
				req.ControllerInitActionName = MembershipAdministrativeUserEditInitActionEnum.Update.ToString();
			}
		}
		
		/// <summary>
		/// Passes GetToolBarSelectedItem's result through unchanged.
		/// </summary>
		private Nullable<ToolBarEnum> GetSelectedToolBarEnumItem()
		{
			return GetToolBarSelectedItem();
		}
		
		/// <summary>
		/// folderName is ignored and only the label is wrapped, so two folders with the same label
		/// produce the same text.
		/// </summary>
		private static IValueWrapper<String> GetFolderLabelWrapper(String folderName, String folderLabel)
		{
			return new StringValueWrapper(folderLabel);
		}
		
		/// <summary>
		/// Together with GetIsAdministratorElement, this pairs the IsAdministrator node with its
		/// radio element.
		/// </summary>
		private INode GetIsAdministratorNode()
		{
			return Model.IsAdministrator;
		}
		
		private MVCViewElement GetIsAdministratorElement()
		{
			return _rdbgIsAdministrator;
		}
		
		/// <summary>
		/// Reads through Membership.Value, so membership must be loaded first; a null Value makes
		/// this access throw.
		/// </summary>
		private INode GetMembershipPortalsIdsNode()
		{
			return Model.Membership.Value.PortalsIds;
		}

	}
}
