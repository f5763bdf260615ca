/*
 * Builds, on first use, the view elements for the user search form: five text boxes for user code,
 * complete name, display name, user name and email, and one date-time box for the registration
 * start date. Each initializer creates its element only while the backing field is null. It binds
 * the element to a node under Model.SearchCriteria.Value and links that node to a node identifier
 * that carries the label text. It attaches a label built from that identifier and publishes the
 * element in ViewData under its Id. Model and SearchCriteria.Value must already be populated
 * before any initializer runs.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated {
    using System.ServiceModel;
    using System.Web;
    using System.Web.Hosting;
    using System.Web.Mvc;
    using System.Web.UI;
    using Newtonsoft.Json;
    using AlneDex.Archive.Client;
    using AlneDex.CommonBusiness.Mvc.Controllers;
    using AlneDex.CertificateValidator.Client;
    using AlneDex.Mvc.Community.Users.Models;
    using AlneDex.ReferenceData.Mvc.Models;
    using AlneDex.Services.Community.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
    using Fenlalio.ReferenceData.Services.Contracts.Models;
    
    
    public abstract partial class UserManagementControllerGenerated : CommunityManagementControllerBase<UserManagementModel> {
        
        #region txtUserCode
        /// <summary>
        /// Overridable so a derived controller can change how the element is built; the sibling
        /// initializers below follow the same steps, so a change to one pattern usually belongs in
        /// all six.
        /// </summary>
        public virtual void InitializeUserCodeElement() {
            // The null check makes repeated calls on the same controller instance do nothing.
            // ViewData is written only on the first call, so clearing ViewData alone does not make
            // it run again.
            if ((_txtUserCode == null)) {
                // One wrapper instance serves as both HelpText and Title, so an empty tooltip here
                // gives an empty title as well.
                StringValueWrapper tooltips55 = new StringValueWrapper("");
                // ValueNode is a lambda, so it reads the model again each time it is evaluated,
                // while Value holds the node reference taken right now. If Model or SearchCriteria
                // is replaced later, the two can point at different nodes.
                this._txtUserCode = new MVCViewTextBox("Community.Users.UserManagement.txtUserCode") {
                        Controller = this,
                        Id = "txtUserCode",
                        Name = "txtUserCode",
                        ValueNode = () => this.Model.SearchCriteria.Value.UserCode,
                        HelpText = tooltips55,
                        Title = tooltips55,
                        Value = this.Model.SearchCriteria.Value.UserCode,
                        MaxLength = 100,
                    };
                // The identifier wraps the same model node that the text box is bound to, and its
                // Name matches the element's Id and Name so that all three keys agree.
                MVCViewElementNodeIdentifier userCodeNodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.UserCode);
                userCodeNodeId.Name = "txtUserCode";
                // This assignment links the model node back to its identifier. It dereferences
                // UserCode, so a null node throws here, after the text box has already been stored
                // in the field but before it reaches ViewData.
                this.Model.SearchCriteria.Value.UserCode.NodeId = userCodeNodeId;
                userCodeNodeId.Label = new StringValueWrapper("User Code");
                // The label reuses the text box's resource key but has its own Id, UserCodeLabel.
                // Its Text is the same wrapper object that the node identifier holds.
                MVCViewLabel userCodeLabel = new MVCViewLabel("Community.Users.UserManagement.txtUserCode") {
                        Id = "UserCodeLabel",
                        Controller = this,
                        Text = userCodeNodeId.Label,
                    };
                // Attaching the label here ties it to the element before publication, so the
                // element in ViewData already carries its label.
                this._txtUserCode.AssociatedLabel = userCodeLabel;
                // The ViewData key is the element Id, and views look the element up by that
                // string.
                ViewData["txtUserCode"] = _txtUserCode;
            }
        }
        #endregion
        
        #region txtCompleteName
        /// <summary>
        /// Same steps as the user code initializer, bound to SearchCriteria CompleteName with the
        /// label "Complete Name" and a 100-character limit.
        /// </summary>
        public virtual void InitializeCompleteNameElement() {
            if ((_txtCompleteName == null)) {
                StringValueWrapper tooltips56 = new StringValueWrapper("");
                this._txtCompleteName = new MVCViewTextBox("Community.Users.UserManagement.txtCompleteName") {
                        Controller = this,
                        Id = "txtCompleteName",
                        Name = "txtCompleteName",
                        ValueNode = () => this.Model.SearchCriteria.Value.CompleteName,
                        HelpText = tooltips56,
                        Title = tooltips56,
                        Value = this.Model.SearchCriteria.Value.CompleteName,
                        MaxLength = 100,
                    };
                MVCViewElementNodeIdentifier completeNameNodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.CompleteName);
                completeNameNodeId.Name = "txtCompleteName";
                this.Model.SearchCriteria.Value.CompleteName.NodeId = completeNameNodeId;
                completeNameNodeId.Label = new StringValueWrapper("Complete Name");
                MVCViewLabel completeNameLabel = new MVCViewLabel("Community.Users.UserManagement.txtCompleteName") {
                        Id = "CompleteNameLabel",
                        Controller = this,
                        Text = completeNameNodeId.Label,
                    };
                this._txtCompleteName.AssociatedLabel = completeNameLabel;
                ViewData["txtCompleteName"] = _txtCompleteName;
            }
        }
        #endregion
        
        #region txtDisplayName
        /// <summary>
        /// Same steps, bound to SearchCriteria DisplayName with the label "Display Name".
        /// </summary>
        public virtual void InitializeDisplayNameElement() {
            if ((_txtDisplayName == null)) {
                StringValueWrapper tooltips57 = new StringValueWrapper("");
                this._txtDisplayName = new MVCViewTextBox("Community.Users.UserManagement.txtDisplayName") {
                        Controller = this,
                        Id = "txtDisplayName",
                        Name = "txtDisplayName",
                        ValueNode = () => this.Model.SearchCriteria.Value.DisplayName,
                        HelpText = tooltips57,
                        Title = tooltips57,
                        Value = this.Model.SearchCriteria.Value.DisplayName,
                        MaxLength = 100,
                    };
                MVCViewElementNodeIdentifier displayNameNodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.DisplayName);
                displayNameNodeId.Name = "txtDisplayName";
                this.Model.SearchCriteria.Value.DisplayName.NodeId = displayNameNodeId;
                displayNameNodeId.Label = new StringValueWrapper("Display Name");
                MVCViewLabel displayNameLabel = new MVCViewLabel("Community.Users.UserManagement.txtDisplayName") {
                        Id = "DisplayNameLabel",
                        Controller = this,
                        Text = displayNameNodeId.Label,
                    };
                this._txtDisplayName.AssociatedLabel = displayNameLabel;
                ViewData["txtDisplayName"] = _txtDisplayName;
            }
        }
        #endregion
        
        #region txtUserName
        /// <summary>
        /// Same steps, bound to SearchCriteria UserName. The label text here is "UserName", written
        /// without a space, unlike the other labels.
        /// </summary>
        public virtual void InitializeUserNameElement() {
            if ((_txtUserName == null)) {
                StringValueWrapper tooltips58 = new StringValueWrapper("");
                this._txtUserName = new MVCViewTextBox("Community.Users.UserManagement.txtUserName") {
                        Controller = this,
                        Id = "txtUserName",
                        Name = "txtUserName",
                        ValueNode = () => this.Model.SearchCriteria.Value.UserName,
                        HelpText = tooltips58,
                        Title = tooltips58,
                        Value = this.Model.SearchCriteria.Value.UserName,
                        MaxLength = 100,
                    };
                MVCViewElementNodeIdentifier userNameNodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.UserName);
                userNameNodeId.Name = "txtUserName";
                this.Model.SearchCriteria.Value.UserName.NodeId = userNameNodeId;
                userNameNodeId.Label = new StringValueWrapper("UserName");
                MVCViewLabel userNameLabel = new MVCViewLabel("Community.Users.UserManagement.txtUserName") {
                        Id = "UserNameLabel",
                        Controller = this,
                        Text = userNameNodeId.Label,
                    };
                this._txtUserName.AssociatedLabel = userNameLabel;
                ViewData["txtUserName"] = _txtUserName;
            }
        }
        #endregion
        
        #region txtEmail
        /// <summary>
        /// Same steps, bound to SearchCriteria Email with a 100-character limit; no format check is
        /// set on the element here.
        /// </summary>
        public virtual void InitializeEmailElement() {
            if ((_txtEmail == null)) {
                StringValueWrapper tooltips59 = new StringValueWrapper("");
                this._txtEmail = new MVCViewTextBox("Community.Users.UserManagement.txtEmail") {
                        Controller = this,
                        Id = "txtEmail",
                        Name = "txtEmail",
                        ValueNode = () => this.Model.SearchCriteria.Value.Email,
                        HelpText = tooltips59,
                        Title = tooltips59,
                        Value = this.Model.SearchCriteria.Value.Email,
                        MaxLength = 100,
                    };
                MVCViewElementNodeIdentifier emailNodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Email);
                emailNodeId.Name = "txtEmail";
                this.Model.SearchCriteria.Value.Email.NodeId = emailNodeId;
                emailNodeId.Label = new StringValueWrapper("Email");
                MVCViewLabel emailLabel = new MVCViewLabel("Community.Users.UserManagement.txtEmail") {
                        Id = "EmailLabel",
                        Controller = this,
                        Text = emailNodeId.Label,
                    };
                this._txtEmail.AssociatedLabel = emailLabel;
                ViewData["txtEmail"] = _txtEmail;
            }
        }
        #endregion
        
        #region dtmbCreateDateFrom
        /// <summary>
        /// Differs from the text boxes in three ways: it creates a date-time box, it has no
        /// MaxLength, and it uses a non-empty tooltip. It also adds a working-hours flag.
        /// </summary>
        public virtual void InitializeCreateDateFromElement() {
            if ((_dtmbCreateDateFrom == null)) {
                // The tooltip reuses the label wording, so help text, title and label all show
                // "Registration Date From".
                StringValueWrapper tooltips60 = new StringValueWrapper("Registration Date From");
                this._dtmbCreateDateFrom = new MVCViewDateTimeBox("Community.Users.UserManagement.dtmbCreateDateFrom") {
                        Controller = this,
                        Id = "dtmbCreateDateFrom",
                        Name = "dtmbCreateDateFrom",
                        ValueNode = () => this.Model.SearchCriteria.Value.CreateDateFrom,
                        HelpText = tooltips60,
                        Title = tooltips60,
                        Value = this.Model.SearchCriteria.Value.CreateDateFrom,
                    };
                // The working-hours check runs once, after the box exists, because the box is
                // passed in. Its result is frozen in a BooleanValueWrapper, so later changes to
                // what ValidateWorkingHours would return do not reach this element. The second
                // argument follows the path Model.SearchCriteria.CreateDateFrom, with underscores
                // in place of dots.
                this._dtmbCreateDateFrom.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbCreateDateFrom, "Model_SearchCriteria_CreateDateFrom"));
                MVCViewElementNodeIdentifier createDateFromNodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.CreateDateFrom);
                createDateFromNodeId.Name = "dtmbCreateDateFrom";
                this.Model.SearchCriteria.Value.CreateDateFrom.NodeId = createDateFromNodeId;
                // Set before the label below copies it into Text, for the same ordering reason as
                // in the text box initializers.
                createDateFromNodeId.Label = new StringValueWrapper("Registration Date From");
                MVCViewLabel createDateFromLabel = new MVCViewLabel("Community.Users.UserManagement.dtmbCreateDateFrom") {
                        Id = "CreateDateFromLabel",
                        Controller = this,
                        Text = createDateFromNodeId.Label,
                    };
                this._dtmbCreateDateFrom.AssociatedLabel = createDateFromLabel;
                // Published under dtmbCreateDateFrom; the date prefix is part of the key that
                // views must use.
                ViewData["dtmbCreateDateFrom"] = _dtmbCreateDateFrom;
            }
        }
        #endregion
    }
}
