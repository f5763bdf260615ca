/*
 * Builds, on demand, part of a user display page's element tree: two status cells under the status
 * row and a field set under the user information cell. Each Initialize method creates its element
 * only while the backing field is still null, and sets its controller, id and parent. Where an
 * element has children, it gives the element a new child collection, calls the child's initializer
 * and then adds the child's field, so calling a parent initializer builds the subtree beneath it.
 * The lock image and the unlock cell compute their visibility through delegates that read the
 * displayed user's blocked flag. The first cell's width style is decided once, when the cell is
 * created. The parents _trStatusRow and _tdUserInformation are read as they stand at call time, so
 * they should already be set when these methods run.
 */
#pragma warning disable
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Documents;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Faults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Mvc.Security;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users.Controllers;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class UserDisplayControllerGenerated : CommunityControllerBase<UserDisplayModel>
    {
        #region Public methods
        /// <summary>
        /// Lazily creates the first status cell and fills it with the lock image; once the field is
        /// set, later calls do nothing because the null check guards the whole body.
        /// </summary>
        public virtual void InitializeStatusCell3Element()
        {
            if (_tdStatusCell3 == null)
            {
                this._tdStatusCell3 = new MVCViewTableCell()
                {
                    // Setting the controller associated to the element.
                    Controller = this,
                    Id = "tdStatusCell3",
                    ParentElement = this._trStatusRow,
                };
                
                // Inline display stating
                if (this.Model.UserToDisplay.Value.IsBlocked.HasValue)
                {
                    // IsBlocked must report HasValue before its value is read here. The width
                    // style is added only when the user is blocked at the moment the cell is
                    // created, and unlike the visibility delegates it is not evaluated again
                    // later.
                    if (this.Model.UserToDisplay.Value.IsBlocked.Value.Value)
                    {
                        this._tdStatusCell3.AddAttributes[(StringValueWrapper)"style"] = (StringValueWrapper)"width:3%;";
                    }
                }
                #region Creation of the inline elements of the table.
                // The child collection is replaced just before the image is added, so the cell
                // ends up with exactly this one child.
                this._tdStatusCell3.ChildElements = new MVCViewElementCollection();
                // The image must be initialized first, because Add receives the _imgPhaseLocked
                // field, which stays null until this call sets it.
                InitializePhaseLockedElement();
                this._tdStatusCell3.ChildElements.Add(_imgPhaseLocked);
                #endregion
            }
        }
        
        public virtual void InitializePhaseLockedElement()
        {
            if (this._imgPhaseLocked == null)
            {
                // One wrapper instance is shared by HelpText and Title, so the tooltip and help
                // text always carry the same wording.
                StringValueWrapper isVisibleAndAlt = (StringValueWrapper)"Account Locked";
                this._imgPhaseLocked = new MVCViewImage("Community.Users.UserDisplay.imgPhaseLockedAlt")
                {
                    // Setting the controller associated to the element.
                    Controller = this,
                    Id = "imgPhaseLocked",
                    IsVisible = new DelegateValueWrapper<bool?>(
                    () =>
                    {
                        // Runs each time visibility is queried rather than once at creation, so
                        // the image follows changes to the user's blocked flag; a flag without a
                        // value counts as not blocked.
                        return Model.UserToDisplay.Value.IsBlocked.HasValue && Model.UserToDisplay.Value.IsBlocked.Value.Value;
                    }
                    ),
                    Alt = (StringValueWrapper)"Account Locked",
                    ParentElement = this._tdStatusCell3,
                    HelpText = isVisibleAndAlt,
                    Title = isVisibleAndAlt,
                    Source = (StringValueWrapper)(GenerateContentUrl("Images/Icons/lock.png")),
                };
            }
        }
        
        /// <summary>
        /// Same lazy pattern as the first status cell, but here the whole cell, not just its width,
        /// is hidden unless the displayed user is blocked.
        /// </summary>
        public virtual void InitializeStatusCell4Element()
        {
            if (this._tdStatusCell4 == null)
            {
                this._tdStatusCell4 = new MVCViewTableCell()
                {
                    // Setting the controller associated to the element.
                    Controller = this,
                    Id = "tdStatusCell4",
                    IsVisible = new DelegateValueWrapper<bool?>(
                    () =>
                    {
                        return Model.UserToDisplay.Value.IsBlocked.HasValue && Model.UserToDisplay.Value.IsBlocked.Value.Value;
                    }
                    ),
                    ParentElement = this._trStatusRow,
                };
                this._tdStatusCell4.ChildElements = new MVCViewElementCollection();
                #region Creation of the inline elements of the table.
                // Must run before the Add below, which passes the _lnkUnlockLink field that this
                // call fills in.
                InitializeUnlockLinkElement();
                this._tdStatusCell4.ChildElements.Add(_lnkUnlockLink);
                #endregion
            }
        }
        
        public virtual void InitializeUnlockLinkElement()
        {
            if (this._lnkUnlockLink == null)
            {
                // A single wrapper supplies HelpText, Title and Text, so all three show the same
                // word.
                StringValueWrapper sentenceValueAndHelpTextAndTitle = (StringValueWrapper)"Unlock";
                this._lnkUnlockLink = new MVCViewLink("Community.Users.UserDisplay.lnkUnlockLink")
                {
                    // Setting the controller associated to the element.
                    Controller = this,
                    Id = "lnkUnlockLink",
                    ParentElement = this._tdStatusCell4,
                    HelpText = sentenceValueAndHelpTextAndTitle,
                    Title = sentenceValueAndHelpTextAndTitle,
                    Text = sentenceValueAndHelpTextAndTitle,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(
                    () =>
                    {
                        // The delegate is constant, so the link always opens in the current
                        // window.
                        return false;
                    }
                    ),
                };
                // Setting the sentence value for the Text property.
                // Checking if the StringFormatValueWrapper has been used for the link run the following code should attach the placeholder values.
                if(this._lnkUnlockLink.Text is StringFormatValueWrapper)
                {
                    // Builds one entry per placeholder value, in the order of Values, each with an
                    // empty Section; a placeholder without a value contributes an empty string.
                    List<object> lstTextSentenceValues = new List<object>();
                    StringFormatValueWrapper textSentenceValues = this._lnkUnlockLink.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> sentence in 
                    textSentenceValues.Values)
                    {
                        lstTextSentenceValues.Add(
                        new
                        {
                            Section = String.Empty,
                            Value = sentence.HasValue ? sentence.Value : String.Empty
                        });
                    }
                    // The entries are stored as JSON in the link's data-sentencevalues attribute,
                    // using the helper's HTML attribute form.
                    this._lnkUnlockLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstTextSentenceValues);
                }
                
                // Clicking the link calls the UnlockUser action of the UserDisplay controller in
                // this controller's area by an Ajax GET, blocking the form while the request runs.
                this._lnkUnlockLink.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "UserDisplay",
                    ActionName = "UnlockUser",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    // Add the arguments associated with the Trigger.
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument()
                    {
                        // The user's code is read once, when the trigger is built, so the argument
                        // carries the code of the user displayed at initialization and not a later
                        // one.
                        Name = "code",
                        Value = Model.UserToDisplay.Value.Code,
                    } }),
                });
                // Retrieving the service action configuration for the service 'UserDisplay.UnlockUser'. This will add the permissions and the action exceptions to the Response Change Configuration Collection.
                GetServiceActionConfiguration(new string[] { "UserDisplay.UnlockUser"}, this._lnkUnlockLink);
            }
        }
        
        /// <summary>
        /// Lazily builds the user information field set under _tdUserInformation and gives it a
        /// fixed legend. It then adds the section table, whose initializer must run before the Add
        /// so that the table field is already set.
        /// </summary>
        public virtual void InitializeUserInformationUserInformationSectionFieldSetElement()
        {
            if (this._tdUserInformationFdsUserInformationSectionFieldSet == null)
            {
                this._tdUserInformationFdsUserInformationSectionFieldSet = new MVCViewFieldSet()
                {
                    // Setting the controller associated to the element.
                    Controller = this,
                    Id = "tdUserInformation_fdsUserInformationSectionFieldSet",
                    ParentElement = this._tdUserInformation,
                    SentenceCode = "Community.Users.UserDisplay.tdUserInformation_swUserInformationSection",
                };
                
                // Setting the sentence value for the Legend property.
                _tdUserInformationFdsUserInformationSectionFieldSet.Legend = (StringValueWrapper)"User Information";
                
                this._tdUserInformationFdsUserInformationSectionFieldSet.ChildElements = new MVCViewElementCollection();
                #region Creation of the inline elements of the table.
                InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableElement();
                this._tdUserInformationFdsUserInformationSectionFieldSet.ChildElements.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTable);
                #endregion
            }
        }
        #endregion
    }
}
#pragma warning restore
