namespace AlneDex.Mvc.Community.Users.Models.Generated {
    
    
    /// <summary>
    /// Represents the Validation Model for the UserDisplay view
    /// </summary>
    public class UserDisplayModelGenerated : CommunityValidationModelBase {
        /// <summary>
        /// Constructs a new UserDisplayModel
        /// </summary>
        public UserDisplayModelGenerated() : 
                base() {
        }
        
        /// <summary>
        /// Gets or sets the UserKey for this instance
        /// </summary>
        public System.Nullable<long> UserKey {
            get {
                // The value is stored under the key "UserKey" in the base class store rather than
                // in a field, so the getter and setter must use the same key string; renaming one
                // without the other silently breaks the round trip.
                return this.GetValue<System.Nullable<long>>("UserKey");
            }
            set {
                this.SetValue("UserKey", value);
            }
        }
        
        /// <summary>
        /// Gets the UserKey property descriptor
        /// </summary>
        public PropertyDescriptor<System.Nullable<long>> GetUserKeyDescriptor() {
            // The rule collection is created empty on every call, so UserKey carries no validation
            // rules and each descriptor is a fresh object rather than a shared one.
            ValidationRuleCollection<System.Nullable<long>> ruleCollection = new ValidationRuleCollection<System.Nullable<long>>();
            return new PropertyDescriptor<System.Nullable<long>>(this, "UserKey", ruleCollection);
        }
        
        /// <summary>
        /// Gets or sets the Accesses for this instance
        /// </summary>
        public GetUserAccessesResultSetModel Accesses {
            get {
                // Accesses is read back by key, so the "Accesses" string here must match the one
                // in the setter and in the descriptor below.
                return this.GetValue<GetUserAccessesResultSetModel>("Accesses");
            }
            set {
                this.SetValue("Accesses", value);
            }
        }
        
        /// <summary>
        /// Gets the Accesses property descriptor
        /// </summary>
        public PropertyDescriptor<GetUserAccessesResultSetModel> GetAccessesDescriptor() {
            ValidationRuleCollection<GetUserAccessesResultSetModel> ruleCollection = new ValidationRuleCollection<GetUserAccessesResultSetModel>();
            // The descriptor names the property by the same key string used for storage; if the
            // key changes, this name must change with it.
            return new PropertyDescriptor<GetUserAccessesResultSetModel>(this, "Accesses", ruleCollection);
        }
        
        /// <summary>
        /// Gets or sets the UserEmailAddress for this instance
        /// </summary>
        public System.String UserEmailAddress {
            get {
                // The email address is held only as a string under its key; this model enforces no
                // format, since its rule collection below is empty.
                return this.GetValue<System.String>("UserEmailAddress");
            }
            set {
                this.SetValue("UserEmailAddress", value);
            }
        }
        
        /// <summary>
        /// Gets the UserEmailAddress property descriptor
        /// </summary>
        public PropertyDescriptor<System.String> GetUserEmailAddressDescriptor() {
            // No rules are added, so any string, including null or empty, passes through this
            // descriptor.
            ValidationRuleCollection<System.String> ruleCollection = new ValidationRuleCollection<System.String>();
            return new PropertyDescriptor<System.String>(this, "UserEmailAddress", ruleCollection);
        }
        
        /// <summary>
        /// Gets or sets the UserFullName for this instance
        /// </summary>
        public System.String UserFullName {
            get {
                return this.GetValue<System.String>("UserFullName");
            }
            set {
                this.SetValue("UserFullName", value);
            }
        }
        
        /// <summary>
        /// Gets the UserFullName property descriptor
        /// </summary>
        public PropertyDescriptor<System.String> GetUserFullNameDescriptor() {
            ValidationRuleCollection<System.String> ruleCollection = new ValidationRuleCollection<System.String>();
            // As with the email address, the full name descriptor starts with no rules, so an
            // empty or null name is accepted here.
            return new PropertyDescriptor<System.String>(this, "UserFullName", ruleCollection);
        }
        
        /// <summary>
        /// Gets or sets the AccessFilter for this instance
        /// </summary>
        public UserAccessGetByUserCodeQueryResultSetModel AccessFilter {
            get {
                // AccessFilter holds a query result set model and is stored by key like the other
                // properties; the getter returns whatever was last set under "AccessFilter".
                return this.GetValue<UserAccessGetByUserCodeQueryResultSetModel>("AccessFilter");
            }
            set {
                this.SetValue("AccessFilter", value);
            }
        }
        
        /// <summary>
        /// Gets the AccessFilter property descriptor
        /// </summary>
        public PropertyDescriptor<UserAccessGetByUserCodeQueryResultSetModel> GetAccessFilterDescriptor() {
            ValidationRuleCollection<UserAccessGetByUserCodeQueryResultSetModel> ruleCollection = new ValidationRuleCollection<UserAccessGetByUserCodeQueryResultSetModel>();
            return new PropertyDescriptor<UserAccessGetByUserCodeQueryResultSetModel>(this, "AccessFilter", ruleCollection);
        }
        
        /// <summary>
        /// Gets or sets the CurrentUserCode for this instance
        /// </summary>
        public System.Nullable<long> CurrentUserCode {
            get {
                // CurrentUserCode is nullable, so callers must allow for the value being absent.
                return this.GetValue<System.Nullable<long>>("CurrentUserCode");
            }
            set {
                this.SetValue("CurrentUserCode", value);
            }
        }
        
        /// <summary>
        /// Gets the CurrentUserCode property descriptor
        /// </summary>
        public PropertyDescriptor<System.Nullable<long>> GetCurrentUserCodeDescriptor() {
            ValidationRuleCollection<System.Nullable<long>> ruleCollection = new ValidationRuleCollection<System.Nullable<long>>();
            return new PropertyDescriptor<System.Nullable<long>>(this, "CurrentUserCode", ruleCollection);
        }
    }
}
