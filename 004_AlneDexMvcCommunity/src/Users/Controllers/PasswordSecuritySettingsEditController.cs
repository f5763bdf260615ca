/*
 * Controller for editing password security settings, built on a generated base controller that it
 * extends through overrides. In the View perspective the model is disabled, but when no settings
 * exist yet it switches to Edit with a new empty settings model so a form can be filled in. Both
 * save paths call Persist on the settings value. Plain save then posts an information message,
 * while save-and-return writes a redirect to the admin dashboard. The recovery configuration list
 * is built once, with one option per entry in the recovery types list.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MetaModels.Common;
using Fenlalio.CommonLibrary.MetaModels.TreeUtils;
using Fenlalio.CommonLibrary.MetaModels.Utils;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.AddRemove;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids.Columns;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids.Columns.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids.Columns.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Popups;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Views.Controls;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Community.Users.Controllers.Generated;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Controllers
{
    public class PasswordSecuritySettingsEditController : AlneDex.Mvc.Community.Users.Controllers.Generated.PasswordSecuritySettingsEditControllerGenerated
    {
		public override void OnBeforeInitializeElements()
		{
			// Disabling happens before the base call, so the base initialization runs with
			// IsEnabled already false in the View perspective.
			if (Equals(Model.CurrentPerspective, PasswordSecuritySettingsEditPerspectiveEnum.View))
			{
				Model.IsEnabled = false;
			}
			base.OnBeforeInitializeElements();
		}

		public override void InitializeElements()
		{
			// Only the View perspective is redirected. An Edit request without settings keeps its
			// empty value.
			if (!Model.PasswordSecuritySettings.HasValue && Equals(Model.CurrentPerspective, PasswordSecuritySettingsEditPerspectiveEnum.View))
			{
				//填写表单
				Model.CurrentPerspective = PasswordSecuritySettingsEditPerspectiveEnum.Edit;
				// A value must be set here because later steps, such as the recovery list, read
				// PasswordSecuritySettings.Value directly.
				Model.PasswordSecuritySettings.Value = new PasswordSecuritySettingsModel();
			}
			base.InitializeElements();
		}

		protected override ActionResult SaveInternal(FormCollection frmData)
        {
            Model.PasswordSecuritySettings.Value.Persist();

            // The result is empty, so the posted message is the only visible response to a plain
            // save.
            AddMessageToPanel(MessageType.Information, CommunitySentences.UsersMessages.MessagePasswordSettingsSaved.Value);

                return new EmptyResult();
        }

        protected override ActionResult SaveAndReturnInternal(FormCollection frmData)
        {
			Model.PasswordSecuritySettings.Value.Persist();

            // The redirect is written through the HTML writer rather than returned as a redirect
            // result. The writer is disposed before the empty result is returned.
            using (var writer = CreateHtmlTextWriter())
            {
                WriteRedirectToAction(writer, "Common", "AdminDashboard", "Index", null, false);
            }

            return new EmptyResult();
        }

		public override void InitializeRecoveryConfigurationElement()
		{
			// The element is created lazily, so repeated calls return the same list and do not
			// rebuild it.
			if (_arlRecoveryConfiguration == null)
			{
				_arlRecoveryConfiguration = new MVCViewAddRemoveList(null)
				{
					Controller = this,
					Id = "arlRecoveryConfiguration",
					Name = "arlRecoveryConfiguration",
					ValueNode = (() => Model.PasswordSecuritySettings.Value.RecoveryConfigurationIds),
					ParentElement = _frmMainFormTblMainTableTrRow1TdCell1FdsRecoveryConfigurationAreaFieldSetTblRecoveryConfigurationAreaTableTrRow0TdCell2,
					HelpText = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper
					{
						ScreenCode = "Community.Users.PasswordSecuritySettingsEdit.arlRecoveryConfiguration",
						ScopeCode = SentenceTypeDataContract.W14Souece,
					},
					Title = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper
					{
						ScreenCode = "Community.Users.PasswordSecuritySettingsEdit.arlRecoveryConfiguration",
						ScopeCode = SentenceTypeDataContract.InputBox,
					},
					ItemCreator = new MVCViewOptionValueNodeCollectionCreator<AlneDex.Mvc.Community.Users.Models.PasswordRecoveryModelValueNode, AlneDex.Mvc.Community.Users.Models.PasswordRecoveryModel>(Model.PasswordRecoveryTypesList, new MVCViewOptionValueNodeCreator<AlneDex.Mvc.Community.Users.Models.PasswordRecoveryModelValueNode, AlneDex.Mvc.Community.Users.Models.PasswordRecoveryModel>((item) => new MVCViewOption(null)
					{
						Text = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper
						{
							ScreenCode = "Community.Users.PasswordRecoveryType." + item.Value.RecoveryType,
							ScopeCode = SentenceTypeDataContract.W11UIControlDetailsBinding10Bool,
						},
						Value = item.Value.Id,
						Selected = Model.PasswordSecuritySettings.Value.RecoveryConfigurationIds.HasValue && Model.PasswordSecuritySettings.Value.RecoveryConfigurationIds.Value.Exists(inNode => inNode.Value.Value.Equals(item.Value.Id.Value)),
					}))
				};

				// The settings value, a non-null id collection and an enabled collection are all
				// required before the list's node is tied to an identifier. The identifier uses
				// the same name as the element.
				if (Model.PasswordSecuritySettings.HasValue && Model.PasswordSecuritySettings.Value.RecoveryConfigurationIds != null && Model.PasswordSecuritySettings.Value.RecoveryConfigurationIds.IsEnabled)
				{
					MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.PasswordSecuritySettings.Value.RecoveryConfigurationIds)
					{
						Name = "arlRecoveryConfiguration"
					};
					Model.PasswordSecuritySettings.Value.RecoveryConfigurationIds.NodeId = identifier;
				}
			}
		}
	}
}
