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
    /// This file represents the base class for <see cref="MembershipAdministrativeUserEditModel"/>.
    /// <p>
    /// You must not modify the contents of this file.
    /// </p>
    /// </summary>
    [Serializable()]
    public abstract class MembershipAdministrativeUserEditModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase {
        
        /// <summary>
        /// Left null unless the constructor is given an action; the getter fills in Create the
        /// first time it is read.
        /// </summary>
        private Nullable<MembershipAdministrativeUserEditInitActionEnum> _initAction;
        
        /// <summary>
        /// Never read or assigned in this class.
        /// </summary>
        private System.Collections.Generic.List<String> availableScreenCodes;
        
        private AlneDex.Mvc.Community.Administration.Models.PortalModelValueNodeCollectionValueNode _portals;
        
        private AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModelValueNodeCollectionValueNode _marketplaces;
        
        /// <summary>
        /// Has the same type as Marketplaces but is a separate child node, with its own dirty
        /// state.
        /// </summary>
        private AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModelValueNodeCollectionValueNode _marketplacesFilteredByPortals;
        
        private MembershipModelValueNode _membership;
        
        private UserModelValueNode _user;
        
        private AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode _company;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isAdministrator;
        
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.AdministrativeModesValueNodeCollection _administrativeModes;
        
        private AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNodeCollectionValueNode _membershipCompanies;
        
        /// <summary>
        /// Holds Int64 values, while SelectedItems holds strings, so the two selections are kept
        /// apart and are not converted from one to the other here.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _selectedCompanies;
        
        private MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModelValueNodeCollectionValueNode _companies;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _selectedItems;
        
        /// <summary>
        /// StartIndex, EndIndex and PageNumber are three independent nodes. Nothing in this class
        /// derives one from another, so keeping them consistent is up to the caller.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _startIndex;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _endIndex;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _pageNumber;
        
        /// <summary>
        /// A property of type <see cref="MembershipAdministrativeUserEditInitActionEnum">MembershipAdministrativeUserEditInitActionEnum</see> that determines
        /// the <see cref="MVCInstanceModelBase.InitAction">initialization action</see> that is used
        /// to create this instance.
        /// </summary>
        /// <value>
        /// Gets or sets a <see cref="MembershipAdministrativeUserEditInitActionEnum">MembershipAdministrativeUserEditInitActionEnum</see> value that is used when the <see cref="MVCInstanceModelBase.InitAction">initialization action</see>
        /// method is invoked.
        /// </value>
        public MembershipAdministrativeUserEditInitActionEnum InitAction {
            get {
                // The getter writes the default back into the field, so afterwards the field no
                // longer shows that no action was passed in.
                if ((this._initAction.HasValue == false)) {
                    // The edit model falls back to Create, whereas the display model falls back to
                    // Index.
                    this._initAction = MembershipAdministrativeUserEditInitActionEnum.Create;
                }
                return this._initAction.Value;
            }
            set {
                this._initAction = value;
            }
        }
        
        /// <summary>
        /// Determines the current selected perspective for <see cref="MembershipAdministrativeUserEditModel"/>. This property
        /// is used for all <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.INode">tree-nodes</see>
        /// that exist inside this model.
        /// </summary>
        /// <value>
        /// Represents the selected perspective for the current instance.
        /// </value>
        public MembershipAdministrativeUserEditPerspectiveEnum CurrentPerspective {
            get {
                // The default is returned without being stored, so the field stays null until a
                // perspective is assigned.
                if ((this._enumCurrentPerspective.HasValue == false)) {
                    return MembershipAdministrativeUserEditPerspectiveEnum.Default;
                }
                return this._enumCurrentPerspective.Value;
            }
            set {
                this._enumCurrentPerspective = value;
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
        /// Use this node to get or set the value for MarketplacesFilteredByPortals, that are represented by <see cref="AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModelValueNodeCollectionValueNode">AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModelValueNodeCollectionValueNode</see>. 
        /// </summary>
        /// <value>
        /// Represents the <see cref="AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModelValueNodeCollectionValueNode">AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModelValueNodeCollectionValueNode</see> that this model exposes.
        /// </value>
        public virtual AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModelValueNodeCollectionValueNode MarketplacesFilteredByPortals {
            get {
                return this._marketplacesFilteredByPortals;
            }
            protected set {
                this._marketplacesFilteredByPortals = value;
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
        /// Use this node to get or set the value for IsAdministrator, that are represented by <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode">Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode</see>. 
        /// </summary>
        /// <value>
        /// Represents the <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode">Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode</see> that this model exposes.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsAdministrator {
            get {
                return this._isAdministrator;
            }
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
        /// Use this node to get or set the value for SelectedCompanies, that are represented by <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection">Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection</see>. 
        /// </summary>
        /// <value>
        /// Represents the <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection">Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection</see> that this model exposes.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection SelectedCompanies {
            get {
                return this._selectedCompanies;
            }
            protected set {
                this._selectedCompanies = value;
            }
        }
        
        /// <summary>
        /// Use this node to get or set the value for Companies, that are represented by <see cref="MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModelValueNodeCollectionValueNode">MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModelValueNodeCollectionValueNode</see>. 
        /// </summary>
        /// <value>
        /// Represents the <see cref="MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModelValueNodeCollectionValueNode">MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModelValueNodeCollectionValueNode</see> that this model exposes.
        /// </value>
        public virtual MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModelValueNodeCollectionValueNode Companies {
            get {
                return this._companies;
            }
            protected set {
                this._companies = value;
            }
        }
        
        /// <summary>
        /// Use this node to get or set the value for SelectedItems, that are represented by <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection">Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection</see>. 
        /// </summary>
        /// <value>
        /// Represents the <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection">Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection</see> that this model exposes.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection SelectedItems {
            get {
                return this._selectedItems;
            }
            protected set {
                this._selectedItems = value;
            }
        }
        
        /// <summary>
        /// Use this node to get or set the value for StartIndex, that are represented by <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode">Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode</see>. 
        /// </summary>
        /// <value>
        /// Represents the <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode">Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode</see> that this model exposes.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode StartIndex {
            get {
                return this._startIndex;
            }
            protected set {
                this._startIndex = value;
            }
        }
        
        /// <summary>
        /// Use this node to get or set the value for EndIndex, that are represented by <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode">Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode</see>. 
        /// </summary>
        /// <value>
        /// Represents the <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode">Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode</see> that this model exposes.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode EndIndex {
            get {
                return this._endIndex;
            }
            protected set {
                this._endIndex = value;
            }
        }
        
        /// <summary>
        /// Use this node to get or set the value for PageNumber, that are represented by <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode">Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode</see>. 
        /// </summary>
        /// <value>
        /// Represents the <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode">Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode</see> that this model exposes.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode PageNumber {
            get {
                return this._pageNumber;
            }
            protected set {
                this._pageNumber = value;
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
                // Every one of the fifteen child fields is read with no null check, so replacing
                // any of them with null through a protected setter makes this throw.
                return (base.IsDirty 
                            || (this._portals.IsDirty 
                            || (this._marketplaces.IsDirty 
                            || (this._marketplacesFilteredByPortals.IsDirty 
                            || (this._membership.IsDirty 
                            || (this._user.IsDirty 
                            || (this._company.IsDirty 
                            || (this._isAdministrator.IsDirty 
                            || (this._administrativeModes.IsDirty 
                            || (this._membershipCompanies.IsDirty 
                            || (this._selectedCompanies.IsDirty 
                            || (this._companies.IsDirty 
                            || (this._selectedItems.IsDirty 
                            || (this._startIndex.IsDirty 
                            || (this._endIndex.IsDirty 
                            || this._pageNumber.IsDirty)))))))))))))));
            }
        }
        
        /// <summary>
        /// The constructor overwrites this initializer, because initializers run before the
        /// constructor body.
        /// </summary>
        private Nullable<MembershipAdministrativeUserEditPerspectiveEnum> _enumCurrentPerspective = null;
        
        /// <summary>
        /// Creates a new instance of the <see cref="MembershipAdministrativeUserEditModelGenerated">MembershipAdministrativeUserEditModelGenerated</see> class.
        /// </summary>
        /// <param name="initAction">
        /// A <see cref="MembershipAdministrativeUserEditInitActionEnum">MembershipAdministrativeUserEditInitActionEnum</see> value that determines the <see cref="MVCInstanceModelBase.InitAction">initialization action</see>
        /// that is used to create this instance.
        /// </param>
        /// <param name="initPerspective">
        /// A <see cref="MembershipAdministrativeUserEditPerspectiveEnum">MembershipAdministrativeUserEditPerspectiveEnum</see> value that determines the perspective that
        /// the new instance will use.
        /// </param>
        public MembershipAdministrativeUserEditModelGenerated(Nullable<MembershipAdministrativeUserEditInitActionEnum> initAction, 
                Nullable<MembershipAdministrativeUserEditPerspectiveEnum> initPerspective) {
            // A null action is stored as null; the default is applied later, on the first read of
            // InitAction.
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier();
            identifier.Name = "MembershipAdministrativeUserEditModel";
            identifier.Owner = this;
            // The node identifier is set before any child is added.
            this.NodeId = identifier;
            // -------------------------
            this.Portals = new AlneDex.Mvc.Community.Administration.Models.PortalModelValueNodeCollectionValueNode();
            // The virtual properties are read back during construction, so overridden getters run
            // before the subclass's own constructor body.
            this.AddChildNode(this.Portals);
            // -------------------------
            this.Marketplaces = new AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Marketplaces);
            // -------------------------
            this.MarketplacesFilteredByPortals = new AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModelValueNodeCollectionValueNode();
            this.AddChildNode(this.MarketplacesFilteredByPortals);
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
            this.IsAdministrator = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.IsAdministrator);
            // -------------------------
            this.AdministrativeModes = new Fenlalio.CommonLibrary.MvcBase.Common.Models.AdministrativeModesValueNodeCollection();
            this.AddChildNode(this.AdministrativeModes);
            // -------------------------
            this.MembershipCompanies = new AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNodeCollectionValueNode();
            this.AddChildNode(this.MembershipCompanies);
            // -------------------------
            this.SelectedCompanies = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
            this.AddChildNode(this.SelectedCompanies);
            // -------------------------
            this.Companies = new MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Companies);
            // -------------------------
            this.SelectedItems = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
            this.AddChildNode(this.SelectedItems);
            // -------------------------
            this.StartIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.StartIndex);
            // -------------------------
            this.EndIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.EndIndex);
            // -------------------------
            this.PageNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.PageNumber);
            // -------------------------
            this.Validator = new MembershipAdministrativeUserEditModelValidator();
        }
    }
    
    /// <summary>
    /// A <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator">validator</see>
    /// for the <see cref="MembershipAdministrativeUserEditModel">MembershipAdministrativeUserEditModel</see> class.
    /// <p>
    /// You must not modify the contents of this file.
    /// </p>
    /// </summary>
    [Serializable()]
    public abstract class MembershipAdministrativeUserEditModelValidatorGenerated : NodeValidator<MembershipAdministrativeUserEditModel> {
        
        /// <summary>
        /// No rules are checked here, so an edit model always validates as true, even when its
        /// paging values are zero or inconsistent.
        /// </summary>
        protected override bool OnValidate(MembershipAdministrativeUserEditModel node) {
            bool isValid = true;
            return isValid;
        }
    }

    /// <summary>
    /// Represents a <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ValueNode">ValueNode</see>
    /// for wrapping the <see cref="MembershipAdministrativeUserEditModel">MembershipAdministrativeUserEditModel</see> class. Instances of this class can be transferred
    /// as one value via the <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.INode">tree-architecture</see>.
    /// <p>
    /// You must not modify the contents of this file.
    /// </p>
    /// </summary>
    [Serializable()]
    public abstract class MembershipAdministrativeUserEditModelValueNodeGenerated : MVCModelValueNodeBase<MembershipAdministrativeUserEditModel> {

        /// <summary>
        /// Creates a value node with no edit model wrapped.
        /// </summary>
        public MembershipAdministrativeUserEditModelValueNodeGenerated() : 
                base() {
        }

        /// <summary>
        /// Wraps the given edit model; the base class decides what happens if it is null.
        /// </summary>
        public MembershipAdministrativeUserEditModelValueNodeGenerated(MembershipAdministrativeUserEditModel value) : 
                base(value) {
        }
    }

    /// <summary>
    /// A collection that holds <see cref="MembershipAdministrativeUserEditModel">MembershipAdministrativeUserEditModel</see> nodes.
    /// <p>
    /// You must not modify the contents of this file.
    /// </p>
    /// </summary>
    [Serializable()]
    public abstract class MembershipAdministrativeUserEditModelCollectionGenerated : NodeBase<MembershipAdministrativeUserEditModel> {
    }

    /// <summary>
    /// Represents a <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ValueNodeCollection">ValueNodeCollection</see>
    /// for wrapping the <see cref="MembershipAdministrativeUserEditModel">MembershipAdministrativeUserEditModel</see> class. Instances of this class can be transferred
    /// as one value via the <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.INode">tree-architecture</see>.
    /// <p>
    /// You must not modify the contents of this file.
    /// </p>
    /// </summary>
    [Serializable()]
    public abstract class MembershipAdministrativeUserEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<MembershipAdministrativeUserEditModelValueNode, MembershipAdministrativeUserEditModel> {
    }
}
