using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collection;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	/// <summary>
	/// This class is the generated base class of the model class <see cref="RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModel"/>.
	/// It generally declares & creates all it children and values & sets them as properties. 
	/// This class's task is to declare & create all the children and their children 
	/// (meaning the whole hierarchy) it's properties and also its child-properties properties. 
	/// It doesn't make a difference if the children and children's children are collections, since in the end all children are in the end derived from NodeBase. 
	/// </summary>
	[Serializable]
	public abstract class RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModelGenerated : MVCModelBase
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
		/// Both nodes are created before IsDirty can be read, so neither field is ever null
		/// afterwards.
		/// </summary>
		public RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModelGenerated()
		{
			// The name node is added first and the code node second, which sets their order among
			// the children.
			this.Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.Name);
			this.Code = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.Code);
			// The validator is set only after both children exist.
			this.Validator = new RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModelValidator();
		}
	}

	/// <summary>
	/// This class is generated its task is to ensure the validity of class
	/// <see cref="RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModel"/>.
	/// </summary>
	[Serializable]
	public abstract class RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModelValidatorGenerated : NodeValidator<RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModel>
	{
		/// <summary>
		/// No rule is checked, so an empty name or code still passes.
		/// </summary>
		protected override bool OnValidate(RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModel node)
		{
			bool isValid = true;

			return isValid;
		}

		protected RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModelValidatorGenerated()
		{ }
	}
	/// <summary>
	/// This is the generated base class of :
	/// <see cref="RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModelValueNode"/> and <see cref="RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModelValueNodeCollectionValueNode"/>.
	/// It handles the value nodes, its task is to declare all the children of RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModelValueNode,
	/// create their instances and add them to it.
	/// </summary>
	[Serializable]
	public abstract class RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModel>
	{
		/// <summary>
		/// Builds the node without a model value.
		/// </summary>
		public RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModelValueNodeGenerated()
			: base()
		{
		}

		/// <summary>
		/// Wraps an existing name and code row as this node's value.
		/// </summary>
		public RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModelValueNodeGenerated(RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModel value)
			: base(value)
		{
		}
	}

	/// <summary>
	/// This the is the generated counterpart of the collection class 
	/// <see cref="T:AlneDex.Mvc.Community.Companies.Models.RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModelCollection"/>
	/// </summary>
	[Serializable]
	public abstract class RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModelCollectionGenerated : NodeBase<RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModel>
	{
		/// <summary>
		/// Protected so that only the concrete collection class is created.
		/// </summary>
		protected RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModelCollectionGenerated()
		{ }
	}

	/// <summary>
	/// This the is the generated counterpart of the collection value node class 
	/// <see cref="T:AlneDex.Mvc.Community.Companies.Models.RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModelValueNodeCollectionValueNode"/>
	/// </summary>
	[Serializable]
	public abstract class RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModelValueNode, RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModel>
	{
		/// <summary>
		/// Protected so that only the concrete collection value node is created.
		/// </summary>
		protected RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModelValueNodeCollectionValueNodeGenerated()
		{ }
	}
}
