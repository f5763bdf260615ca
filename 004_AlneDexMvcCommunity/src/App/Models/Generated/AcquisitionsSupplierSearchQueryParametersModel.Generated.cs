/*
 * Holds nine search parameters as typed value nodes, each kept in a private field behind a virtual
 * property whose setter only subclasses can call. The constructor creates every node, registers it
 * as a child of the model and attaches the validator. IsDirty then reports a change when the model
 * itself or any of those nodes has one.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Mvc.Community.SupportData.Models;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.App.Models.Generated
{
	[System.SerializableAttribute()]
	public abstract class AcquisitionsSupplierSearchQueryParametersModelGenerated : MVCModelBase
	{
		#region Variables
		/// <summary>
		/// Null until the constructor runs; the constructor fills all nine node fields, and this
		/// class never reassigns them afterwards.
		/// </summary>
		private Int64ValueNode _aPPId = null;
		private StringValueNode _quickSearch = null;
		/// <summary>
		/// The only multi-value parameter: a collection of strings rather than a single string
		/// node.
		/// </summary>
		private StringValueNodeCollection _proceduresTypes = null;
		private StringValueNode _categoryCodes = null;
		private SupportDataAccessTypeValueNode _accessType = null;
		private StringValueNode _ownerPortalCode = null;
		private StringValueNode _ownerCompanyCode = null;
		/// <summary>
		/// Start and end index are independent 64-bit nodes; nothing here ties them together, since
		/// the validator accepts every model.
		/// </summary>
		private Int64ValueNode _startIdx = null;
		private Int64ValueNode _endIdx = null;
		#endregion
		#region Public access methods for child nodes
		/// <summary>
		/// Virtual getters let subclasses substitute a node, while the protected setters keep
		/// outside callers from replacing one.
		/// </summary>
		public virtual Int64ValueNode APPId 
		{
			get
			{
				return _aPPId;
			}
			protected set
			{
				_aPPId = value;
			}
		}

		public virtual StringValueNode QuickSearch 
		{
			get
			{
				return _quickSearch;
			}
			protected set
			{
				_quickSearch = value;
			}
		}

		public virtual StringValueNodeCollection ProceduresTypes 
		{
			get
			{
				return _proceduresTypes;
			}
			protected set
			{
				_proceduresTypes = value;
			}
		}

		public virtual StringValueNode CategoryCodes 
		{
			get
			{
				return _categoryCodes;
			}
			protected set
			{
				_categoryCodes = value;
			}
		}

		public virtual SupportDataAccessTypeValueNode AccessType 
		{
			get
			{
				return _accessType;
			}
			protected set
			{
				_accessType = value;
			}
		}

		public virtual StringValueNode OwnerPortalCode 
		{
			get
			{
				return _ownerPortalCode;
			}
			protected set
			{
				_ownerPortalCode = value;
			}
		}

		public virtual StringValueNode OwnerCompanyCode 
		{
			get
			{
				return _ownerCompanyCode;
			}
			protected set
			{
				_ownerCompanyCode = value;
			}
		}

		public virtual Int64ValueNode StartIdx 
		{
			get
			{
				return _startIdx;
			}
			protected set
			{
				_startIdx = value;
			}
		}

		public virtual Int64ValueNode EndIdx 
		{
			get
			{
				return _endIdx;
			}
			protected set
			{
				_endIdx = value;
			}
		}

		#endregion
		/// <summary>
		/// Short-circuit OR returns true as soon as the base or any child reports a change. Each
		/// field is read without a null check, so subclasses must never set a node property to
		/// null.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty ||  _aPPId.IsDirty ||  _quickSearch.IsDirty ||  _proceduresTypes.IsDirty ||  _categoryCodes.IsDirty ||  _accessType.IsDirty ||  _ownerPortalCode.IsDirty ||  _ownerCompanyCode.IsDirty ||  _startIdx.IsDirty ||  _endIdx.IsDirty;
			}
		}

		public AcquisitionsSupplierSearchQueryParametersModelGenerated()
			: base()
		{
			// Each property is assigned before AddChildNode is given that same property, so
			// swapping the two lines would register null.
			APPId = new Int64ValueNode();
			this.AddChildNode(APPId);
			QuickSearch = new StringValueNode();
			this.AddChildNode(QuickSearch);
			ProceduresTypes = new StringValueNodeCollection();
			this.AddChildNode(ProceduresTypes);
			CategoryCodes = new StringValueNode();
			this.AddChildNode(CategoryCodes);
			AccessType = new SupportDataAccessTypeValueNode();
			this.AddChildNode(AccessType);
			OwnerPortalCode = new StringValueNode();
			this.AddChildNode(OwnerPortalCode);
			OwnerCompanyCode = new StringValueNode();
			this.AddChildNode(OwnerCompanyCode);
			StartIdx = new Int64ValueNode();
			this.AddChildNode(StartIdx);
			EndIdx = new Int64ValueNode();
			this.AddChildNode(EndIdx);

			// The concrete validator's OnValidate returns true for any model, so no parameter
			// value is checked here.
			this.Validator = new AcquisitionsSupplierSearchQueryParametersModelValidator();

		}

	}
}
