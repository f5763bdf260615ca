/*
 * Generated part of the edit controller. It declares the toolbar buttons, loads the model from the
 * init response, and fills the init request with the record id for Update or View. It also
 * supplies the view-option callbacks used while elements are initialized. Toolbar visibility and
 * the language dropdown selection are derived from the model's current perspective and selected
 * language.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using AlneDex.Mvc.Community.Helpers;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.ReferenceData.Mvc.Core.Models;


namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	public abstract partial class CompanyRegistrationConfirmationEditControllerGenerated : CommunityControllerBase<CompanyRegistrationConfirmationEditModel>
	{
		/// <summary>
		/// Identifies the buttons of the form's toolbars; EditButton is the one preselected in View
		/// perspective.
		/// </summary>
		protected enum ToolBarEnum
		{
			Back,
			SaveAndReturnButton,
			SaveButton,
			EditButton,
			ClosePopUp
		}
		
		/// <summary>
		/// Copies each part of the init response into the model and sets its original value to the
		/// new value. Missing or empty lists leave the model's current values as they were.
		/// OnAfterFillModel runs last, so overrides see the filled model.
		/// </summary>
		protected virtual void FillModel(InitCompanyRegistrationConfirmationEditModelResponseMessage resp)
		{
			if (resp.CompRegConf != null)
			{
				Model.CompRegConf.Value = CompaniesModelsAdapter.Transform(Model.CompRegConf.Value, resp.CompRegConf);
				Model.CompRegConf.OriginalValue = Model.CompRegConf.Value;
			}
			if (resp.CountryList != null && resp.CountryList.Count > 0)
			{
				Model.CountryList.Value = CoreModelsAdapter.Transform(Model.CountryList.Value, resp.CountryList);
				Model.CountryList.OriginalValue = Model.CountryList.Value;
			}
			if (resp.SelectedCountries != null && resp.SelectedCountries.Count > 0)
			{
				// A fresh node is built from the response's country keys, each wrapped as a string
				// node.
				Model.SelectedCountries.Value = new NodeBase<StringValueNode>();
				Model.SelectedCountries.OriginalValue = Model.SelectedCountries.Value;
				foreach (var item in resp.SelectedCountries.Items)
				{
					Model.SelectedCountries.Value.AddChildNode(new StringValueNode(item));
				}
			}
			if (resp.Scopes != null && resp.Scopes.Count > 0)
			{
				Model.Scopes.Value = CompaniesModelsAdapter.Transform(Model.Scopes.Value, resp.Scopes);
				Model.Scopes.OriginalValue = Model.Scopes.Value;
			}
			if (resp.WantToDOType != null && resp.WantToDOType.Count > 0)
			{
				Model.WantToDOType.Value = CompaniesModelsAdapter.Transform(Model.WantToDOType.Value, resp.WantToDOType);
				Model.WantToDOType.OriginalValue = Model.WantToDOType.Value;
			}			
			OnAfterFillModel();
		}

		/// <summary>
		/// Only Update and View send an id and the init action name; any other init action, such as
		/// creating a new record, sends a request without an id.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitCompanyRegistrationConfirmationEditModelRequestMessage req)
		{
			if(Model.InitAction == CompanyRegistrationConfirmationEditInitActionEnum.Update)
			{
				req.CompRegConfId = this._updateId.Value;
                req.ControllerInitActionName = CompanyRegistrationConfirmationEditInitActionEnum.Update.ToString();
            }
			if(Model.InitAction == CompanyRegistrationConfirmationEditInitActionEnum.View)
			{
				req.CompRegConfId = this._viewId.Value;
                req.ControllerInitActionName = CompanyRegistrationConfirmationEditInitActionEnum.View.ToString();
            }
		}
		
		#region InitializeElements
		private ToolBarEnum? HandleInitializeGetElementViewOptionsSelectedItemTbToolBarGeneratedInvoke()
		{
			return this.GetToolBarSelectedItem();
		}
		

		private static IValueWrapper<string> HandleInitializeViewOptionsLabelTbDefaultLanguageViewOptionDecoratedLabelInvoke(string folderName, string folderLabel)
		{
			return new StringValueWrapper(folderLabel);
		}
		

		private bool? HandleInitializeViewOptionsTbToolBarVisibleGeneratedInvoke()
		{
			// The main toolbar shows in every perspective except View.
			return !Equals(Model.CurrentPerspective, CompanyRegistrationConfirmationEditPerspectiveEnum.View);
		}

		private bool? HandleInitializeViewOptionsTbToolBarVisibleOnEditGeneratedInvoke()
		{
			return !Equals(Model.CurrentPerspective, CompanyRegistrationConfirmationEditPerspectiveEnum.View);
		}


		private bool? HandleInitializeViewOptionsTbToolBarVisibleOnViewGeneratedInvoke()
		{
			// This is the opposite of the two checks above, so in View only the view-mode toolbar
			// configuration applies.
			return Equals(Model.CurrentPerspective, CompanyRegistrationConfirmationEditPerspectiveEnum.View);
		}
		

		private INode HandleInitializeElementGetInitializeElementSelectedVwoSelectedValueMultiLanguageSelectedGeneratedInvoke()
		{
			return Model.MultiLanguageSelected;
		}

		/// <summary>
		/// Builds one language option whose text and value are both the item. It is marked selected
		/// only when a language is chosen and equals this item, so with no choice made no option is
		/// preselected.
		/// </summary>
		private MVCViewOption HandleInitializeElementGetInitializeElementSelectedVwoMVCViewOptionsSelectedGeneratedInvoke(StringValueNode itemMultiLanguageSelect)
		{			
			return new MVCViewOption(null) {
				Text = itemMultiLanguageSelect,
				Value = itemMultiLanguageSelect,
				Selected = Model.MultiLanguageSelected.HasValue && Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value)
			};
		}

		/// <summary>
		/// The folder name is ignored and the given label is returned unchanged.
		/// </summary>
		private static IValueWrapper<string> HandleInitializeViewOptionsLabelTbDefaultLanguageViewPlaceholderOptionDecoratedLabelInvoke(string folderName, string folderLabel)
		{
			return new StringValueWrapper(folderLabel);
		}


		private bool? HandleInitializeViewOptionsTbToolBarPlaceholderVisibleGeneratedInvoke()
		{
			// The placeholder toolbar follows the same perspective rules as the main toolbar.
			return !Equals(Model.CurrentPerspective, CompanyRegistrationConfirmationEditPerspectiveEnum.View);
		}

		private bool? HandleInitializeViewOptionsTbToolBarPlaceholderVisibleOnEditGeneratedInvoke()
		{
			return !Equals(Model.CurrentPerspective, CompanyRegistrationConfirmationEditPerspectiveEnum.View);
		}

		private bool? HandleInitializeViewOptionsTbToolBarPlaceholderVisibleOnViewGeneratedInvoke()
		{
			return Equals(Model.CurrentPerspective, CompanyRegistrationConfirmationEditPerspectiveEnum.View);
		}
		
		#endregion
		
	}
}
