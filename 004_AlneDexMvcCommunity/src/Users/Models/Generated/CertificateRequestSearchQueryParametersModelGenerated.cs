/*
 * Defines the search-parameters model's fields and its validator base. Each criterion is a typed
 * value node that the constructor creates and registers as a child node: user code, name, request
 * state, date range, bulk reject flag, start and end index, and sort order. IsDirty is true when
 * the model itself or any of these children is dirty. The constructor then attaches the concrete
 * validator, whose generated base accepts every node.
 */
#region Using Statements

using System;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common;
using System.Linq.Expressions;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.MvcLib.STS;

using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Translator;

using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using System.Web.Mvc;

#endregion Using Statements


namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class CertificateRequestSearchQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCManSearchQueryParametersModelBase
    {
        #region Fields
        /// <summary>
        /// The constructor sets every one of these fields, so none is null after construction
        /// unless a subclass replaces one through a protected setter.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _usercode;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
		private CertificateRequestStateValueNode _requeststate;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _datefrom;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _dateto;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isrejectbulkaction;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _startidx;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _endidx;
		private CertificateRequestSearchOrderParamValueNode _orderparam;

        #endregion Fields

        #region Properties

		/// <summary>
		/// The setters only assign the field and never call AddChildNode, so a replacement node
		/// would not be registered as a child. Callers change a criterion through the node's own
		/// value.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Usercode
		{
			get 
			{
				return this._usercode;
			}
			protected set 
			{
			    this._usercode = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name
		{
			get 
			{
				return this._name;
			}
			protected set 
			{
			    this._name = value;
			}
		}

		public virtual CertificateRequestStateValueNode RequestState
		{
			get 
			{
				return this._requeststate;
			}
			protected set 
			{
			    this._requeststate = value;
			}
		}

		/// <summary>
		/// DateFrom and DateTo are separate nodes, and nothing here checks that DateFrom comes
		/// before DateTo, since the validator applies no rules.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode DateFrom
		{
			get 
			{
				return this._datefrom;
			}
			protected set 
			{
			    this._datefrom = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode DateTo
		{
			get 
			{
				return this._dateto;
			}
			protected set 
			{
			    this._dateto = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsRejectBulkAction
		{
			get 
			{
				return this._isrejectbulkaction;
			}
			protected set 
			{
			    this._isrejectbulkaction = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode StartIdx
		{
			get 
			{
				return this._startidx;
			}
			protected set 
			{
			    this._startidx = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode EndIdx
		{
			get 
			{
				return this._endidx;
			}
			protected set 
			{
			    this._endidx = value;
			}
		}

		/// <summary>
		/// The OrderParam node compares to a member-name string with == and !=, and a blank string
		/// matches an unset value.
		/// </summary>
		public virtual CertificateRequestSearchOrderParamValueNode OrderParam
		{
			get 
			{
				return this._orderparam;
			}
			protected set 
			{
			    this._orderparam = value;
			}
		}

        /// <summary>
        /// Reads every child field directly and stops at the first dirty one. A new field needs a
        /// term here as well as creation and registration in the constructor, or its changes would
        /// not make the model dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return (base.IsDirty 
                    || this._usercode.IsDirty
                    || this._name.IsDirty
                    || this._requeststate.IsDirty
                    || this._datefrom.IsDirty
                    || this._dateto.IsDirty
                    || this._isrejectbulkaction.IsDirty
                    || this._startidx.IsDirty
                    || this._endidx.IsDirty
                    || this._orderparam.IsDirty
                );
            }
        }

        #endregion Properties

        #region Constructor

        /// <summary>
        /// CTOR
        /// </summary>
        public CertificateRequestSearchQueryParametersModelGenerated()
        {
            #region Assigning
            // Each node is created and then registered with AddChildNode right away, so every
            // property already refers to a registered child.
            this.Usercode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.Usercode);
			this.Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.Name);
			this.RequestState = new CertificateRequestStateValueNode();
			this.AddChildNode(this.RequestState);
			this.DateFrom = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
			this.AddChildNode(this.DateFrom);
			this.DateTo = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
			this.AddChildNode(this.DateTo);
			this.IsRejectBulkAction = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.IsRejectBulkAction);
			this.StartIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(this.StartIdx);
			this.EndIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(this.EndIdx);
			this.OrderParam = new CertificateRequestSearchOrderParamValueNode();
			this.AddChildNode(this.OrderParam);

            #endregion Assigning

            // The validator is attached only after all children exist. It is the concrete subclass
            // declared with the model, not this generated base.
            this.Validator = new CertificateRequestSearchQueryParametersModelValidator();
        }

        #endregion Constructor
    }

    #region Model Validator
    /// <summary>
    /// Validator base bound to the concrete parameters model type. Its protected constructor means
    /// only a subclass can create it.
    /// </summary>
    [Serializable]
    public abstract class CertificateRequestSearchQueryParametersModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<CertificateRequestSearchQueryParametersModel>
    {
        #region Constructor
        /// <summary>
        /// CTOR
        /// </summary>
        protected CertificateRequestSearchQueryParametersModelValidatorGenerated()
        {
        }
        #endregion

        /// <summary>
        /// Starts from true and applies no checks, so every node passes.
        /// </summary>
        protected override bool OnValidate(CertificateRequestSearchQueryParametersModel node)
        {
            bool isValid = true;

            return isValid;
        }
    }
    #endregion
}
