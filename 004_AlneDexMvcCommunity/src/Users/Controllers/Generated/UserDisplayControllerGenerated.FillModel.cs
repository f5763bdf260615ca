/*
 * Loads the user display model from an initialization service response and prepares the request
 * that asks for that response. FillModel copies each response member onto the matching model field
 * only when the member is present. List members must also be non-empty. Most members pass through
 * an adapter's Transform together with the model's current value. After each assignment,
 * OriginalValue is set to the new Value. When every field is filled, FillModel calls the base
 * OnAfterFillModel hook. FillInitModelRequestMessage names the init action in the request, and the
 * toolbar members expose the button chosen.
 */
using System;
using System.Linq.Expressions;
using System.Web.Mvc;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Search;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.Translator.Mvc.Core.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class UserDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserDisplayModel>
	{
		/// <summary>Method fills fields model with a response from an UserDisplayInitialize query</summary>
		/// <param name="resp">a response from UserDisplayInitialize</param>
		protected virtual void FillModel(AlneDex.Services.Community.Contracts.Users.InitUserDisplayModelResponseMessage resp)
		{
			// A null or empty list leaves both Value and OriginalValue as they were, so earlier
			// model data survives; the other list members below follow the same rule.
			if (resp.TypeOfDocumentsList != null && resp.TypeOfDocumentsList.Count > 0)
			{
				Model.TypeOfDocumentsList.Value = AlneDex.Mvc.Community.SupportData.Models.SupportDataModelsAdapter.Transform(Model.TypeOfDocumentsList.Value, resp.TypeOfDocumentsList);
				// OriginalValue receives the value just assigned, so after loading, both hold the
				// same data for this field.
				Model.TypeOfDocumentsList.OriginalValue = Model.TypeOfDocumentsList.Value;
			}
			if (resp.SelectableLanguages != null && resp.SelectableLanguages.Count > 0)
			{
				Model.SelectableLanguages.Value = Fenlalio.Translator.Mvc.Core.Models.CoreModelsAdapter.Transform(Model.SelectableLanguages.Value, resp.SelectableLanguages);
				Model.SelectableLanguages.OriginalValue = Model.SelectableLanguages.Value;
			}
			// Single objects such as this one need only a null check, unlike the lists, which also
			// need at least one item.
			if (resp.UserToDisplay != null)
			{
				Model.UserToDisplay.Value = AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.Transform(Model.UserToDisplay.Value, resp.UserToDisplay);
				Model.UserToDisplay.OriginalValue = Model.UserToDisplay.Value;
			}
			if (resp.UserGender != null && resp.UserGender.Count > 0)
			{
				Model.UserGender.Value = AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.Transform(Model.UserGender.Value, resp.UserGender);
				Model.UserGender.OriginalValue = Model.UserGender.Value;
			}
			if (resp.TimeZone != null)
			{
				Model.TimeZone.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(Model.TimeZone.Value, resp.TimeZone);
				Model.TimeZone.OriginalValue = Model.TimeZone.Value;
			}
			if (resp.UserAccessList != null && resp.UserAccessList.Count > 0)
			{
				Model.UserAccessList.Value = AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.Transform(Model.UserAccessList.Value, resp.UserAccessList);
				Model.UserAccessList.OriginalValue = Model.UserAccessList.Value;
			}
			if (resp.UserAccessLoggingList != null && resp.UserAccessLoggingList.Count > 0)
			{
				Model.UserAccessLoggingList.Value = AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.Transform(Model.UserAccessLoggingList.Value, resp.UserAccessLoggingList);
				Model.UserAccessLoggingList.OriginalValue = Model.UserAccessLoggingList.Value;
			}
			if (resp.CurrentUserCode != null)
			{
				// Plain values are assigned directly with no adapter, since no conversion is
				// applied to them.
				Model.CurrentUserCode.Value = resp.CurrentUserCode;
				Model.CurrentUserCode.OriginalValue = Model.CurrentUserCode.Value;
			}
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
			// PageNumber is checked with HasValue rather than against null; without a value, the
			// model keeps its previous page number.
			if (resp.PageNumber.HasValue)
			{
				Model.PageNumber.Value = resp.PageNumber;
				Model.PageNumber.OriginalValue = Model.PageNumber.Value;
			}
			if (resp.CertificatesToDisplay != null && resp.CertificatesToDisplay.Count > 0)
			{
				Model.CertificatesToDisplay.Value = Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models.CertificatekbModelsAdapter.Transform(Model.CertificatesToDisplay.Value, resp.CertificatesToDisplay);
				Model.CertificatesToDisplay.OriginalValue = Model.CertificatesToDisplay.Value;
			}
			if (resp.MembershipsToDisplay != null && resp.MembershipsToDisplay.Count > 0)
			{
				Model.MembershipsToDisplay.Value = AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.Transform(Model.MembershipsToDisplay.Value, resp.MembershipsToDisplay);
				Model.MembershipsToDisplay.OriginalValue = Model.MembershipsToDisplay.Value;
			}
			if (resp.CurrentPortalCode != null)
			{
				Model.CurrentPortalCode.Value = resp.CurrentPortalCode;
				Model.CurrentPortalCode.OriginalValue = Model.CurrentPortalCode.Value;
			}

			// DisplayYoungGroupInfo is the only member written without any check, so the
			// response's value always replaces the model's, cast to bool?.
			Model.DisplayYoungGroupInfo.Value = (bool?)resp.DisplayYoungGroupInfo;
			Model.DisplayYoungGroupInfo.OriginalValue = Model.DisplayYoungGroupInfo.Value;
			
			// The hook runs only after every field above is set, so it sees the fully filled
			// model.
			base.OnAfterFillModel();
		}
		
		/// <summary>Method fills a request to UserDisplayInitialize controller action</summary>
		/// <param name="req">the request</param>
		protected virtual void FillInitModelRequestMessage(AlneDex.Services.Community.Contracts.Users.InitUserDisplayModelRequestMessage req)
		{
			// Only the Index action sets ControllerInitActionName; for any other InitAction, the
			// request's field is left as it was.
			if (Model.InitAction == AlneDex.Mvc.Community.Users.Models.UserDisplayInitActionEnum.Index) 
			{
				req.ControllerInitActionName = AlneDex.Mvc.Community.Users.Models.UserDisplayInitActionEnum.Index.ToString();
			}
		}
		
		#region Toolbar button handlers
		
		/// <summary>
		/// Buttons of the toolbar, in the order the handlers recognise them.
		/// </summary>
		protected enum ToolBarEnum
		{
			Back,
			Edit,
			ClosePopUp,
		}
		
		/// <summary>
		/// Returns the result of GetToolBarSelectedItem as a nullable ToolBarEnum for the toolbar
		/// handlers.
		/// </summary>
		private ToolBarEnum? onGetToolBarClick()
		{
			return GetToolBarSelectedItem();
		}
		#endregion
	}

}
