/*
 * Holds the generated state of the admin IP edit model: the init action, the perspective and one
 * child node that wraps the AdminIp being edited. The constructor stores the two nullable settings
 * and names the node. It then creates the AdminIp child, registers it in the tree and attaches a
 * validator. IsDirty and FillRequiredModelAttributes both reach into that one child, so it must
 * exist before either is used.
 */
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.CommonLibrary.ValidationRulesEngine.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Querybuilder.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Models.TransferObjects;
using TransferObjects = Fenlalio.CommonLibrary.MvcLib.Models.TransferObjects;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    using System;
    using System.Web;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    using AlneDex.Mvc.Community.Users.Models.TransferObjects;
    

    #region Value Node Generated Code

    ///<summary>
    ///AdminIpsEditModelGenerated
    ///<summary>
    [System.SerializableAttribute]
    public abstract class AdminIpsEditModelGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
    {

        #region Public properties

        /// <summary>
        /// A null stored action is replaced by Create on first read and written back, so the
        /// default sticks until the setter replaces it.
        /// </summary>
        public AdminIpsEditInitActionEnum InitAction {
            get {            
                if (!this._initAction.HasValue)
                {
                    this._initAction = AdminIpsEditInitActionEnum.Create;
                }
                return this._initAction.Value;
            }
            set {
                this._initAction = value;
            }
        }

        /// <summary>
        /// Unlike InitAction, a missing perspective yields Default on each read without being
        /// stored, so the field stays null until set.
        /// </summary>
        public AdminIpsEditPerspectiveEnum CurrentPerspective {
            get
            {                
                if (!this._enumCurrentPerspective.HasValue)
                {
                    return AdminIpsEditPerspectiveEnum.Default;
                }
                return this._enumCurrentPerspective.Value;
            }
            set
            {
                this._enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// Virtual with a protected setter: only this class or a subclass can swap the node, and
        /// the instance made in the constructor is the one registered as a child.
        /// </summary>
        public virtual AdminIpModelValueNode AdminIp {
            get {
                return this._adminIp;
            }
            
            protected set {
                this._adminIp = value;
            }
        }        
        #endregion

	    /// <summary>
	    /// The model counts as changed if the base reports a change or the AdminIp node does;
	    /// _adminIp must not be null when this is read, or the getter throws
	    /// NullReferenceException.
	    /// </summary>
	    public override bool IsDirty
        {
            get
            {
				return base.IsDirty 
					|| this._adminIp.IsDirty;
            }
        }	
        #region Private variables
        /// <summary>
        /// Holds the constructor argument unchanged; InitAction fills it lazily when it is null.
        /// </summary>
        private System.Nullable<AdminIpsEditInitActionEnum> _initAction;
        private System.Nullable<AdminIpsEditPerspectiveEnum> _enumCurrentPerspective = null;
        private System.Collections.Generic.List<string> availableScreenCodes;
        
        private AdminIpModelValueNode _adminIp;
		#endregion

		#region .ctor
        /// <summary>
        /// Defaults are not applied here; both settings are stored as given and resolved later by
        /// the property getters.
        /// </summary>
        public AdminIpsEditModelGenerated(System.Nullable<AdminIpsEditInitActionEnum> initAction, 
              System.Nullable<AdminIpsEditPerspectiveEnum> initPerspective) : base ()
		{
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            
             // The node name is the fixed literal string for every instance, including subclasses,
             // and Owner points back at this model.
             this.NodeId = new NodeIdentifier()
                              {
                                  Name = "AdminIpsEditModel",
                                  Owner = this,
                              };

            // The child starts as an empty node and is registered at once; AddChildNode reads the
            // property, which returns the node just stored.
            this.AdminIp = new AdminIpModelValueNode();
                this.AddChildNode(AdminIp);
            // The validator is attached last, after the child exists.
            this.Validator = new AdminIpsEditModelValidator();
		}
		#endregion
        #region Required model attributes population hook
        /// <summary>
        /// Marks Name and IP of the wrapped AdminIp as required, each through a delegate that
        /// always yields true; when the node holds no model nothing is marked, so the call has
        /// effect only after a model is attached.
        /// </summary>
        public override void FillRequiredModelAttributes()
        {
            if(this.AdminIp.HasValue)
            {
                 this.AdminIp.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return true; });
            }
            // This check repeats the first; both flags depend only on HasValue at the moment of
            // this call.
            if(this.AdminIp.HasValue)
            {
                 this.AdminIp.Value.IP.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return true; });
            }
        }
        #endregion
    }

    ///<summary>
    ///AdminIpsEditModelValueNodeGenerated
    ///<summary>
    [System.SerializableAttribute]
    public abstract class AdminIpsEditModelValueNodeGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AdminIpsEditModel>
    {
        #region Constructors
        public AdminIpsEditModelValueNodeGenerated() : base()
        {
        }

        public AdminIpsEditModelValueNodeGenerated(AdminIpsEditModel value) : base(value)
        {
        }
        #endregion
    }

    /// <summary>
    /// The collection, collection-node and validator bases below only fix the generic arguments for
    /// the framework's node types.
    /// </summary>
    [System.SerializableAttribute]
    public abstract class AdminIpsEditModelCollectionGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdminIpsEditModel>
    {        
    }

    [System.SerializableAttribute]
    public abstract class AdminIpsEditModelValueNodeCollectionValueNodeGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AdminIpsEditModelValueNode, AdminIpsEditModel>
    {
    }

    [System.SerializableAttribute]
    public abstract class AdminIpsEditModelValidatorGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AdminIpsEditModel>
    {
        #region Validation method
        /// <summary>
        /// Accepts every model: node is not inspected and the result is always true.
        /// </summary>
        protected override bool OnValidate(AdminIpsEditModel node)
        {
            bool validationResult = true;
            return validationResult;
        }
        #endregion
    }

    #endregion Value Node Generated Code
}
