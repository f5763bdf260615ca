/*
 * Defines the search result row model and its validator base. Each row carries an id, user code,
 * name, request state and date as value nodes, and the constructor creates each one and registers
 * it as a child. IsDirty is true when the model or any child is dirty. The concrete validator is
 * attached last, and its generated base accepts every node. Unlike the parameters model, this
 * model derives from MVCModelBase and carries an Id.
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
    public abstract class CertificateRequestSearchQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        #region Fields
        /// <summary>
        /// The constructor sets every one of these fields, so IsDirty can read them without null
        /// checks.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _usercode;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
		private CertificateRequestStateValueNode _requeststate;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _date;

        #endregion Fields

        #region Properties

		/// <summary>
		/// The setters only assign the field and never call AddChildNode, so a replacement node
		/// would not be registered as a child. Values change through the node itself.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id
		{
			get 
			{
				return this._id;
			}
			protected set 
			{
			    this._id = value;
			}
		}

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

		/// <summary>
		/// The request state uses the same state value node type as the search parameters'
		/// RequestState criterion.
		/// </summary>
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

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode Date
		{
			get 
			{
				return this._date;
			}
			protected set 
			{
			    this._date = value;
			}
		}

        /// <summary>
        /// Stops at the first dirty part. A new field needs a term here as well as creation and
        /// registration in the constructor.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return (base.IsDirty 
                    || this._id.IsDirty
                    || this._usercode.IsDirty
                    || this._name.IsDirty
                    || this._requeststate.IsDirty
                    || this._date.IsDirty
                );
            }
        }

        #endregion Properties

        #region Constructor

        /// <summary>
        /// CTOR
        /// </summary>
        public CertificateRequestSearchQueryResultSetModelGenerated()
        {
            #region Assigning
            // Each node is registered with AddChildNode right after it is created, so every
            // property refers to a registered child.
            this.Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(this.Id);
			this.Usercode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.Usercode);
			this.Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.Name);
			this.RequestState = new CertificateRequestStateValueNode();
			this.AddChildNode(this.RequestState);
			this.Date = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
			this.AddChildNode(this.Date);

            #endregion Assigning

            // Attached after all children exist. It is the concrete validator subclass, not the
            // generated base below.
            this.Validator = new CertificateRequestSearchQueryResultSetModelValidator();
        }

        #endregion Constructor
    }

    #region Model Validator
    /// <summary>
    /// Validator base bound to the result-set model type. Its protected constructor leaves creation
    /// to the concrete subclass.
    /// </summary>
    [Serializable]
    public abstract class CertificateRequestSearchQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<CertificateRequestSearchQueryResultSetModel>
    {
        #region Constructor
        /// <summary>
        /// CTOR
        /// </summary>
        protected CertificateRequestSearchQueryResultSetModelValidatorGenerated()
        {
        }
        #endregion

        /// <summary>
        /// Applies no checks, so every result row passes.
        /// </summary>
        protected override bool OnValidate(CertificateRequestSearchQueryResultSetModel node)
        {
            bool isValid = true;

            return isValid;
        }
    }
    #endregion
}
