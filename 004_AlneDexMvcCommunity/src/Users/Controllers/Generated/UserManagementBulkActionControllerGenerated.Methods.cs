/*
 * Builds, on demand, the search-form view elements for the bulk-action user page: four text boxes
 * and two date-time boxes, each bound to one property of Model.SearchCriteria.Value. Every
 * initializer takes the same path: it creates the element, points its ValueNode and Value at the
 * model property, stores it in its backing field, gives the model property a node identifier
 * carrying the display label, attaches a label element built from that label, and publishes the
 * element in ViewData. The backing field also serves as a once-only guard, so each method does its
 * work on the first call and nothing on later calls. Model, SearchCriteria and its Value must
 * already be set when a method runs. No method reads another's element, so they can be called in
 * any order.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated {
    /// <summary>
    /// Generated class for the controller view Community.Users.UserManagementBulkAction
    /// Represents ASP.NET MVC UserManagementBulkActionControllerGenerated
    /// </summary>
    public abstract partial class UserManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.UserManagementBulkActionModel> {
        #region Methods
        /// <summary>
        /// Initialize txtCompleteName element of the CompleteName property
        /// </summary>
        public virtual void InitializeCompleteNameElement() {

            // Check if an orphan element was formed earlier (Orphan element check)
            if (this._txtCompleteName == null) {

                // One wrapper instance is created here and assigned to both HelpText and Title
                // below, so the two properties share the same object.
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper txtCompleteNameToolTipValue = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
                // The constructor argument prefixes the short name with the view's path, while Id
                // and Name hold the short form alone. The same short name is reused as the
                // ViewData key and the node identifier Name, so keep all of them in step when
                // renaming the element.
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox txtCompleteName = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Users.UserManagementBulkAction.txtCompleteName");
                txtCompleteName.Controller = this;
                txtCompleteName.Id = "txtCompleteName";
                txtCompleteName.Name = "txtCompleteName";
                // ValueNode is a delegate, so the model property is read again each time it is
                // invoked. If Model or SearchCriteria.Value is replaced after initialization,
                // ValueNode follows the new object, while Value, set a few lines below, keeps what
                // was read at this point.
                txtCompleteName.ValueNode = () => {
                    return this.Model.SearchCriteria.Value.CompleteName;
                };
                txtCompleteName.HelpText = txtCompleteNameToolTipValue;
                txtCompleteName.Title = txtCompleteNameToolTipValue;
                // This is the first dereference of Model.SearchCriteria.Value in this method. A
                // null anywhere along that chain throws here, before the field is set, so a later
                // call will attempt the whole initialization again.
                txtCompleteName.Value = this.Model.SearchCriteria.Value.CompleteName;
                // Only the text boxes get a length cap, 100 for each of the four. The two
                // date-time boxes further down set no MaxLength.
                txtCompleteName.MaxLength = 100;
                // Assigning the field is what makes the null check at the top skip future calls.
                // If any step after this line throws, the field stays set, and calling again will
                // not rebuild the node identifier, the label or the ViewData entry.
                this._txtCompleteName = txtCompleteName;
                global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier txtCompleteNameNodeIdentifierIdentifier = null;
                // The node identifier wraps the model property. The next lines give it the
                // element's name and store it back as the property's NodeId, which ties the model
                // value, the node and the element together under one name.
                txtCompleteNameNodeIdentifierIdentifier = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.CompleteName);
                txtCompleteNameNodeIdentifierIdentifier.Name = "txtCompleteName";
                this.Model.SearchCriteria.Value.CompleteName.NodeId = txtCompleteNameNodeIdentifierIdentifier;
                // This wrapper is the single source of the label text, because the label element
                // below takes this same instance as its Text.
                txtCompleteNameNodeIdentifierIdentifier.Label = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Complete Name");
                // The label's Id is formed from the property name (CompleteNameLabel), not from
                // the element Id (txtCompleteName). Views that target the label need this form.
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _txtCompleteNameLabelTxtCompleteName = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserManagement.txtCompleteName") {
                        Id = "CompleteNameLabel",
                        Controller = this,
                        Text = txtCompleteNameNodeIdentifierIdentifier.Label
                 };
                this._txtCompleteName.AssociatedLabel = _txtCompleteNameLabelTxtCompleteName;
                // The ViewData key equals the element's Id and Name. A view that looks up
                // "txtCompleteName" gets the same object held in _txtCompleteName.
                this.ViewData["txtCompleteName"] = this._txtCompleteName;
            }
        }
        /// <summary>
        /// Initialize txtDisplayName element of the DisplayName property
        /// </summary>
        public virtual void InitializeDisplayNameElement() {

            // Check if an orphan element was formed earlier (Orphan element check)
            if (this._txtDisplayName == null) {

                // This has the same shape as the CompleteName initializer. The four text-box
                // initializers differ only in property, ids, resource keys and label text, so keep
                // changes to them in step.
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper txtDisplayNameToolTipValue = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox txtDisplayName = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Users.UserManagementBulkAction.txtDisplayName");
                txtDisplayName.Controller = this;
                txtDisplayName.Id = "txtDisplayName";
                txtDisplayName.Name = "txtDisplayName";
                txtDisplayName.ValueNode = () => {
                    return this.Model.SearchCriteria.Value.DisplayName;
                };
                txtDisplayName.HelpText = txtDisplayNameToolTipValue;
                txtDisplayName.Title = txtDisplayNameToolTipValue;
                // Value is read once, here. ValueNode above re-reads DisplayName each time it is
                // called.
                txtDisplayName.Value = this.Model.SearchCriteria.Value.DisplayName;
                txtDisplayName.MaxLength = 100;
                this._txtDisplayName = txtDisplayName;
                global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier txtDisplayNameNodeIdentifierIdentifier = null;
                txtDisplayNameNodeIdentifierIdentifier = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.DisplayName);
                txtDisplayNameNodeIdentifierIdentifier.Name = "txtDisplayName";
                // Writing NodeId changes the search criteria object held by the model. Any other
                // code reading DisplayName.NodeId sees this identifier once this method has run.
                this.Model.SearchCriteria.Value.DisplayName.NodeId = txtDisplayNameNodeIdentifierIdentifier;
                txtDisplayNameNodeIdentifierIdentifier.Label = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Display Name");
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _txtDisplayNameLabelTxtDisplayName = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserManagement.txtDisplayName") {
                        Id = "DisplayNameLabel",
                        Controller = this,
                        Text = txtDisplayNameNodeIdentifierIdentifier.Label
                 };
                this._txtDisplayName.AssociatedLabel = _txtDisplayNameLabelTxtDisplayName;
                this.ViewData["txtDisplayName"] = this._txtDisplayName;
            }
        }
        /// <summary>
        /// Initialize txtUserName element of the UserName property
        /// </summary>
        public virtual void InitializeUserNameElement() {

            // Check if an orphan element was formed earlier (Orphan element check)
            if (this._txtUserName == null) {

                // The tooltip wrapper is shared by HelpText and Title, as in the other text boxes.
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper txtUserNameToolTipValue = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox txtUserName = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Users.UserManagementBulkAction.txtUserName");
                txtUserName.Controller = this;
                txtUserName.Id = "txtUserName";
                txtUserName.Name = "txtUserName";
                txtUserName.ValueNode = () => {
                    return this.Model.SearchCriteria.Value.UserName;
                };
                txtUserName.HelpText = txtUserNameToolTipValue;
                txtUserName.Title = txtUserNameToolTipValue;
                txtUserName.Value = this.Model.SearchCriteria.Value.UserName;
                // Same 100 cap as the other text boxes.
                txtUserName.MaxLength = 100;
                this._txtUserName = txtUserName;
                global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier txtUserNameNodeIdentifierIdentifier = null;
                txtUserNameNodeIdentifierIdentifier = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.UserName);
                txtUserNameNodeIdentifierIdentifier.Name = "txtUserName";
                // The identifier is stored on UserName before its Label is assigned. Since the
                // model holds the same identifier object, the label set next is visible through
                // UserName.NodeId as well.
                this.Model.SearchCriteria.Value.UserName.NodeId = txtUserNameNodeIdentifierIdentifier;
                txtUserNameNodeIdentifierIdentifier.Label = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("UserName");
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _txtUserNameLabelTxtUserName = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserManagement.txtUserName") {
                        Id = "UserNameLabel",
                        Controller = this,
                        Text = txtUserNameNodeIdentifierIdentifier.Label
                 };
                this._txtUserName.AssociatedLabel = _txtUserNameLabelTxtUserName;
                // After this line, both the field and ViewData refer to one element. Later changes
                // made through either reference affect what the view renders.
                this.ViewData["txtUserName"] = this._txtUserName;
            }
        }
        /// <summary>
        /// Initialize txtEmail element of the Email property
        /// </summary>
        public virtual void InitializeEmailElement() {

            // Check if an orphan element was formed earlier (Orphan element check)
            if (this._txtEmail == null) {

                // The Email initializer follows the same sequence. The element's Id, Name,
                // ViewData key and node identifier Name are all "txtEmail".
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper txtEmailToolTipValue = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox txtEmail = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Users.UserManagementBulkAction.txtEmail");
                txtEmail.Controller = this;
                txtEmail.Id = "txtEmail";
                txtEmail.Name = "txtEmail";
                txtEmail.ValueNode = () => {
                    return this.Model.SearchCriteria.Value.Email;
                };
                txtEmail.HelpText = txtEmailToolTipValue;
                txtEmail.Title = txtEmailToolTipValue;
                txtEmail.Value = this.Model.SearchCriteria.Value.Email;
                // The cap of 100 applies here as for the name fields. No other format setting is
                // applied to this box in this method.
                txtEmail.MaxLength = 100;
                this._txtEmail = txtEmail;
                global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier txtEmailNodeIdentifierIdentifier = null;
                txtEmailNodeIdentifierIdentifier = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Email);
                txtEmailNodeIdentifierIdentifier.Name = "txtEmail";
                this.Model.SearchCriteria.Value.Email.NodeId = txtEmailNodeIdentifierIdentifier;
                txtEmailNodeIdentifierIdentifier.Label = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Email");
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _txtEmailLabelTxtEmail = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserManagement.txtEmail") {
                        Id = "EmailLabel",
                        Controller = this,
                        Text = txtEmailNodeIdentifierIdentifier.Label
                 };
                this._txtEmail.AssociatedLabel = _txtEmailLabelTxtEmail;
                // Like every initializer here, this runs only when _txtEmail was null on entry.
                this.ViewData["txtEmail"] = this._txtEmail;
            }
        }
        /// <summary>
        /// Initialize dtmbCreateDateFrom element of the CreateDateFrom property
        /// </summary>
        public virtual void InitializeCreateDateFromElement() {

            // Check if an orphan element was formed earlier (Orphan element check)
            if (this._dtmbCreateDateFrom == null) {

                // Unlike the text boxes, the date boxes give the tooltip the same text as the
                // label. It is still a separate wrapper instance from the one built for the node
                // identifier below.
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper dtmbCreateDateFromToolTipValue = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Registration Date From");
                // This element is a date-time box rather than a text box, and it is the only kind
                // here that gets the working-hours flag.
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox dtmbCreateDateFrom = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Users.UserManagementBulkAction.dtmbCreateDateFrom");
                dtmbCreateDateFrom.Controller = this;
                dtmbCreateDateFrom.Id = "dtmbCreateDateFrom";
                dtmbCreateDateFrom.Name = "dtmbCreateDateFrom";
                dtmbCreateDateFrom.ValueNode = () => {
                    return this.Model.SearchCriteria.Value.CreateDateFrom;
                };
                dtmbCreateDateFrom.HelpText = dtmbCreateDateFromToolTipValue;
                dtmbCreateDateFrom.Title = dtmbCreateDateFromToolTipValue;
                dtmbCreateDateFrom.Value = this.Model.SearchCriteria.Value.CreateDateFrom;
                // The field must be assigned before the next line, because ValidateWorkingHours
                // receives the element through _dtmbCreateDateFrom. If this assignment were moved
                // after that call, the call would get null.
                this._dtmbCreateDateFrom = dtmbCreateDateFrom;
                // ValidateWorkingHours is called once, at initialization, and its result is passed
                // to a BooleanValueWrapper, so this method does not re-run it later. The string
                // argument spells the model path Model.SearchCriteria.CreateDateFrom with
                // underscores in place of dots, leaving out the Value step.
                _dtmbCreateDateFrom.ValidateWorkingHours = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(_dtmbCreateDateFrom, "Model_SearchCriteria_CreateDateFrom"));
                global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier dtmbCreateDateFromNodeIdentifierIdentifier = null;
                dtmbCreateDateFromNodeIdentifierIdentifier = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.CreateDateFrom);
                dtmbCreateDateFromNodeIdentifierIdentifier.Name = "dtmbCreateDateFrom";
                this.Model.SearchCriteria.Value.CreateDateFrom.NodeId = dtmbCreateDateFromNodeIdentifierIdentifier;
                // The label text and the tooltip text match, so changing one without the other
                // makes them differ.
                dtmbCreateDateFromNodeIdentifierIdentifier.Label = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Registration Date From");
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _dtmbCreateDateFromLabelDtmbCreateDateFrom = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserManagement.dtmbCreateDateFrom") {
                        Id = "CreateDateFromLabel",
                        Controller = this,
                        Text = dtmbCreateDateFromNodeIdentifierIdentifier.Label
                 };
                this._dtmbCreateDateFrom.AssociatedLabel = _dtmbCreateDateFromLabelDtmbCreateDateFrom;
                // As with the text boxes, the element is published under its Id.
                this.ViewData["dtmbCreateDateFrom"] = this._dtmbCreateDateFrom;
            }
        }
        /// <summary>
        /// Initialize dtmbCreateDateTo element of the CreateDateTo property
        /// </summary>
        public virtual void InitializeCreateDateToElement() {

            // Check if an orphan element was formed earlier (Orphan element check)
            if (this._dtmbCreateDateTo == null) {

                // This mirrors the CreateDateFrom initializer for the other end of the
                // registration date range. The two are initialized independently, and neither
                // method reads the other's value.
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper dtmbCreateDateToToolTipValue = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Registration Date To");
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox dtmbCreateDateTo = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Users.UserManagementBulkAction.dtmbCreateDateTo");
                dtmbCreateDateTo.Controller = this;
                dtmbCreateDateTo.Id = "dtmbCreateDateTo";
                dtmbCreateDateTo.Name = "dtmbCreateDateTo";
                dtmbCreateDateTo.ValueNode = () => {
                    return this.Model.SearchCriteria.Value.CreateDateTo;
                };
                dtmbCreateDateTo.HelpText = dtmbCreateDateToToolTipValue;
                dtmbCreateDateTo.Title = dtmbCreateDateToToolTipValue;
                dtmbCreateDateTo.Value = this.Model.SearchCriteria.Value.CreateDateTo;
                // The assignment again precedes the ValidateWorkingHours call, for the same reason
                // as in the CreateDateFrom initializer.
                this._dtmbCreateDateTo = dtmbCreateDateTo;
                // This passes the freshly set field together with its own model path string, so
                // each date box is evaluated under its own key.
                _dtmbCreateDateTo.ValidateWorkingHours = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(_dtmbCreateDateTo, "Model_SearchCriteria_CreateDateTo"));
                global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier dtmbCreateDateToNodeIdentifierIdentifier = null;
                dtmbCreateDateToNodeIdentifierIdentifier = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.CreateDateTo);
                dtmbCreateDateToNodeIdentifierIdentifier.Name = "dtmbCreateDateTo";
                // Each date property gets its own identifier, so CreateDateFrom and CreateDateTo
                // have distinct NodeId objects.
                this.Model.SearchCriteria.Value.CreateDateTo.NodeId = dtmbCreateDateToNodeIdentifierIdentifier;
                dtmbCreateDateToNodeIdentifierIdentifier.Label = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Registration Date To");
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _dtmbCreateDateToLabelDtmbCreateDateTo = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserManagement.dtmbCreateDateTo") {
                        Id = "CreateDateToLabel",
                        Controller = this,
                        Text = dtmbCreateDateToNodeIdentifierIdentifier.Label
                 };
                this._dtmbCreateDateTo.AssociatedLabel = _dtmbCreateDateToLabelDtmbCreateDateTo;
                // After all six initializers have run, ViewData holds six entries, one per
                // element, each keyed by that element's Id.
                this.ViewData["dtmbCreateDateTo"] = this._dtmbCreateDateTo;
            }
        }
        #endregion
    }
}
