/*
 * Models a user record as a tree of typed value nodes, with one child node for each user
 * attribute, built on the shared entity model base. The constructor creates every node, stores it
 * through its protected property setter and then adds it as a child of this entity. The contact,
 * ID card, disabilities and access-list setters also hook events on their nodes, so each dependent
 * model carries this user's Id in its own back-link field. IsDirty combines the base flag with the
 * dirty flag of every node declared here. Clone copies each node's value into a new UserModel and
 * clones the dependent models. It can give the copy a fresh Id, and it always ends by rewriting
 * every back-link from the copy's final Id.
 */
namespace AlneDex.Mvc.Community.Users.Models.Generated {
    
    
    /// <summary>
    /// The class is abstract, so only subclasses are ever created, and each of them runs the
    /// constructor below, which fills every node field. The Serializable attribute marks the type
    /// for runtime serialization of its instance fields.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class UserModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase {
        
        /// <summary>
        /// Each field below holds one attribute node. The constructor creates all of them once, and
        /// they stay set unless a subclass replaces one through its protected setter. IsDirty and
        /// Clone read every field directly.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _cAT;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _completeName;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _displayName;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _employeeNumber;
        
        /// <summary>
        /// Like the other non-string attribute nodes here, this one is a typed node that Clone
        /// copies by plain value assignment, the same way as the string and boolean nodes.
        /// </summary>
        private TitlesValueNode _title;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _jobTitle;
        
        private UserTypeValueNode _type;
        
        private GendersValueNode _gender;
        
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.UserRegisterSecurityQuestionValueNode _selectedSecurityQuestion;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _securityQuestion;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _securityAnswer;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _languageCode;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _cultureCode;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _defaultApplicationUserProfileName;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _independentWork;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _inHighContrastMode;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _oldId;
        
        /// <summary>
        /// Node holding at most one contact model. Its setter hooks a value-change handler, so a
        /// contact placed in the node gets this user's Id in UserContactId and a contact taken out
        /// gets it cleared.
        /// </summary>
        private AlneDex.Mvc.Community.Common.Models.ContactModelValueNode _contact;
        
        /// <summary>
        /// Node holding at most one ID card model, linked back to the user through UserIDCardId by
        /// the same handler scheme as the contact node.
        /// </summary>
        private IDCardModelValueNode _iDCard;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isFirstLogin;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _wasCreatedByOthers;
        
        /// <summary>
        /// Collection node of access entries. Its setter subscribes to item added and item removed
        /// events, which keep each entry's UserId pointing at this user while the entry is in the
        /// list.
        /// </summary>
        private UserAccessModelValueNodeCollectionValueNode _usersAccess;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _userPhotoFileId;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _userImage;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _userImageDataCrop;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _userCulture;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isCompanyDefaultSettings;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _defaultMarketplaceConfiguration;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isDraft;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isDeleted;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _registrationDate;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _surname;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isBlocked;
        
        private UserBlockReasonValueNode _blockingReason;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _accessUnlockDate;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _hasAccessToAllProcedures;
        
        private EducationalLevelTypeValueNode _educationalLevel;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _birthDate;
        
        private SocialStratumTypeValueNode _socialStratum;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _hasDisabilities;
        
        /// <summary>
        /// Node holding at most one disabilities model, linked back to the user through
        /// UserDisabilitiesId by the same handler scheme as the contact node.
        /// </summary>
        private AlneDex.Mvc.Community.Common.Models.DisabilitiesModelValueNode _disabilities;
        
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode _activationState;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _countryCode;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _countryVersion;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _countryNorm;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _timeZoneRefDataCode;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _code;
        
        /// <summary>
        /// Like every plain attribute here, the getter returns the stored node, and the protected
        /// setter swaps it with no event wiring. Outside code changes data through the node's
        /// Value, because it cannot replace the node itself.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CAT {
            get {
                return this._cAT;
            }
            protected set {
                this._cAT = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CompleteName {
            get {
                return this._completeName;
            }
            protected set {
                this._completeName = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DisplayName {
            get {
                return this._displayName;
            }
            protected set {
                this._displayName = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode EmployeeNumber {
            get {
                return this._employeeNumber;
            }
            protected set {
                this._employeeNumber = value;
            }
        }
        
        public virtual TitlesValueNode Title {
            get {
                return this._title;
            }
            protected set {
                this._title = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode JobTitle {
            get {
                return this._jobTitle;
            }
            protected set {
                this._jobTitle = value;
            }
        }
        
        public virtual UserTypeValueNode Type {
            get {
                return this._type;
            }
            protected set {
                this._type = value;
            }
        }
        
        public virtual GendersValueNode Gender {
            get {
                return this._gender;
            }
            protected set {
                this._gender = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.UserRegisterSecurityQuestionValueNode SelectedSecurityQuestion {
            get {
                return this._selectedSecurityQuestion;
            }
            protected set {
                this._selectedSecurityQuestion = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SecurityQuestion {
            get {
                return this._securityQuestion;
            }
            protected set {
                this._securityQuestion = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SecurityAnswer {
            get {
                return this._securityAnswer;
            }
            protected set {
                this._securityAnswer = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode LanguageCode {
            get {
                return this._languageCode;
            }
            protected set {
                this._languageCode = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CultureCode {
            get {
                return this._cultureCode;
            }
            protected set {
                this._cultureCode = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DefaultApplicationUserProfileName {
            get {
                return this._defaultApplicationUserProfileName;
            }
            protected set {
                this._defaultApplicationUserProfileName = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IndependentWork {
            get {
                return this._independentWork;
            }
            protected set {
                this._independentWork = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode InHighContrastMode {
            get {
                return this._inHighContrastMode;
            }
            protected set {
                this._inHighContrastMode = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OldId {
            get {
                return this._oldId;
            }
            protected set {
                this._oldId = value;
            }
        }
        
        /// <summary>
        /// The setter moves the value-change handler from the old node to the new one. Each move
        /// happens only when that node's Value is null at that moment, so a node that already holds
        /// a contact is stored without the handler. The ReferenceEquals check skips assigning the
        /// same instance again, so the handler is not subscribed twice to one node.
        /// </summary>
        public virtual AlneDex.Mvc.Community.Common.Models.ContactModelValueNode Contact {
            get {
                return this._contact;
            }
            protected set {
                if ((object.ReferenceEquals(this._contact, value) != true)) {
                    if (((this._contact != null) 
                                && (this._contact.Value == null))) {
                        // Detaching from the outgoing node before the field changes means later
                        // contact changes on that node no longer touch this user's links.
                        this._contact.TypedValueChanged -= this._contact_TypedValueChanged;
                    }
                    this._contact = value;
                    if (((this._contact != null) 
                                && (this._contact.Value == null))) {
                        this._contact.TypedValueChanged += this._contact_TypedValueChanged;
                    }
                }
            }
        }
        
        /// <summary>
        /// Keeps the contact's back-link in step with the node's value. A contact leaving the node
        /// gets UserContactId cleared, and one entering gets this user's current Id. The Id is read
        /// when the event fires, so a later change to this.Id does not reach the child, which is
        /// why Clone sets the link again at its end. Example: replacing contact X with contact Y
        /// while Id holds "U1" sets X.UserContactId to null and Y.UserContactId to "U1".
        /// </summary>
        private void _contact_TypedValueChanged(Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeValueChangedEventArguments<AlneDex.Mvc.Community.Common.Models.ContactModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode> args) {
            // A null old value means the node was empty before the change, so there is no earlier
            // contact to unlink.
            if ((args.OldValue != null)) {
                args.OldValue.UserContactId.Value = null;
            }
            // A null new value means the node was cleared, so only the unlink above takes effect.
            if ((args.NewValue != null)) {
                args.NewValue.UserContactId.Value = this.Id.Value;
            }
        }
        
        /// <summary>
        /// Same wiring rule as Contact: the handler moves between nodes only when the node involved
        /// has a null Value at assignment time. A repeat assignment of the same node is ignored.
        /// </summary>
        public virtual IDCardModelValueNode IDCard {
            get {
                return this._iDCard;
            }
            protected set {
                if ((object.ReferenceEquals(this._iDCard, value) != true)) {
                    if (((this._iDCard != null) 
                                && (this._iDCard.Value == null))) {
                        this._iDCard.TypedValueChanged -= this._iDCard_TypedValueChanged;
                    }
                    this._iDCard = value;
                    if (((this._iDCard != null) 
                                && (this._iDCard.Value == null))) {
                        this._iDCard.TypedValueChanged += this._iDCard_TypedValueChanged;
                    }
                }
            }
        }
        
        /// <summary>
        /// Mirrors the contact handler for ID cards. The outgoing card's UserIDCardId becomes null,
        /// and the incoming card receives this.Id.Value as it stands when the event fires. Example:
        /// setting a card while Id holds "U1" stamps the card with "U1". Clearing it afterwards
        /// sets that card's link back to null.
        /// </summary>
        private void _iDCard_TypedValueChanged(Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeValueChangedEventArguments<IDCardModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode> args) {
            if ((args.OldValue != null)) {
                args.OldValue.UserIDCardId.Value = null;
            }
            if ((args.NewValue != null)) {
                args.NewValue.UserIDCardId.Value = this.Id.Value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsFirstLogin {
            get {
                return this._isFirstLogin;
            }
            protected set {
                this._isFirstLogin = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode WasCreatedByOthers {
            get {
                return this._wasCreatedByOthers;
            }
            protected set {
                this._wasCreatedByOthers = value;
            }
        }
        
        /// <summary>
        /// Unlike the single-model setters, this one moves both handlers no matter what the
        /// collection holds. The added and removed handlers are detached from the outgoing
        /// collection and attached to the incoming one. Replacing the collection therefore stops
        /// the old list from stamping this user. Assigning the same instance again is skipped by
        /// the ReferenceEquals check.
        /// </summary>
        public virtual UserAccessModelValueNodeCollectionValueNode UsersAccess {
            get {
                return this._usersAccess;
            }
            protected set {
                if ((object.ReferenceEquals(this._usersAccess, value) != true)) {
                    if ((this._usersAccess != null)) {
                        this._usersAccess.AddedValueItem -= this.UsersAccessOnAddedValueItem;
                        this._usersAccess.RemovedValueItem -= this.UsersAccessOnRemovedValueItem;
                    }
                    this._usersAccess = value;
                    if ((this._usersAccess != null)) {
                        this._usersAccess.AddedValueItem += this.UsersAccessOnAddedValueItem;
                        this._usersAccess.RemovedValueItem += this.UsersAccessOnRemovedValueItem;
                    }
                }
            }
        }
        
        /// <summary>
        /// Runs when an entry leaves the access list and clears the entry model's UserId, so a
        /// removed entry no longer refers to this user.
        /// </summary>
        private void UsersAccessOnRemovedValueItem(UserAccessModelValueNode childNode) {
            childNode.Value.UserId.Value = null;
        }
        
        /// <summary>
        /// Runs when an entry joins the access list and stamps it with this user's Id as read at
        /// that moment. Example: adding an entry while Id holds "U1" sets its UserId to "U1". A
        /// later change of Id is not pushed to entries already in the list.
        /// </summary>
        private void UsersAccessOnAddedValueItem(UserAccessModelValueNode childNode) {
            childNode.Value.UserId.Value = this.Id.Value;
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UserPhotoFileId {
            get {
                return this._userPhotoFileId;
            }
            protected set {
                this._userPhotoFileId = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UserImage {
            get {
                return this._userImage;
            }
            protected set {
                this._userImage = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UserImageDataCrop {
            get {
                return this._userImageDataCrop;
            }
            protected set {
                this._userImageDataCrop = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UserCulture {
            get {
                return this._userCulture;
            }
            protected set {
                this._userCulture = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode isCompanyDefaultSettings {
            get {
                return this._isCompanyDefaultSettings;
            }
            protected set {
                this._isCompanyDefaultSettings = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DefaultMarketplaceConfiguration {
            get {
                return this._defaultMarketplaceConfiguration;
            }
            protected set {
                this._defaultMarketplaceConfiguration = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsDraft {
            get {
                return this._isDraft;
            }
            protected set {
                this._isDraft = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsDeleted {
            get {
                return this._isDeleted;
            }
            protected set {
                this._isDeleted = value;
            }
        }
        
        /// <summary>
        /// Date attributes use DateTimeValueNode, and Clone copies their Value straight across like
        /// the other simple nodes.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode RegistrationDate {
            get {
                return this._registrationDate;
            }
            protected set {
                this._registrationDate = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Surname {
            get {
                return this._surname;
            }
            protected set {
                this._surname = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsBlocked {
            get {
                return this._isBlocked;
            }
            protected set {
                this._isBlocked = value;
            }
        }
        
        public virtual UserBlockReasonValueNode BlockingReason {
            get {
                return this._blockingReason;
            }
            protected set {
                this._blockingReason = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode AccessUnlockDate {
            get {
                return this._accessUnlockDate;
            }
            protected set {
                this._accessUnlockDate = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode HasAccessToAllProcedures {
            get {
                return this._hasAccessToAllProcedures;
            }
            protected set {
                this._hasAccessToAllProcedures = value;
            }
        }
        
        public virtual EducationalLevelTypeValueNode EducationalLevel {
            get {
                return this._educationalLevel;
            }
            protected set {
                this._educationalLevel = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode BirthDate {
            get {
                return this._birthDate;
            }
            protected set {
                this._birthDate = value;
            }
        }
        
        public virtual SocialStratumTypeValueNode SocialStratum {
            get {
                return this._socialStratum;
            }
            protected set {
                this._socialStratum = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode HasDisabilities {
            get {
                return this._hasDisabilities;
            }
            protected set {
                this._hasDisabilities = value;
            }
        }
        
        /// <summary>
        /// Same wiring rule as Contact and IDCard: the value-change handler is attached only to a
        /// node whose Value is null when it is assigned. The same instance assigned twice is
        /// ignored.
        /// </summary>
        public virtual AlneDex.Mvc.Community.Common.Models.DisabilitiesModelValueNode Disabilities {
            get {
                return this._disabilities;
            }
            protected set {
                if ((object.ReferenceEquals(this._disabilities, value) != true)) {
                    if (((this._disabilities != null) 
                                && (this._disabilities.Value == null))) {
                        this._disabilities.TypedValueChanged -= this._disabilities_TypedValueChanged;
                    }
                    this._disabilities = value;
                    if (((this._disabilities != null) 
                                && (this._disabilities.Value == null))) {
                        this._disabilities.TypedValueChanged += this._disabilities_TypedValueChanged;
                    }
                }
            }
        }
        
        /// <summary>
        /// Mirrors the contact handler for disabilities. The outgoing model's UserDisabilitiesId is
        /// set to null, and the incoming one gets this.Id.Value at the time of the change. Example:
        /// with Id "U1", replacing model A by model B leaves A unlinked and B pointing at "U1".
        /// </summary>
        private void _disabilities_TypedValueChanged(Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeValueChangedEventArguments<AlneDex.Mvc.Community.Common.Models.DisabilitiesModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode> args) {
            if ((args.OldValue != null)) {
                args.OldValue.UserDisabilitiesId.Value = null;
            }
            if ((args.NewValue != null)) {
                args.NewValue.UserDisabilitiesId.Value = this.Id.Value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode ActivationState {
            get {
                return this._activationState;
            }
            protected set {
                this._activationState = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CountryCode {
            get {
                return this._countryCode;
            }
            protected set {
                this._countryCode = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CountryVersion {
            get {
                return this._countryVersion;
            }
            protected set {
                this._countryVersion = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CountryNorm {
            get {
                return this._countryNorm;
            }
            protected set {
                this._countryNorm = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TimeZoneRefDataCode {
            get {
                return this._timeZoneRefDataCode;
            }
            protected set {
                this._timeZoneRefDataCode = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Code {
            get {
                return this._code;
            }
            protected set {
                this._code = value;
            }
        }
        
        /// <summary>
        /// True when the base entity or any node declared here reports a change. The || chain stops
        /// at the first true operand. Example: if only Surname changed, the base flag and every
        /// node from CAT up to Surname are read, and the remaining nodes are never touched. Every
        /// field must hold a node, which the constructor guarantees for all of them.
        /// </summary>
        public override bool IsDirty {
            get {
                return (base.IsDirty || (this._cAT.IsDirty || (this._completeName.IsDirty || (this._displayName.IsDirty || (this._employeeNumber.IsDirty || (this._title.IsDirty || (this._jobTitle.IsDirty || (this._type.IsDirty || (this._gender.IsDirty || (this._selectedSecurityQuestion.IsDirty || (this._securityQuestion.IsDirty || (this._securityAnswer.IsDirty || (this._languageCode.IsDirty || (this._cultureCode.IsDirty || (this._defaultApplicationUserProfileName.IsDirty || (this._independentWork.IsDirty || (this._inHighContrastMode.IsDirty || (this._oldId.IsDirty || (this._contact.IsDirty || (this._iDCard.IsDirty || (this._isFirstLogin.IsDirty || (this._wasCreatedByOthers.IsDirty || (this._usersAccess.IsDirty || (this._userPhotoFileId.IsDirty || (this._userImage.IsDirty || (this._userImageDataCrop.IsDirty || (this._userCulture.IsDirty || (this._isCompanyDefaultSettings.IsDirty || (this._defaultMarketplaceConfiguration.IsDirty || (this._isDraft.IsDirty || (this._isDeleted.IsDirty || (this._registrationDate.IsDirty || (this._surname.IsDirty || (this._isBlocked.IsDirty || (this._blockingReason.IsDirty || (this._accessUnlockDate.IsDirty || (this._hasAccessToAllProcedures.IsDirty || (this._educationalLevel.IsDirty || (this._birthDate.IsDirty || (this._socialStratum.IsDirty || (this._hasDisabilities.IsDirty || (this._disabilities.IsDirty || (this._activationState.IsDirty || (this._countryCode.IsDirty || (this._countryVersion.IsDirty || (this._countryNorm.IsDirty || (this._timeZoneRefDataCode.IsDirty || this._code.IsDirty)))))))))))))))))))))))))))))))))))))))))))))));
            }
        }
        
        /// <summary>
        /// Builds every attribute node in a fixed pattern. Each node is first stored through its
        /// property, so the linked setters can hook their handlers, and then added as a child of
        /// this entity. Because the setters see a freshly created node, the contact, ID card and
        /// disabilities handlers are attached only if such a node starts with a null Value.
        /// </summary>
        public UserModelGenerated() : 
                base() {
            // The node is stored through the property before AddChildNode, so the child added is
            // the same instance that the field and IsDirty use.
            this.CAT = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.CAT);
            this.CompleteName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.CompleteName);
            this.DisplayName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.DisplayName);
            this.EmployeeNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.EmployeeNumber);
            this.Title = new TitlesValueNode();
            this.AddChildNode(this.Title);
            this.JobTitle = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.JobTitle);
            this.Type = new UserTypeValueNode();
            this.AddChildNode(this.Type);
            this.Gender = new GendersValueNode();
            this.AddChildNode(this.Gender);
            this.SelectedSecurityQuestion = new Fenlalio.CommonLibrary.MvcBase.Common.Models.UserRegisterSecurityQuestionValueNode();
            this.AddChildNode(this.SelectedSecurityQuestion);
            this.SecurityQuestion = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.SecurityQuestion);
            this.SecurityAnswer = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.SecurityAnswer);
            this.LanguageCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.LanguageCode);
            this.CultureCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.CultureCode);
            this.DefaultApplicationUserProfileName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.DefaultApplicationUserProfileName);
            this.IndependentWork = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.IndependentWork);
            this.InHighContrastMode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.InHighContrastMode);
            this.OldId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.OldId);
            // Assigned through the Contact property rather than the field, so the setter can
            // subscribe the back-link handler before the node joins the tree.
            this.Contact = new AlneDex.Mvc.Community.Common.Models.ContactModelValueNode();
            this.AddChildNode(this.Contact);
            this.IDCard = new IDCardModelValueNode();
            this.AddChildNode(this.IDCard);
            this.IsFirstLogin = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.IsFirstLogin);
            this.WasCreatedByOthers = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.WasCreatedByOthers);
            // The setter subscribes the add and remove handlers to this new collection node, so
            // entries added later get this user's Id.
            this.UsersAccess = new UserAccessModelValueNodeCollectionValueNode();
            this.AddChildNode(this.UsersAccess);
            this.UserPhotoFileId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.UserPhotoFileId);
            this.UserImage = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.UserImage);
            this.UserImageDataCrop = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.UserImageDataCrop);
            this.UserCulture = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.UserCulture);
            this.isCompanyDefaultSettings = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.isCompanyDefaultSettings);
            this.DefaultMarketplaceConfiguration = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.DefaultMarketplaceConfiguration);
            this.IsDraft = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.IsDraft);
            this.IsDeleted = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.IsDeleted);
            this.RegistrationDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(this.RegistrationDate);
            this.Surname = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Surname);
            this.IsBlocked = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.IsBlocked);
            this.BlockingReason = new UserBlockReasonValueNode();
            this.AddChildNode(this.BlockingReason);
            this.AccessUnlockDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(this.AccessUnlockDate);
            this.HasAccessToAllProcedures = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.HasAccessToAllProcedures);
            this.EducationalLevel = new EducationalLevelTypeValueNode();
            this.AddChildNode(this.EducationalLevel);
            this.BirthDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(this.BirthDate);
            this.SocialStratum = new SocialStratumTypeValueNode();
            this.AddChildNode(this.SocialStratum);
            this.HasDisabilities = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.HasDisabilities);
            this.Disabilities = new AlneDex.Mvc.Community.Common.Models.DisabilitiesModelValueNode();
            this.AddChildNode(this.Disabilities);
            this.ActivationState = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
            this.AddChildNode(this.ActivationState);
            this.CountryCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.CountryCode);
            this.CountryVersion = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.CountryVersion);
            this.CountryNorm = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.CountryNorm);
            this.TimeZoneRefDataCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.TimeZoneRefDataCode);
            this.Code = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Code);
            // The validator is assigned after every node exists, so it is in place only once the
            // full node set has been built.
            this.Validator = new UserModelValidator();
        }
        
        /// <summary>
        /// The object-returning override delegates with markAsNew set to false. The copy therefore
        /// keeps this instance's Id, and its dependent models point at that same Id.
        /// </summary>
        public override object Clone() {
            return this.Clone(false);
        }
        
        /// <summary>
        /// Builds a new UserModel and fills it field by field, copying simple values and cloning
        /// the contact, ID card, disabilities and access entries, with markAsNew passed down to
        /// each. With markAsNew true, the copy is marked new and gets a generated Id, and every
        /// dependent is then relinked to that Id. Example: a source with Id "U1" cloned with false
        /// yields a copy and dependents on "U1". Cloned with true, everything ends on the generated
        /// Id instead.
        /// </summary>
        public virtual UserModel Clone(bool markAsNew) {
            UserModel clonedContainer = new UserModel();
            // Simple attributes are copied by value into the nodes that the new instance's
            // constructor already created, so the copy never shares a node object with the source.
            clonedContainer.CAT.Value = this.CAT.Value;
            clonedContainer.CompleteName.Value = this.CompleteName.Value;
            clonedContainer.DisplayName.Value = this.DisplayName.Value;
            clonedContainer.EmployeeNumber.Value = this.EmployeeNumber.Value;
            clonedContainer.Title.Value = this.Title.Value;
            clonedContainer.JobTitle.Value = this.JobTitle.Value;
            clonedContainer.Type.Value = this.Type.Value;
            clonedContainer.Gender.Value = this.Gender.Value;
            clonedContainer.SelectedSecurityQuestion.Value = this.SelectedSecurityQuestion.Value;
            clonedContainer.SecurityQuestion.Value = this.SecurityQuestion.Value;
            clonedContainer.SecurityAnswer.Value = this.SecurityAnswer.Value;
            clonedContainer.LanguageCode.Value = this.LanguageCode.Value;
            clonedContainer.CultureCode.Value = this.CultureCode.Value;
            clonedContainer.DefaultApplicationUserProfileName.Value = this.DefaultApplicationUserProfileName.Value;
            clonedContainer.IndependentWork.Value = this.IndependentWork.Value;
            clonedContainer.InHighContrastMode.Value = this.InHighContrastMode.Value;
            clonedContainer.OldId.Value = this.OldId.Value;
            // The cloned contact is stamped by the link handler with the clone's Id at this point.
            // The Id is copied only further down, so the handler first gives the child the Id the
            // clone held before that copy. The links are set again from the final Id at the end.
            // If the Id copy is moved above this line, the handlers stamp different values here.
            clonedContainer.Contact.Value = (this.Contact.HasValue ? this.Contact.Value.Clone(markAsNew) : null);
            // The same timing rule applies here as for Contact: UserIDCardId is first taken from
            // the clone's Id as it stands before the Id copy below, then set again at the end.
            clonedContainer.IDCard.Value = (this.IDCard.HasValue ? this.IDCard.Value.Clone(markAsNew) : null);
            // These flags are copied as they are, so a clone made for a new record keeps
            // IsFirstLogin and WasCreatedByOthers from the source.
            clonedContainer.IsFirstLogin.Value = this.IsFirstLogin.Value;
            clonedContainer.WasCreatedByOthers.Value = this.WasCreatedByOthers.Value;
            // The access list is rebuilt only when the source has a collection with at least one
            // entry. Otherwise the clone keeps the empty collection node from its constructor. A
            // fresh NodeBase becomes the clone's list, and each source entry is wrapped in a new
            // UserAccessModelValueNode around its own cloned model.
            if (((this.UsersAccess.HasValue && this.UsersAccess.Value.ChildNodesCount > 0))) {
                clonedContainer.UsersAccess.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Users.Models.UserAccessModelValueNode>();
                foreach (UserAccessModelValueNode itemsToClone in this.UsersAccess.Value) {
                    // Each entry is cloned with the same markAsNew flag, so new-record clones also
                    // get new access entries. Their UserId is overwritten by the final loop below.
                    clonedContainer.UsersAccess.Value.AddChildNode(new UserAccessModelValueNode(itemsToClone.Value.Clone(markAsNew)));
                }
            }
            clonedContainer.UserPhotoFileId.Value = this.UserPhotoFileId.Value;
            clonedContainer.UserImage.Value = this.UserImage.Value;
            clonedContainer.UserImageDataCrop.Value = this.UserImageDataCrop.Value;
            clonedContainer.UserCulture.Value = this.UserCulture.Value;
            clonedContainer.isCompanyDefaultSettings.Value = this.isCompanyDefaultSettings.Value;
            clonedContainer.DefaultMarketplaceConfiguration.Value = this.DefaultMarketplaceConfiguration.Value;
            clonedContainer.IsDraft.Value = this.IsDraft.Value;
            // IsDeleted and IsDraft are copied unchanged, so the clone starts in the same draft
            // and deletion state as the source.
            clonedContainer.IsDeleted.Value = this.IsDeleted.Value;
            clonedContainer.RegistrationDate.Value = this.RegistrationDate.Value;
            clonedContainer.Surname.Value = this.Surname.Value;
            clonedContainer.IsBlocked.Value = this.IsBlocked.Value;
            clonedContainer.BlockingReason.Value = this.BlockingReason.Value;
            clonedContainer.AccessUnlockDate.Value = this.AccessUnlockDate.Value;
            clonedContainer.HasAccessToAllProcedures.Value = this.HasAccessToAllProcedures.Value;
            clonedContainer.EducationalLevel.Value = this.EducationalLevel.Value;
            clonedContainer.BirthDate.Value = this.BirthDate.Value;
            clonedContainer.SocialStratum.Value = this.SocialStratum.Value;
            clonedContainer.HasDisabilities.Value = this.HasDisabilities.Value;
            // The same timing rule as for Contact applies: the disabilities link first takes the
            // clone's Id as it stands before the Id copy on the next line, then is set again at the end.
            clonedContainer.Disabilities.Value = (this.Disabilities.HasValue ? this.Disabilities.Value.Clone(markAsNew) : null);
            // Copies the source Id into the clone's Id node. With markAsNew false this is the Id
            // the clone keeps, and the one the final relinking stamps on every dependent.
            clonedContainer.Id.Value = this.Id.Value;
            // The remaining attributes are copied after the Id, in constructor order. None of them
            // depend on the Id.
            clonedContainer.ActivationState.Value = this.ActivationState.Value;
            clonedContainer.CountryCode.Value = this.CountryCode.Value;
            clonedContainer.CountryVersion.Value = this.CountryVersion.Value;
            clonedContainer.CountryNorm.Value = this.CountryNorm.Value;
            clonedContainer.TimeZoneRefDataCode.Value = this.TimeZoneRefDataCode.Value;
            clonedContainer.Code.Value = this.Code.Value;
            // When marked new, the clone is flagged as a new record and its Id node is replaced
            // with a freshly generated one. This runs after every field copy, so nothing above
            // overwrites the new Id. Children stamped earlier by the link handlers are set again
            // below from the clone's final Id.
            if (markAsNew) {
                // MarkNew runs before the Id replacement, so the clone is flagged as a new record
                // and then receives an Id node distinct from the source's.
                clonedContainer.MarkNew();
                clonedContainer.Id = Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.GenerateRandomId();
            }
            // Final pass: each dependent gets the clone's settled Id, whether that Id came from
            // the source or from GenerateRandomId. Example: a source on "U1" cloned with true and
            // given a new Id "R9" ends with its contact, ID card and disabilities pointing at
            // "R9".
            if (clonedContainer.Contact.HasValue) {
                clonedContainer.Contact.Value.UserContactId.Value = clonedContainer.Id.Value;
            }
            if (clonedContainer.IDCard.HasValue) {
                clonedContainer.IDCard.Value.UserIDCardId.Value = clonedContainer.Id.Value;
            }
            if (clonedContainer.Disabilities.HasValue) {
                clonedContainer.Disabilities.Value.UserDisabilitiesId.Value = clonedContainer.Id.Value;
            }
            // Walks the clone's current collection, whether rebuilt above or left from its
            // constructor, and overwrites every entry's UserId with the final Id. Any value
            // stamped earlier by the add handler is replaced.
            if (clonedContainer.UsersAccess.HasValue) {
                foreach (UserAccessModelValueNode clonedAccess in clonedContainer.UsersAccess.Value) {
                    clonedAccess.Value.UserId.Value = clonedContainer.Id.Value;
                }
            }
            // The returned UserModel holds values and cloned dependents only. The source's event
            // subscriptions stay on the source's own nodes.
            return clonedContainer;
        }
    }
}
