/*
 * Holds the abstract base layer for the invited-parties result set model: six value nodes (four
 * string, one boolean and one date-time), a validator that accepts every model, and value node and
 * collection bases with constructors only. The constructor creates each node, registers it as a
 * child in field order and then installs the concrete validator. IsDirty is true when the base or
 * any of the six nodes reports a change. Same-named concrete subclasses in the Models namespace
 * close each class.
 */
using System;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using System.Linq.Expressions;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.Events;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Quanotec.Models;

namespace AlneDex.Mvc.Community.Quanotec.Models.Generated
{
	/// <summary>
	///  Generated main Model class GetInvitedPartiesQueryResultSetModel
	/// </summary>
	[Serializable]
	public abstract class GetInvitedPartiesQueryResultSetModelGenerated : MVCModelBase
	{
		#region Private fields
	
		private StringValueNode _companyCode;
	
		private StringValueNode _name;
	
		private StringValueNode _vAT;
	
		/// <summary>
		/// InvitationType is stored as a BooleanValueNode, not as a string node.
		/// </summary>
		private BooleanValueNode _invitationType;
	
		/// <summary>
		/// The only date-time node in this model; InvitationDateTime exposes it.
		/// </summary>
		private DateTimeValueNode _invitationDateTime;
	
		private StringValueNode _mKTConfiguration;

		#endregion

		
		#region Public Properties

		public virtual StringValueNode CompanyCode
		{
			get
			{
				return _companyCode;
			}
			protected set
			{
				_companyCode = value;
			}
		}
		public virtual StringValueNode Name
		{
			get
			{
				return _name;
			}
			protected set
			{
				_name = value;
			}
		}
		public virtual StringValueNode VAT
		{
			get
			{
				return _vAT;
			}
			protected set
			{
				_vAT = value;
			}
		}
		public virtual BooleanValueNode InvitationType
		{
			get
			{
				return _invitationType;
			}
			protected set
			{
				_invitationType = value;
			}
		}
		public virtual DateTimeValueNode InvitationDateTime
		{
			get
			{
				return _invitationDateTime;
			}
			protected set
			{
				_invitationDateTime = value;
			}
		}
		public virtual StringValueNode MKTConfiguration
		{
			get
			{
				return _mKTConfiguration;
			}
			protected set
			{
				_mKTConfiguration = value;
			}
		}
		#endregion Public Properties

		#region NodeBase<> overrides
		
		/// <summary>
		/// IsDirty
		/// <summary>
		public override bool IsDirty
		{
			get		
			{	
				// Evaluated left to right with short-circuit, so the first dirty source ends the
				// check. Every node must be non-null, which the constructor ensures unless a
				// subclass sets one to null through a protected setter.
				return
					base.IsDirty || _companyCode.IsDirty || _name.IsDirty || _vAT.IsDirty || _invitationType.IsDirty || _invitationDateTime.IsDirty || _mKTConfiguration.IsDirty;
			}
		}
		#endregion NodeBase<> overrides

        #region Constructors

        /// <summary>
        /// Each property is assigned before it is passed to AddChildNode. Children are registered
        /// in the order CompanyCode, Name, VAT, InvitationType, InvitationDateTime,
        /// MKTConfiguration.
        /// </summary>
        public GetInvitedPartiesQueryResultSetModelGenerated()
        {
			CompanyCode = new StringValueNode();
			AddChildNode(CompanyCode);
			Name = new StringValueNode();
			AddChildNode(Name);
			VAT = new StringValueNode();
			AddChildNode(VAT);
			InvitationType = new BooleanValueNode();
			AddChildNode(InvitationType);
			InvitationDateTime = new DateTimeValueNode();
			AddChildNode(InvitationDateTime);
			MKTConfiguration = new StringValueNode();
			AddChildNode(MKTConfiguration);

            // Installed after all six children exist. The concrete validator inherits the
            // accept-all check below.
            Validator = new GetInvitedPartiesQueryResultSetModelValidator();
        }

        #endregion Constructors
	}

	/// <summary>
	///  Generated Validator class GetInvitedPartiesQueryResultSetModelValidator
	/// </summary>
	[Serializable]
	public abstract class GetInvitedPartiesQueryResultSetModelValidatorGenerated : NodeValidator<GetInvitedPartiesQueryResultSetModel>
	{
		#region Methods

		/// <summary>
		/// No field checks run: the flag starts true and is returned unchanged. A model with empty
		/// CompanyCode and VAT still validates.
		/// </summary>
		protected override bool OnValidate(GetInvitedPartiesQueryResultSetModel node)
		{
			bool valid = true;



     		return valid;
		}

		#endregion Methods
	}

	/// <summary>
	///  Generated ValueNode class GetInvitedPartiesQueryResultSetModelValueNode
	/// </summary>
	[Serializable]
	public abstract class GetInvitedPartiesQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetInvitedPartiesQueryResultSetModel>
	{
		#region Constructors

		public GetInvitedPartiesQueryResultSetModelValueNodeGenerated() : base() { }

		/// <summary>
		/// Wraps an existing result set model by forwarding it to the base constructor.
		/// </summary>
		public GetInvitedPartiesQueryResultSetModelValueNodeGenerated(GetInvitedPartiesQueryResultSetModel value) : base(value) {}

		#endregion Constructors
	}

	/// <summary>
	///  Generated Collection class GetInvitedPartiesQueryResultSetModelCollection
	/// </summary>
	[Serializable]
	public abstract class GetInvitedPartiesQueryResultSetModelCollectionGenerated : NodeBase<GetInvitedPartiesQueryResultSetModel>
	{
		#region Constructors

		/// <summary>
		/// Protected, so callers must use the concrete collection subclass.
		/// </summary>
		protected GetInvitedPartiesQueryResultSetModelCollectionGenerated() : base() { }

		#endregion Constructors
	}

	/// <summary>
	///  Generated Collection class GetInvitedPartiesQueryResultSetModelValueNodeCollectionValueNode
	/// </summary>
	[Serializable]
	public abstract class GetInvitedPartiesQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetInvitedPartiesQueryResultSetModelValueNode, GetInvitedPartiesQueryResultSetModel>
	{
		#region Constructors

		/// <summary>
		/// Its type arguments pair the result set value node type with its model type. Only the
		/// concrete subclass can call this protected constructor.
		/// </summary>
		protected GetInvitedPartiesQueryResultSetModelValueNodeCollectionValueNodeGenerated() : base() { }

		#endregion Constructors
	}

}
