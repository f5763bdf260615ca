using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	/// <summary>
	/// This class is the generated base class of the model class <see cref="FenlalioTrustByCompanyCodesQueryResultSetModel"/>.
	/// It generally declares & creates all it children and values & sets them as properties. 
	/// This class's task is to declare & create all the children and their children 
	/// (meaning the whole hierarchy) it's properties and also its child-properties properties. 
	/// It doesn't make a difference if the children and children's children are collections, since in the end all children are in the end derived from NodeBase. 
	/// </summary>
	[Serializable]
	public abstract class FenlalioTrustByCompanyCodesQueryResultSetModelGenerated : MVCModelBase
	{
		private StringValueNode _code;
		private BooleanValueNode _vortalTrust;
		private DateTimeValueNode _vortalTrustStartDate;
		private DateTimeValueNode _vortalTrustEndDate;
		private Int64ValueNode _vortalTrustDocumentId;

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Code
		{
			get { return _code; }
			protected set { _code = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode FenlalioTrust
		{
			get { return _vortalTrust; }
			protected set { _vortalTrust = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode FenlalioTrustStartDate
		{
			get { return _vortalTrustStartDate; }
			protected set { _vortalTrustStartDate = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode FenlalioTrustEndDate
		{
			get { return _vortalTrustEndDate; }
			protected set { _vortalTrustEndDate = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode FenlalioTrustDocumentId
		{
			get { return _vortalTrustDocumentId; }
			protected set { _vortalTrustDocumentId = value; }
		}

		/// <summary>
		/// A model counts as changed if it or any of its five value nodes changed. A new field must
		/// be added here too, or an edit to it alone will not mark the model dirty.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Reads the backing fields directly, so a subclass that overrides a property
				// getter does not change which node is checked.
				return base.IsDirty || _code.IsDirty || _vortalTrust.IsDirty || _vortalTrustStartDate.IsDirty || _vortalTrustEndDate.IsDirty || _vortalTrustDocumentId.IsDirty;
			}
		}

		/// <summary>
		/// Every value node is created here, so none of the five fields is ever null after
		/// construction and IsDirty can read them without a null check.
		/// </summary>
		public FenlalioTrustByCompanyCodesQueryResultSetModelGenerated()
		{
			// Each node is added as a child right after it is made, so the model's tree holds the
			// nodes in this order: code, trust flag, start date, end date, document id.
			this.Code = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.Code);
			this.FenlalioTrust = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.FenlalioTrust);
			this.FenlalioTrustStartDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
			this.AddChildNode(this.FenlalioTrustStartDate);
			this.FenlalioTrustEndDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
			this.AddChildNode(this.FenlalioTrustEndDate);
			this.FenlalioTrustDocumentId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(this.FenlalioTrustDocumentId);
			// The validator is set last, once every child node exists.
			this.Validator = new FenlalioTrustByCompanyCodesQueryResultSetModelValidator();
		}
	}

	/// <summary>
	/// This class is generated its task is to ensure the validity of class
	/// <see cref="FenlalioTrustByCompanyCodesQueryResultSetModel"/>.
	/// </summary>
	[Serializable]
	public abstract class FenlalioTrustByCompanyCodesQueryResultSetModelValidatorGenerated : NodeValidator<FenlalioTrustByCompanyCodesQueryResultSetModel>
	{
		/// <summary>
		/// Nothing is checked yet, so an end date before the start date or a missing document id
		/// still passes.
		/// </summary>
		protected override bool OnValidate(FenlalioTrustByCompanyCodesQueryResultSetModel node)
		{
			bool isValid = true;

			return isValid;
		}

		protected FenlalioTrustByCompanyCodesQueryResultSetModelValidatorGenerated()
		{ }
	}
	/// <summary>
	/// This is the generated base class of :
	/// <see cref="FenlalioTrustByCompanyCodesQueryResultSetModelValueNode"/> and <see cref="FenlalioTrustByCompanyCodesQueryResultSetModelValueNodeCollectionValueNode"/>.
	/// It handles the value nodes, its task is to declare all the children of FenlalioTrustByCompanyCodesQueryResultSetModelValueNode,
	/// create their instances and add them to it.
	/// </summary>
	[Serializable]
	public abstract class FenlalioTrustByCompanyCodesQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<FenlalioTrustByCompanyCodesQueryResultSetModel>
	{
		/// <summary>
		/// Builds the node without a result set model value.
		/// </summary>
		public FenlalioTrustByCompanyCodesQueryResultSetModelValueNodeGenerated()
			: base()
		{
		}

		/// <summary>
		/// Wraps an existing trust result row as this node's value.
		/// </summary>
		public FenlalioTrustByCompanyCodesQueryResultSetModelValueNodeGenerated(FenlalioTrustByCompanyCodesQueryResultSetModel value)
			: base(value)
		{
		}
	}

	/// <summary>
	/// This the is the generated counterpart of the collection class 
	/// <see cref="T:AlneDex.Mvc.Community.Companies.Models.FenlalioTrustByCompanyCodesQueryResultSetModelCollection"/>
	/// </summary>
	[Serializable]
	public abstract class FenlalioTrustByCompanyCodesQueryResultSetModelCollectionGenerated : NodeBase<FenlalioTrustByCompanyCodesQueryResultSetModel>
	{
		/// <summary>
		/// Protected so that collections are only made through the concrete collection class.
		/// </summary>
		protected FenlalioTrustByCompanyCodesQueryResultSetModelCollectionGenerated()
		{ }
	}

	/// <summary>
	/// This the is the generated counterpart of the collection value node class 
	/// <see cref="T:AlneDex.Mvc.Community.Companies.Models.FenlalioTrustByCompanyCodesQueryResultSetModelValueNodeCollectionValueNode"/>
	/// </summary>
	[Serializable]
	public abstract class FenlalioTrustByCompanyCodesQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<FenlalioTrustByCompanyCodesQueryResultSetModelValueNode, FenlalioTrustByCompanyCodesQueryResultSetModel>
	{
		/// <summary>
		/// Protected so that only the concrete collection value node is made.
		/// </summary>
		protected FenlalioTrustByCompanyCodesQueryResultSetModelValueNodeCollectionValueNodeGenerated()
		{ }
	}
}
