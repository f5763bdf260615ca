/*
 * Defines the concrete user edit model and its node wrappers. The model marks which user, access
 * and password fields are required through delegate wrappers that are read later. It builds the
 * country list from the location cache on request and rebuilds the educational level choices from
 * the enum on every read. The value node and collection classes only forward construction to their
 * generated bases.
 */
namespace AlneDex.Mvc.Community.Users.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.ReferenceData.Mvc.Core.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions.Operators;
    using System.Linq.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Commands;
    using AlneDex.Services.Community.Contracts.Users;
    using AlneDex.ReferenceData.Mvc.Client.Helpers;

    /// <summary>
    /// UserEditModel
    /// </summary>
    [Serializable]
    public class UserEditModel : Generated.UserEditModelGenerated
    {

        /// <summary>
        /// Passes the optional initial action and perspective straight to the generated base; this
        /// class keeps no state of its own.
        /// </summary>
        public UserEditModel(UserEditInitActionEnum? initAction, UserEditPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }

        // Fill required model attributes
        public override void FillRequiredModelAttributes()
        {
            // The base runs first, so any required settings it makes on these same fields are
            // overwritten by the assignments below. Every nested Value reached here (CurrentUser,
            // IDCard, Contact, Disabilities, CurrentUserAccess) must already be set, or the member
            // access throws.
            base.FillRequiredModelAttributes();

            // The delegate is evaluated each time the field's required state is checked, not once
            // here. So these fields become required as soon as the user stops using company
            // defaults. An unset flag leaves them optional, as the validator does.
            DelegateValueWrapper<Boolean> dependencyIsCompanyDefaultSettings = new DelegateValueWrapper<Boolean>
            ( () =>
                !CurrentUser.Value.isCompanyDefaultSettings.Value.GetValueOrDefault(true)
            );

            // This lambda returns a constant true, so every field given this wrapper is required
            // in every case.
            DelegateValueWrapper<Boolean> dependencyMustUpdatePassword = new DelegateValueWrapper<Boolean>
            (()=>
                true
            );


            // One wrapper instance is shared by all three fields, so their required state always
            // changes together.
            CurrentUser.Value.TimeZoneRefDataCode.IsRequiredAttribute = dependencyIsCompanyDefaultSettings;
            CurrentUser.Value.LanguageCode.IsRequiredAttribute = dependencyIsCompanyDefaultSettings;
            CurrentUser.Value.CultureCode.IsRequiredAttribute = dependencyIsCompanyDefaultSettings;
            // From here on, every field gets the always-true wrapper, including the password pair
            // and the disability flags.
            CurrentUser.Value.DefaultMarketplaceConfiguration.IsRequiredAttribute = dependencyMustUpdatePassword;
            CurrentUser.Value.EducationalLevel.IsRequiredAttribute = dependencyMustUpdatePassword;
            CurrentUser.Value.BirthDate.IsRequiredAttribute = dependencyMustUpdatePassword;
            CurrentUser.Value.IDCard.Value.TypeOfDocumentId.IsRequiredAttribute = dependencyMustUpdatePassword;
            CurrentUser.Value.IDCard.Value.Number.IsRequiredAttribute = dependencyMustUpdatePassword;
            CurrentUserAccess.Value.UserName.IsRequiredAttribute = dependencyMustUpdatePassword;
            Password.IsRequiredAttribute = dependencyMustUpdatePassword;
            PasswordConfirmation.IsRequiredAttribute = dependencyMustUpdatePassword;
            CurrentUser.Value.DisplayName.IsRequiredAttribute = dependencyMustUpdatePassword;
            CurrentUser.Value.Surname.IsRequiredAttribute = dependencyMustUpdatePassword;
            CurrentUser.Value.CompleteName.IsRequiredAttribute = dependencyMustUpdatePassword;
            CurrentUser.Value.Gender.IsRequiredAttribute = dependencyMustUpdatePassword;
            CurrentUser.Value.Contact.Value.SecuritySMSNumber.IsRequiredAttribute = dependencyMustUpdatePassword;
            CurrentUser.Value.Contact.Value.State.IsRequiredAttribute = dependencyMustUpdatePassword;
            CurrentUser.Value.Contact.Value.Province.IsRequiredAttribute = dependencyMustUpdatePassword;
            CurrentUser.Value.Contact.Value.MobilePhone.IsRequiredAttribute = dependencyMustUpdatePassword;
            CurrentUser.Value.HasDisabilities.IsRequiredAttribute = dependencyMustUpdatePassword;
            CurrentUser.Value.Disabilities.Value.Auditory.IsRequiredAttribute = dependencyMustUpdatePassword;
            CurrentUser.Value.Disabilities.Value.Physical.IsRequiredAttribute = dependencyMustUpdatePassword;
            CurrentUser.Value.Disabilities.Value.Intellectual.IsRequiredAttribute = dependencyMustUpdatePassword;
            CurrentUser.Value.Disabilities.Value.Multiple.IsRequiredAttribute = dependencyMustUpdatePassword;
            CurrentUser.Value.Disabilities.Value.Psychosocial.IsRequiredAttribute = dependencyMustUpdatePassword;
            CurrentUser.Value.Disabilities.Value.Deafblindness.IsRequiredAttribute = dependencyMustUpdatePassword;
            CurrentUser.Value.Disabilities.Value.Visual.IsRequiredAttribute = dependencyMustUpdatePassword;

        }
        /// <summary>
        /// Each call builds a new list node and fills it with all countries from the shared
        /// location cache. Nothing is stored on the model, so repeated calls return separate
        /// instances.
        /// </summary>
        public override LocationRefDataModelValueNodeCollectionValueNode GetLocationRefDataList()
        {
            LocationRefDataModelValueNodeCollectionValueNode result = new LocationRefDataModelValueNodeCollectionValueNode();

            result.Value = LocationRefDataCache.Instance.GetAllCountries();
            
            return result;
        }

        /// <summary>
        /// XmlIgnore keeps the list out of XML serialization. Only the setter is overridden, and it
        /// forwards to the base, so the base getter still applies.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public override LocationRefDataModelValueNodeCollectionValueNode LocationsList { protected set => base.LocationsList = value; }
        [System.Xml.Serialization.XmlIgnore]
        public override EducationalLevelTypeValueNodeCollection EducationalLevelList 
        { 
            // The getter rebuilds the list on every read instead of returning stored state. Two
            // reads therefore return different objects with the same contents.
            get
            {
                EducationalLevelTypeValueNodeCollection result;

                result = new EducationalLevelTypeValueNodeCollection();
                // The inner node must exist before children can be added to it.
                result.Value = new NodeBase<EducationalLevelTypeValueNode>();

                // Enum.GetValues yields each defined value once, ordered by underlying value. An
                // enum with five members produces five child nodes in that order.
                foreach (EducationalLevelTypeDataContract item in Enum.GetValues(typeof(EducationalLevelTypeDataContract)))
                {
                    result.Value.AddChildNode(new EducationalLevelTypeValueNode(item));
                }

              return result; 
            }
            // The setter discards any assigned value, because the getter never reads stored state.
            protected set { }
        }
    }

    /// <summary>
    /// UserEditModelValueNode
    /// </summary>
    [Serializable]
    public class UserEditModelValueNode : Generated.UserEditModelValueNodeGenerated
    {

        /// <summary>
        /// Creates a node with no model; the overload below wraps an existing one.
        /// </summary>
        public UserEditModelValueNode()
            : base()
        {
        }

        // Construct node with already created value      
        public UserEditModelValueNode(UserEditModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// UserEditModelCollection
    /// </summary>
    [Serializable]
    public class UserEditModelCollection : Generated.UserEditModelCollectionGenerated
    {

        /// <summary>
        /// Creates an empty collection through the generated base.
        /// </summary>
        public UserEditModelCollection() : base() { }
    }

    /// <summary>
    /// UserEditModelValueNodesCollection
    /// </summary>
    [Serializable]
    public class UserEditModelValueNodeCollectionValueNode : Generated.UserEditModelValueNodeCollectionValueNodeGenerated
    {

        /// <summary>
        /// Public constructor that exposes the protected generated one, so the collection can be
        /// created outside the hierarchy.
        /// </summary>
        public UserEditModelValueNodeCollectionValueNode():base(){}
    }
}
