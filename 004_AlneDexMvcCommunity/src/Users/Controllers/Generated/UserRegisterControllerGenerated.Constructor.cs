/*
 * Holds the constructor and helper members of an abstract partial MVC controller that registers a
 * user against a UserRegisterModel. The pre-action method copies the model's initial action name
 * into the init request message. Private accessors expose birth date, country and email nodes of
 * the user being registered, build country dropdown options, and report whether a user image is
 * present. Every accessor reads through Model.UserToRegister.Value, so that node tree must be
 * populated before any of them runs.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Web;
using System.Web;
using System.Web.Mvc;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Message;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Core.Messages;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Users.Controllers;
using System.Drawing.Drawing2D;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.Common.Util;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.ReferenceData.Mvc.Core.Models;
//Add additionl using statements after this statement

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    ///<summary>
    /// UserRegisterController Generated
    ///</summary>
    public abstract partial class UserRegisterControllerGenerated : CommunityControllerBase<UserRegisterModel>
    {
        #region Declarations

        /// <summary>
        /// Constructor of UserRegisterControllerGenerated
        /// </summary>
        protected UserRegisterControllerGenerated()
        {
        }
        #endregion
        #region Pre action methods of UserRegister controller

        /// <summary>
        /// Pre-action method for action Index of UserRegisterController.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitUserRegisterModelRequestMessage req) 
        {
            // Set value to the ControllerInitActionName property of the request message object.
            if (this.Model.InitAction == UserRegisterInitActionEnum.Index)
            {
                // Only Index and GetPhoto are mapped; any other InitAction leaves
                // ControllerInitActionName as the request already held it.
                req.ControllerInitActionName = UserRegisterInitActionEnum.Index.ToString();
            }

            // Set value to the ControllerInitActionName property of the request message object.
            if (this.Model.InitAction == UserRegisterInitActionEnum.GetPhoto)
            {
                // InitAction holds a single value, so at most one of the two assignments runs.
                req.ControllerInitActionName = UserRegisterInitActionEnum.GetPhoto.ToString();
            }
        }
        #endregion
        #region Wrap properties of UserRegister controller

        private INode GetBirthDateNode()
        {
            // Returns the node itself rather than its value, so the caller can bind or check the
            // field's state.
            return this.Model.UserToRegister.Value.BirthDate;
        }

        private MVCViewElement GetBirthDateElement()
        {
            // Pairs with GetBirthDateNode, giving the view element shown for that same birth date
            // node.
            return this._dtbContainer_BirthDate_Field;
        }

        private INode GetCountryCodeNode()
        {
            return this.Model.UserToRegister.Value.CountryCode;
        }

        private MVCViewOption CreateCountryOption(LocationRefDataModelValueNode item)
        {
            // Text comes from the location's description and Value from its code; Selected is true
            // only when the user's country code is set and equals this item's code, so at most the
            // matching option is preselected.
            return new MVCViewOption((String)null)
            {
                Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(item.Value.Description.Value),
                Value = (IValueWrapper<String>)(item.Value.Code),
                Selected = this.Model.UserToRegister.Value.CountryCode.HasValue && this.Model.UserToRegister.Value.CountryCode.Value.Equals(item.Value.Code.Value)
            };
        }

        private INode GetEmailAddressNode()
        {
            return this.Model.UserToRegister.Value.Contact.Value.EmailAddress;
        }

        private bool? IsUserImageMissing()
        {
            // Always the opposite of HasUserImage; neither returns null despite the nullable type.
            return !this.Model.UserToRegister.Value.UserImage.HasValue;
        }

        private bool? HasUserImage()
        {
            return this.Model.UserToRegister.Value.UserImage.HasValue;
        }

        private static bool IsDisabled()
        {
            // Always false, so whatever consults it stays enabled.
            return false;
        }
        #endregion
        #region Wrap commands of UserRegister controller
        
        #endregion
        #region Helper methods of UserRegister controller
        
        #endregion
    }
}
