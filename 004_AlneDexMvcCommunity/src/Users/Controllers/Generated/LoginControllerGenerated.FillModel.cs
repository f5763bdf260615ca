/*
 * Copies the values of an init-login response message onto the login controller's model and
 * prepares the init request message that asks for that response. FillModel goes through the
 * response one field at a time. For each field it sets the model's Value and then sets
 * OriginalValue to match, and once every field is copied it calls the OnAfterFillModel hook.
 * FillInitModelRequestMessage turns the model's Default init action into the Index action name.
 * The private accessors at the end return stored view elements and model nodes, and build dropdown
 * options whose Selected flag comes from the model's current selection.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Security.Principal;

using Fenlalio.CommonLibrary.Common;

using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common;

using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Community.Contracts.Users.Generated;
using System.Xml.Schema;

using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcBase.Common.ViewElements;


namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// Represents the base controller for the Login Controller
    /// </summary>
    public abstract partial class LoginControllerGenerated : CommunityControllerBase<LoginModel> 
    {

        /// <summary>
        /// Fills the model.
        /// </summary>
        /// <param name="resp">The response</param>
        protected virtual void FillModel(InitLoginModelResponseMessage resp)
        {
            // The response key is copied only when it is not null, so a null in the response keeps
            // whatever the model already holds; most of the scalar fields below follow the same
            // rule.
            if (resp.responseKey != null)
            {
                this.Model.responseKey.Value = resp.responseKey;
                // OriginalValue is read back from the Value just assigned, so right after filling
                // both hold the same value, and for reference types the same object.
                this.Model.responseKey.OriginalValue = this.Model.responseKey.Value;
            }
            // CurrentUser and SkinName have no null guard, so a null in the response overwrites
            // any value the model held before.
            this.Model.CurrentUser.Value = resp.CurrentUser;
            this.Model.CurrentUser.OriginalValue = this.Model.CurrentUser.Value;
            this.Model.SkinName.Value = resp.SkinName;
            this.Model.SkinName.OriginalValue = this.Model.SkinName.Value;
            // Lists are applied only when they are non-null and contain at least one entry, so an
            // empty Accounts list leaves the model's existing accounts in place.
            if (resp.Accounts != null && resp.Accounts.Count > 0)
            {
                // Transform gets both the model's current list and the response list, and its
                // result becomes the new Value.
                this.Model.Accounts.Value = CommonModelsAdapter.Transform(this.Model.Accounts.Value, resp.Accounts);
                this.Model.Accounts.OriginalValue = this.Model.Accounts.Value;
            }
            if (resp.OnBehalfSelected != null)
            {
                this.Model.OnBehalfSelected.Value = resp.OnBehalfSelected;
                this.Model.OnBehalfSelected.OriginalValue = this.Model.OnBehalfSelected.Value;
            }

            // Companies follows the same non-null, non-empty rule as Accounts, so an empty
            // response list keeps the old companies.
            if (resp.Companies != null && resp.Companies.Count > 0)
            {
                this.Model.Companies.Value = CommonModelsAdapter.Transform(this.Model.Companies.Value, resp.Companies);
                this.Model.Companies.OriginalValue = this.Model.Companies.Value;
            }
            if (resp.CompanySelected != null)
            {
                this.Model.CompanySelected.Value = resp.CompanySelected;
                this.Model.CompanySelected.OriginalValue = this.Model.CompanySelected.Value;
            }
            // AdminModes also needs a non-empty list before it replaces the model's value through
            // Transform.
            if (resp.AdminModes != null && resp.AdminModes.Count > 0)
            {
                this.Model.AdminModes.Value = CommonModelsAdapter.Transform(this.Model.AdminModes.Value, resp.AdminModes);
                this.Model.AdminModes.OriginalValue = this.Model.AdminModes.Value;
            }
            if (resp.ContentZone != null)
            {
                this.Model.ContentZone.Value = resp.ContentZone;
                this.Model.ContentZone.OriginalValue = this.Model.ContentZone.Value;
            }
            if (resp.IsModal != null)
            {
                this.Model.IsModal.Value = resp.IsModal;
                this.Model.IsModal.OriginalValue = this.Model.IsModal.Value;
            }
            if (resp.IsToHideFieldsetClientCertificate != null)
            {
                this.Model.IsToHideFieldsetClientCertificate.Value = resp.IsToHideFieldsetClientCertificate;
                this.Model.IsToHideFieldsetClientCertificate.OriginalValue = this.Model.IsToHideFieldsetClientCertificate.Value;
            }
            if (resp.IsToShowRegisterButton != null)
            {
                this.Model.IsToShowRegisterButton.Value = resp.IsToShowRegisterButton;
                this.Model.IsToShowRegisterButton.OriginalValue = this.Model.IsToShowRegisterButton.Value;
            }

            // AdminModeSelected is the node that GetSeldpAdminModeValue returns further down.
            if (resp.AdminModeSelected != null) {
                this.Model.AdminModeSelected.Value = resp.AdminModeSelected;
                this.Model.AdminModeSelected.OriginalValue = this.Model.AdminModeSelected.Value;
            }
            // A null attempt count in the response keeps the count already on the model rather
            // than resetting it.
            if (resp.NumberOfLoginAttempts != null)
            {
                this.Model.NumberOfLoginAttempts.Value = resp.NumberOfLoginAttempts;
                this.Model.NumberOfLoginAttempts.OriginalValue = this.Model.NumberOfLoginAttempts.Value;
            }
            // CaptchaText and ValidCaptchaText are each checked for null on their own, so one can
            // be updated while the other keeps its earlier value.
            if (resp.CaptchaText != null)
            {
                this.Model.CaptchaText.Value = resp.CaptchaText;
                this.Model.CaptchaText.OriginalValue = this.Model.CaptchaText.Value;
            }
            if (resp.ValidCaptchaText != null)
            {
                this.Model.ValidCaptchaText.Value = resp.ValidCaptchaText;
                this.Model.ValidCaptchaText.OriginalValue = this.Model.ValidCaptchaText.Value;
            }

            if (resp.IsVisibleCaptcha != null)
            {
                this.Model.IsVisibleCaptcha.Value = resp.IsVisibleCaptcha;
                this.Model.IsVisibleCaptcha.OriginalValue = this.Model.IsVisibleCaptcha.Value;
            }
            if (resp.PreviousLoginUserName != null)
            {
                this.Model.PreviousLoginUserName.Value = resp.PreviousLoginUserName;
                this.Model.PreviousLoginUserName.OriginalValue = this.Model.PreviousLoginUserName.Value;
            }

            // The username and password field values are copied only when present, so a null
            // leaves the current model entries unchanged.
            if (resp.UserNameField != null)
            {
                this.Model.UserNameField.Value = resp.UserNameField;
                this.Model.UserNameField.OriginalValue = this.Model.UserNameField.Value;
            }

            if (resp.PasswordField != null)
            {
                this.Model.PasswordField.Value = resp.PasswordField;
                this.Model.PasswordField.OriginalValue = this.Model.PasswordField.Value;
            }

            // The hook runs only after every field, including each OriginalValue, has been
            // written, so an override sees the fully filled model.
            this.OnAfterFillModel();
        }

        /// <summary>
        /// Fills the init model request message.
        /// </summary>
        /// <param name="req">The req.</param>
        protected virtual void FillInitModelRequestMessage(InitLoginModelRequestMessage req)
        {
            // Only the Default init action is rewritten. For example, Default sets
            // ControllerInitActionName to "Index", while any other action leaves the request field
            // as it was.
            if (this.Model.InitAction == LoginInitActionEnum.Default)
            {
                req.ControllerInitActionName = LoginInitActionEnum.Index.ToString();
            }
        }

        private static bool GetFalseCondition1() {
            return false;
        }

        private static bool GetFalseCondition2() {
            return false;
        }

        private static bool GetFalseCondition3() {
            return false;
        }
  
        #region Extension Methods

        /// <summary>
        /// These accessors return the controller's stored view element fields as they are, without
        /// creating or copying them.
        /// </summary>
        private MVCViewElement GetTxtUserName() { 
            return _txtUserName;
        }

        private MVCViewElement GetTxtPassword() { 
            return _txtPassword;
        }

        private MVCViewElement GetTxtUserNameXmlBackup() { 
            return _txtUserName;
        }

        private MVCViewElement GetTxtPasswordXmlBackup() { 
            return _txtPassword;
        }

        private MVCViewElement GetTxAResponseKey() { 
            return _txaresponseKey;
        }

         /// <summary>
         /// Returns the model node itself, not a copy of its value, so the caller reads the live
         /// on-behalf selection.
         /// </summary>
         private INode GetSeldpOnbehalfValue() { 
            return  this.Model.OnBehalfSelected;
        }

        /// <summary>
        /// The item's key becomes the option text and its value becomes the option value, and both
        /// must be castable to IValueWrapper&lt;string&gt;. Selected is true only when
        /// OnBehalfSelected has a value equal to the item's inner value. For example, with
        /// OnBehalfSelected "B" and items "A" and "B", only the "B" option is selected. When
        /// HasValue is false the check stops early, so Value is never compared.
        /// </summary>
        private MVCViewOption GetSeldpOnbehalfOption(KeyValuePairModelValueNode item) { 
            return new MVCViewOption(null) {Text = (IValueWrapper<string>)item.Value.Key, Value=(IValueWrapper<string>)item.Value.Value, 
                                        Selected = this.Model.OnBehalfSelected.HasValue && 
                                                   this.Model.OnBehalfSelected.Value.Equals(item.Value.Value.Value)};
        }

        private MVCViewElement GetSeldpOnbehalf() {
            return _seldpOnbehalf;
        }

         /// <summary>
         /// Exposes the CompanySelected node that GetSeldpCompanyOption compares each company item
         /// against.
         /// </summary>
         private INode GetSeldpCompanyValue() { 
            return  this.Model.CompanySelected;
        }

        /// <summary>
        /// Same construction as the on-behalf option, but matched against CompanySelected, so at
        /// most the items equal to the chosen company are marked selected.
        /// </summary>
        private MVCViewOption GetSeldpCompanyOption(KeyValuePairModelValueNode item) { 
            return new MVCViewOption(null) {Text = (IValueWrapper<string>)item.Value.Key, Value=(IValueWrapper<string>)item.Value.Value, 
                                        Selected = this.Model.CompanySelected.HasValue && 
                                                   this.Model.CompanySelected.Value.Equals(item.Value.Value.Value)};
        }

        private MVCViewElement GetSeldpCompany() {
            return _seldpCompany;
        }

         /// <summary>
         /// Returns the admin-mode selection node that FillModel sets from the response's
         /// AdminModeSelected.
         /// </summary>
         private INode GetSeldpAdminModeValue() { 
            return  this.Model.AdminModeSelected;
        }

        #endregion
    }
}
