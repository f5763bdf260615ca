using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collection;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	/// <summary>
	/// This class is the generated base class of the model class <see cref="RENVITECCompanyGetCompaniesByUserQueryResultSetModel"/>.
	/// It generally declares & creates all it children and values & sets them as properties. 
	/// This class's task is to declare & create all the children and their children 
	/// (meaning the whole hierarchy) it's properties and also its child-properties properties. 
	/// It doesn't make a difference if the children and children's children are collections, since in the end all children are in the end derived from NodeBase. 
	/// </summary>
	[Serializable]
	public abstract class RENVITECCompanyGetCompaniesByUserQueryResultSetModelGenerated : MVCModelBase
	{
		private StringValueNode _name;
		private StringValueNode _code;

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name
		{
			get { return _name; }
			protected set { _name = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Code
		{
			get { return _code; }
			protected set { _code = value; }
		}

		/// <summary>
		/// The model is dirty when it, its name or its code changed. A new field must be added here
		/// as well.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty || _name.IsDirty || _code.IsDirty;
			}
		}

		/// <summary>
		/// Both nodes are created here, so IsDirty never meets a null field.
		/// </summary>
		public RENVITECCompanyGetCompaniesByUserQueryResultSetModelGenerated()
		{
			// The name node is added first and the code node second, which sets their order among
			// the children.
			this.Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.Name);
			this.Code = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.Code);
			// The validator is set after both children exist.
			this.Validator = new RENVITECCompanyGetCompaniesByUserQueryResultSetModelValidator();
		}
	}

	/// <summary>
	/// This class is generated its task is to ensure the validity of class
	/// <see cref="RENVITECCompanyGetCompaniesByUserQueryResultSetModel"/>.
	/// </summary>
	[Serializable]
	public abstract class RENVITECCompanyGetCompaniesByUserQueryResultSetModelValidatorGenerated : NodeValidator<RENVITECCompanyGetCompaniesByUserQueryResultSetModel>
	{
		/// <summary>
		/// No rule is checked, so every row passes.
		/// </summary>
		protected override bool OnValidate(RENVITECCompanyGetCompaniesByUserQueryResultSetModel node)
		{
			bool isValid = true;

			return isValid;
		}

		protected RENVITECCompanyGetCompaniesByUserQueryResultSetModelValidatorGenerated()
		{ }
	}
	/// <summary>
	/// This is the generated base class of :
	/// <see cref="RENVITECCompanyGetCompaniesByUserQueryResultSetModelValueNode"/> and <see cref="RENVITECCompanyGetCompaniesByUserQueryResultSetModelValueNodeCollectionValueNode"/>.
	/// It handles the value nodes, its task is to declare all the children of RENVITECCompanyGetCompaniesByUserQueryResultSetModelValueNode,
	/// create their instances and add them to it.
	/// </summary>
	[Serializable]
	public abstract class RENVITECCompanyGetCompaniesByUserQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<RENVITECCompanyGetCompaniesByUserQueryResultSetModel>
	{
		/// <summary>
		/// Builds the node without a model value.
		/// </summary>
		public RENVITECCompanyGetCompaniesByUserQueryResultSetModelValueNodeGenerated()
			: base()
		{
		}

		/// <summary>
		/// Wraps an existing company row as this node's value.
		/// </summary>
		public RENVITECCompanyGetCompaniesByUserQueryResultSetModelValueNodeGenerated(RENVITECCompanyGetCompaniesByUserQueryResultSetModel value)
			: base(value)
		{
		}
	}

	/// <summary>
	/// This the is the generated counterpart of the collection class 
	/// <see cref="T:AlneDex.Mvc.Community.Companies.Models.RENVITECCompanyGetCompaniesByUserQueryResultSetModelCollection"/>
	/// </summary>
	[Serializable]
	public abstract class RENVITECCompanyGetCompaniesByUserQueryResultSetModelCollectionGenerated : NodeBase<RENVITECCompanyGetCompaniesByUserQueryResultSetModel>
	{
		/// <summary>
		/// Protected so that only the concrete collection class is created.
		/// </summary>
		protected RENVITECCompanyGetCompaniesByUserQueryResultSetModelCollectionGenerated()
		{ }
	}

	/// <summary>
	/// This the is the generated counterpart of the collection value node class 
	/// <see cref="T:AlneDex.Mvc.Community.Companies.Models.RENVITECCompanyGetCompaniesByUserQueryResultSetModelValueNodeCollectionValueNode"/>
	/// </summary>
	[Serializable]
	public abstract class RENVITECCompanyGetCompaniesByUserQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<RENVITECCompanyGetCompaniesByUserQueryResultSetModelValueNode, RENVITECCompanyGetCompaniesByUserQueryResultSetModel>
	{
		/// <summary>
		/// Protected so that only the concrete collection value node is created.
		/// </summary>
		protected RENVITECCompanyGetCompaniesByUserQueryResultSetModelValueNodeCollectionValueNodeGenerated()
		{ }
	}
}
