/*
 * Defines the abstract bases for a category row holding four value nodes: CategoryCode,
 * CategoryName, CompanyCount and Selected. The model constructor creates the nodes in that order,
 * registers each with AddChildNode and then assigns the concrete category validator. IsDirty
 * combines the base flag with all four nodes' flags. That validator's OnValidate performs no
 * checks. The remaining bases only forward constructors for a value node around one model and for
 * two collection types.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Directory.Models;
using AlneDex.Mvc.Community.Directory.Models.Generated;

using AlneDex.Mvc.Community.Directory.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Directory.Models.Generated
{
	[Serializable()]
	public abstract class GetTopFiveCompanyCountsByCategoryQueryResultSetModelGenerated : MVCModelBase
	{
		/// <summary>
		/// Two strings, a 32-bit integer and a boolean node; all four are created in the
		/// constructor and stay non-null unless a protected setter replaces them.
		/// </summary>
		private StringValueNode _categoryCode;
		private StringValueNode _categoryName;
		private Int32ValueNode _companyCount;
		private BooleanValueNode _selected;

		public virtual StringValueNode CategoryCode
		{
			get { return _categoryCode; }
			protected set { _categoryCode = value; }
		}
		public virtual StringValueNode CategoryName
		{
			get { return _categoryName; }
			protected set { _categoryName = value; }
		}
		public virtual Int32ValueNode CompanyCount
		{
			get { return _companyCount; }
			protected set { _companyCount = value; }
		}
		public virtual BooleanValueNode Selected
		{
			get { return _selected; }
			protected set { _selected = value; }
		}

		/// <summary>
		/// Short-circuits at the first dirty term, so if only Selected changed, every earlier term
		/// is evaluated as false before Selected returns true. A null field would throw here, so
		/// any new field needs both a constructor line and a term in this chain.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty ||
				_categoryCode.IsDirty ||
				_categoryName.IsDirty ||
				_companyCount.IsDirty ||
				_selected.IsDirty ||
				false;
			}
		}

		/// <summary>
		/// Adding a field means creating its node, passing it to AddChildNode here and adding it to
		/// IsDirty; otherwise it would not be registered as a child.
		/// </summary>
		public GetTopFiveCompanyCountsByCategoryQueryResultSetModelGenerated() : base()
		{
			CategoryCode  = new StringValueNode();
			AddChildNode(CategoryCode );
			CategoryName  = new StringValueNode();
			AddChildNode(CategoryName );
			CompanyCount  = new Int32ValueNode();
			AddChildNode(CompanyCount );
			Selected  = new BooleanValueNode();
			AddChildNode(Selected );
			// Set last, after the four child nodes are registered, and typed as the concrete
			// subclass that derives from the generated validator below.
			Validator = new GetTopFiveCompanyCountsByCategoryQueryResultSetModelValidator();
			

		}
	}
	[Serializable()]
	public abstract class GetTopFiveCompanyCountsByCategoryQueryResultSetModelValidatorGenerated : NodeValidator< GetTopFiveCompanyCountsByCategoryQueryResultSetModel>
	{
		/// <summary>
		/// Ignores node and returns true in every case, so CompanyCount may hold any Int32 value,
		/// including zero or a negative number.
		/// </summary>
		protected override bool OnValidate(GetTopFiveCompanyCountsByCategoryQueryResultSetModel node)
		{
			bool ret = true;
			return ret;
		}
		protected GetTopFiveCompanyCountsByCategoryQueryResultSetModelValidatorGenerated(): base()
		{
		}
	}
	/// <summary>
	/// Public constructors on an abstract class can only be reached through a derived class's
	/// constructor chain.
	/// </summary>
	[Serializable()]
	public abstract class GetTopFiveCompanyCountsByCategoryQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase< GetTopFiveCompanyCountsByCategoryQueryResultSetModel >
	{
		public GetTopFiveCompanyCountsByCategoryQueryResultSetModelValueNodeGenerated(): base()
		{
		}
		public GetTopFiveCompanyCountsByCategoryQueryResultSetModelValueNodeGenerated(GetTopFiveCompanyCountsByCategoryQueryResultSetModel value ) : base(value)
		{
		}
	}
	[Serializable()]
	public abstract class GetTopFiveCompanyCountsByCategoryQueryResultSetModelCollectionGenerated : NodeBase<GetTopFiveCompanyCountsByCategoryQueryResultSetModel>
	{
		protected GetTopFiveCompanyCountsByCategoryQueryResultSetModelCollectionGenerated():base()
		{
		}
	}
	
	
	[Serializable()]
	public abstract class GetTopFiveCompanyCountsByCategoryQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetTopFiveCompanyCountsByCategoryQueryResultSetModelValueNode, AlneDex.Mvc.Community.Directory.Models.GetTopFiveCompanyCountsByCategoryQueryResultSetModel  >
	{
		protected GetTopFiveCompanyCountsByCategoryQueryResultSetModelValueNodeCollectionValueNodeGenerated():base()
		{
		}
	}
	
	

} // AlneDex.Mvc.Community.Directory.Models.Generated
