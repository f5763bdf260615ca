/*
 * Abstract partial base for the user edit controller, working on a UserEditModel through
 * CommunityControllerBase. It declares the toolbar items, exposes the currently selected one, and
 * fills the init request sent when the model is set up, marking it only when the model's init
 * action is Update.
 */
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Mvc;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Core;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Services.Community.Contracts.Communities;
using AlneDex.Services.Community.Contracts.Events;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users.Generated;
using AlneDex.Mvc.Community.Users.Models.Generated;
using AlneDex.Mvc.Community.Common.Models.Generated;
using AlneDex.Mvc.Community.Events.Models.Generated;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using Fenlalio.Translator.Mvc.Core.Models.Generated;
using AlneDex.Archive.Client;
using AlneDex.Mvc.Community.Users.Controllers;
using Fenlalio.ReferenceData.Mvc.Core.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class UserEditControllerGenerated : CommunityControllerBase<UserEditModel>
	{
	
		/// <summary>
		/// Members take the default values 0, 1 and 2 in declared order, so inserting or reordering
		/// items changes their numeric values.
		/// </summary>
		protected enum ToolBarEnum {
		Back, 
		Save, 
		ClosePopUp 
		}
	
		protected UserEditControllerGenerated()
		{
		}
	
	
		#region ToolBar
		/// <summary>
		/// Calls GetToolBarSelectedItem on every read rather than caching, so each access reflects
		/// the current selection; the nullable type leaves room for no selection.
		/// </summary>
		private ToolBarEnum? ToolBarSelectedItem { get { return GetToolBarSelectedItem();} }

		#endregion
	
	
		/// <summary>
		/// Virtual so derived controllers can add fields to the request; for any init action other
		/// than Update the request is left unchanged.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitUserEditModelRequestMessage req)
		{
			if (Model.InitAction == UserEditInitActionEnum.Update)
			{
				// ToString yields the member name, so the request carries the text "Update".
				req.ControllerInitActionName = UserEditInitActionEnum.Update.ToString();
			}
		}
	
	}
}
