using System;
using System.Web;
using System.Web.Routing;
using System.Web.Security;
using System.Security.Claims;
using System.Security.Principal;
using System.Collections.Generic;
using System.ServiceModel;
using System.Web.Mvc;
using System.Security.Permissions;
using System.Security.Cryptography;
using System.Security.Policy;
using System.Transactions;
using System.ServiceModel.Description;
using System.Linq.Expressions;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.ServiceModel.Security;
using System.Xml.Serialization;
using System.IdentityModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.Contracts;


using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
using Fenlalio.CommonLibrary.Common.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Companies.Models;


namespace AlneDex.Mvc.Community.Users.Models.Generated {
    /// <summary>
    /// This file represents the base class for <see cref="MembershipAdministrativeUserDisplayModel"/>.
    /// <p>
    /// You must not modify the contents of this file.
    /// </p>
    /// </summary>
    [Serializable()]
    public abstract class MembershipAdministrativeUserDisplayModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase {
        
        /// <summary>
        /// Left null unless the constructor is given an action; the InitAction getter fills in
        /// Index the first time it is read while this is still empty.
        /// </summary>
        private Nullable<MembershipAdministrativeUserDisplayInitActionEnum> _initAction;
        
        /// <summary>
        /// Never read or assigned in this class, so it stays null unless something else sets it.
        /// </summary>
        private System.Collections.Generic.List<String> availableScreenCodes;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isAdministrator;
        
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.AdministrativeModesValueNodeCollection _administrativeModes;
        
        private AlneDex.Mvc.Community.Administration.Models.PortalModelValueNodeCollectionValueNode _portals;
        
        private AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModelValueNodeCollectionValueNode _marketplaces;
        
        private MembershipModelValueNode _membership;
        
        private UserModelValueNode _user;
        
        private AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode _company;
        
        private AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNodeCollectionValueNode _membershipCompanies;
        
        /// <summary>
        /// A property of type <see cref="MembershipAdministrativeUserDisplayInitActionEnum">MembershipAdministrativeUserDisplayInitActionEnum</see> that determines
        /// the <see cref="MVCInstanceModelBase.InitAction">initialization action</see> that is used
        /// to create this instance.
        /// </summary>
        /// <value>
        /// Gets or sets a <see cref="MembershipAdministrativeUserDisplayInitActionEnum">MembershipAdministrativeUserDisplayInitActionEnum</see> value that is used when the <see cref="MVCInstanceModelBase.InitAction">initialization action</see>
        /// method is invoked.
        /// </value>
        public MembershipAdministrativeUserDisplayInitActionEnum InitAction {
            get {
                // The getter writes the default back, so after the first read HasValue is true and
                // a later check of this field no longer shows that no action was passed in.
                if ((this._initAction.HasValue == false)) {
                    // Index is the fallback for the display model; the edit model falls back to
                    // Create instead.
                    this._initAction = MembershipAdministrativeUserDisplayInitActionEnum.Index;
                }
                return this._initAction.Value;
            }
            set {
                this._initAction = value;
            }
        }
        
        /// <summary>
        /// Determines the current selected perspective for <see cref="MembershipAdministrativeUserDisplayModel"/>. This property
        /// is used for all <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.INode">tree-nodes</see>
        /// that exist inside this model.
        /// </summary>
        /// <value>
        /// Represents the selected perspective for the current instance.
        /// </value>
        public MembershipAdministrativeUserDisplayPerspectiveEnum CurrentPerspective {
            get {
                // Unlike InitAction, the default perspective is not stored, so this field stays
                // null until a value is set explicitly.
                if ((this._enumCurrentPerspective.HasValue == false)) {
                    return MembershipAdministrativeUserDisplayPerspectiveEnum.Default;
                }
                return this._enumCurrentPerspective.Value;
            }
            set {
                // The setter takes a non-nullable value, so once a perspective is set the field
                // cannot go back to null.
                this._enumCurrentPerspective = value;
            }
        }
        
        /// <summary>
        /// Use this node to get or set the value for IsAdministrator, that are represented by <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode">Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode</see>. 
        /// </summary>
        /// <value>
        /// Represents the <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode">Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode</see> that this model exposes.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsAdministrator {
            get {
                return this._isAdministrator;
            }
            // The setter is protected, so only this class and subclasses can replace the node. A
            // replacement must also be registered with AddChildNode, or the tree will keep the old
            // child.
            protected set {
                this._isAdministrator = value;
            }
        }
        
        /// <summary>
        /// Use this node to get or set the value for AdministrativeModes, that are represented by <see cref="Fenlalio.CommonLibrary.MvcBase.Common.Models.AdministrativeModesValueNodeCollection">Fenlalio.CommonLibrary.MvcBase.Common.Models.AdministrativeModesValueNodeCollection</see>. 
        /// </summary>
        /// <value>
        /// Represents the <see cref="Fenlalio.CommonLibrary.MvcBase.Common.Models.AdministrativeModesValueNodeCollection">Fenlalio.CommonLibrary.MvcBase.Common.Models.AdministrativeModesValueNodeCollection</see> that this model exposes.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.AdministrativeModesValueNodeCollection AdministrativeModes {
            get {
                return this._administrativeModes;
            }
            protected set {
                this._administrativeModes = value;
            }
        }
        
        /// <summary>
        /// Use this node to get or set the value for Portals, that are represented by <see cref="AlneDex.Mvc.Community.Administration.Models.PortalModelValueNodeCollectionValueNode">AlneDex.Mvc.Community.Administration.Models.PortalModelValueNodeCollectionValueNode</see>. 
        /// </summary>
        /// <value>
        /// Represents the <see cref="AlneDex.Mvc.Community.Administration.Models.PortalModelValueNodeCollectionValueNode">AlneDex.Mvc.Community.Administration.Models.PortalModelValueNodeCollectionValueNode</see> that this model exposes.
        /// </value>
        public virtual AlneDex.Mvc.Community.Administration.Models.PortalModelValueNodeCollectionValueNode Portals {
            get {
                return this._portals;
            }
            protected set {
                this._portals = value;
            }
        }
        
        /// <summary>
        /// Use this node to get or set the value for Marketplaces, that are represented by <see cref="AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModelValueNodeCollectionValueNode">AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModelValueNodeCollectionValueNode</see>. 
        /// </summary>
        /// <value>
        /// Represents the <see cref="AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModelValueNodeCollectionValueNode">AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModelValueNodeCollectionValueNode</see> that this model exposes.
        /// </value>
        public virtual AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModelValueNodeCollectionValueNode Marketplaces {
            get {
                return this._marketplaces;
            }
            protected set {
                this._marketplaces = value;
            }
        }
        
        /// <summary>
        /// Use this node to get or set the value for Membership, that are represented by <see cref="MembershipModelValueNode">MembershipModelValueNode</see>. 
        /// </summary>
        /// <value>
        /// Represents the <see cref="MembershipModelValueNode">MembershipModelValueNode</see> that this model exposes.
        /// </value>
        public virtual MembershipModelValueNode Membership {
            get {
                return this._membership;
            }
            protected set {
                this._membership = value;
            }
        }
        
        /// <summary>
        /// Use this node to get or set the value for User, that are represented by <see cref="UserModelValueNode">UserModelValueNode</see>. 
        /// </summary>
        /// <value>
        /// Represents the <see cref="UserModelValueNode">UserModelValueNode</see> that this model exposes.
        /// </value>
        public virtual UserModelValueNode User {
            get {
                return this._user;
            }
            protected set {
                this._user = value;
            }
        }
        
        /// <summary>
        /// Use this node to get or set the value for Company, that are represented by <see cref="AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode">AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode</see>. 
        /// </summary>
        /// <value>
        /// Represents the <see cref="AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode">AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode</see> that this model exposes.
        /// </value>
        public virtual AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode Company {
            get {
                return this._company;
            }
            protected set {
                this._company = value;
            }
        }
        
        /// <summary>
        /// Use this node to get or set the value for MembershipCompanies, that are represented by <see cref="AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNodeCollectionValueNode">AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNodeCollectionValueNode</see>. 
        /// </summary>
        /// <value>
        /// Represents the <see cref="AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNodeCollectionValueNode">AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNodeCollectionValueNode</see> that this model exposes.
        /// </value>
        public virtual AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNodeCollectionValueNode MembershipCompanies {
            get {
                return this._membershipCompanies;
            }
            protected set {
                this._membershipCompanies = value;
            }
        }
        
        /// <summary>
        /// Determines whether this node and all its children are dirty.
        /// </summary>
        /// <value>
        /// True if either this node or one of its children is dirty.
        /// </value>
        public override bool IsDirty {
            get {
                // Every child field is read with no null check, so this throws if a subclass has
                // set any child property to null. The || operators stop at the first dirty node,
                // so later children are not checked.
                return (base.IsDirty 
                            || (this._isAdministrator.IsDirty 
                            || (this._administrativeModes.IsDirty 
                            || (this._portals.IsDirty 
                            || (this._marketplaces.IsDirty 
                            || (this._membership.IsDirty 
                            || (this._user.IsDirty 
                            || (this._company.IsDirty 
                            || this._membershipCompanies.IsDirty))))))));
            }
        }
        
        /// <summary>
        /// Declared after the properties, but field initializers run before the constructor body,
        /// so the constructor's assignment is the value that remains.
        /// </summary>
        private Nullable<MembershipAdministrativeUserDisplayPerspectiveEnum> _enumCurrentPerspective = null;
        
        /// <summary>
        /// Creates a new instance of the <see cref="MembershipAdministrativeUserDisplayModelGenerated">MembershipAdministrativeUserDisplayModelGenerated</see> class.
        /// </summary>
        /// <param name="initAction">
        /// A <see cref="MembershipAdministrativeUserDisplayInitActionEnum">MembershipAdministrativeUserDisplayInitActionEnum</see> value that determines the <see cref="MVCInstanceModelBase.InitAction">initialization action</see>
        /// that is used to create this instance.
        /// </param>
        /// <param name="initPerspective">
        /// A <see cref="MembershipAdministrativeUserDisplayPerspectiveEnum">MembershipAdministrativeUserDisplayPerspectiveEnum</see> value that determines the perspective that
        /// the new instance will use.
        /// </param>
        public MembershipAdministrativeUserDisplayModelGenerated(Nullable<MembershipAdministrativeUserDisplayInitActionEnum> initAction, 
                Nullable<MembershipAdministrativeUserDisplayPerspectiveEnum> initPerspective) {
            // A null initAction is stored as it is; the Index default is applied only later, when
            // the InitAction getter is read.
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier();
            identifier.Name = "MembershipAdministrativeUserDisplayModel";
            identifier.Owner = this;
            // The identifier is set before any child is added, so the node has its name and owner
            // when AddChildNode runs.
            this.NodeId = identifier;
            // -------------------------
            this.IsAdministrator = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            // The properties are virtual and the constructor reads them back. A subclass override
            // of a getter will run here before that subclass's own constructor body has run.
            this.AddChildNode(this.IsAdministrator);
            // -------------------------
            this.AdministrativeModes = new Fenlalio.CommonLibrary.MvcBase.Common.Models.AdministrativeModesValueNodeCollection();
            this.AddChildNode(this.AdministrativeModes);
            // -------------------------
            this.Portals = new AlneDex.Mvc.Community.Administration.Models.PortalModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Portals);
            // -------------------------
            this.Marketplaces = new AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Marketplaces);
            // -------------------------
            this.Membership = new MembershipModelValueNode();
            this.AddChildNode(this.Membership);
            // -------------------------
            this.User = new UserModelValueNode();
            this.AddChildNode(this.User);
            // -------------------------
            this.Company = new AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode();
            this.AddChildNode(this.Company);
            // -------------------------
            this.MembershipCompanies = new AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNodeCollectionValueNode();
            this.AddChildNode(this.MembershipCompanies);
            // -------------------------
            this.Validator = new MembershipAdministrativeUserDisplayModelValidator();
        }
    }
    
    /// <summary>
    /// A <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator">validator</see>
    /// for the <see cref="MembershipAdministrativeUserDisplayModel">MembershipAdministrativeUserDisplayModel</see> class.
    /// <p>
    /// You must not modify the contents of this file.
    /// </p>
    /// </summary>
    [Serializable()]
    public abstract class MembershipAdministrativeUserDisplayModelValidatorGenerated : NodeValidator<MembershipAdministrativeUserDisplayModel> {
        
        /// <summary>
        /// No rules are checked here, so this validator always returns true, whatever state the
        /// model is in.
        /// </summary>
        protected override bool OnValidate(MembershipAdministrativeUserDisplayModel node) {
            bool isValid = true;
            return isValid;
        }
    }

    /// <summary>
    /// Represents a <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ValueNode">ValueNode</see>
    /// for wrapping the <see cref="MembershipAdministrativeUserDisplayModel">MembershipAdministrativeUserDisplayModel</see> class. Instances of this class can be transferred
    /// as one value via the <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.INode">tree-architecture</see>.
    /// <p>
    /// You must not modify the contents of this file.
    /// </p>
    /// </summary>
    [Serializable()]
    public abstract class MembershipAdministrativeUserDisplayModelValueNodeGenerated : MVCModelValueNodeBase<MembershipAdministrativeUserDisplayModel> {

        /// <summary>
        /// Creates a value node with no model wrapped; whatever default the base class uses
        /// applies.
        /// </summary>
        public MembershipAdministrativeUserDisplayModelValueNodeGenerated() : 
                base() {
        }

        /// <summary>
        /// Wraps the given model; the base class decides what happens if it is null.
        /// </summary>
        public MembershipAdministrativeUserDisplayModelValueNodeGenerated(MembershipAdministrativeUserDisplayModel value) : 
                base(value) {
        }
    }

    /// <summary>
    /// A collection that holds <see cref="MembershipAdministrativeUserDisplayModel">MembershipAdministrativeUserDisplayModel</see> nodes.
    /// <p>
    /// You must not modify the contents of this file.
    /// </p>
    /// </summary>
    [Serializable()]
    public abstract class MembershipAdministrativeUserDisplayModelCollectionGenerated : NodeBase<MembershipAdministrativeUserDisplayModel> {
    }

    /// <summary>
    /// Represents a <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ValueNodeCollection">ValueNodeCollection</see>
    /// for wrapping the <see cref="MembershipAdministrativeUserDisplayModel">MembershipAdministrativeUserDisplayModel</see> class. Instances of this class can be transferred
    /// as one value via the <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.INode">tree-architecture</see>.
    /// <p>
    /// You must not modify the contents of this file.
    /// </p>
    /// </summary>
    [Serializable()]
    public abstract class MembershipAdministrativeUserDisplayModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<MembershipAdministrativeUserDisplayModelValueNode, MembershipAdministrativeUserDisplayModel> {
    }
}
