/*
 * Defines the abstract bases for a country row holding CountryCode, CountryName, CompanyCount and
 * Selected as value nodes. Construction builds the four nodes and adds each through AddChildNode,
 * then assigns the concrete country validator. IsDirty is true when the base or any of the four
 * nodes is dirty. The validator's OnValidate returns true without inspecting the model. The other
 * three bases add nothing beyond constructors for a single-model value node and two collections.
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
	public abstract class GetTopFiveCompanyCountsByCountryQueryResultSetModelGenerated : MVCModelBase
	{
		/// <summary>
		/// The two country strings, the integer count and the boolean flag are each a separate
		/// value node, created and registered by the constructor.
		/// </summary>
		private StringValueNode _countryCode;
		private StringValueNode _countryName;
		private Int32ValueNode _companyCount;
		private BooleanValueNode _selected;

		public virtual StringValueNode CountryCode
		{
			get { return _countryCode; }
			protected set { _countryCode = value; }
		}
		public virtual StringValueNode CountryName
		{
			get { return _countryName; }
			protected set { _countryName = value; }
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
		/// Reads the fields directly, so a derived override of a property getter does not change
		/// what is checked here. For example, with base false and only CompanyCount dirty,
		/// evaluation stops at CompanyCount and returns true, skipping Selected.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty ||
				_countryCode.IsDirty ||
				_countryName.IsDirty ||
				_companyCount.IsDirty ||
				_selected.IsDirty ||
				false;
			}
		}

		/// <summary>
		/// Nodes are created and added in declaration order; each property assignment goes through
		/// its virtual setter before the node is passed to AddChildNode.
		/// </summary>
		public GetTopFiveCompanyCountsByCountryQueryResultSetModelGenerated() : base()
		{
			CountryCode  = new StringValueNode();
			AddChildNode(CountryCode );
			CountryName  = new StringValueNode();
			AddChildNode(CountryName );
			CompanyCount  = new Int32ValueNode();
			AddChildNode(CompanyCount );
			Selected  = new BooleanValueNode();
			AddChildNode(Selected );
			// The concrete country validator is attached only after every child exists.
			Validator = new GetTopFiveCompanyCountsByCountryQueryResultSetModelValidator();
			

		}
	}
	[Serializable()]
	public abstract class GetTopFiveCompanyCountsByCountryQueryResultSetModelValidatorGenerated : NodeValidator< GetTopFiveCompanyCountsByCountryQueryResultSetModel>
	{
		/// <summary>
		/// Never examines node, so every model, whatever its field values, passes this check.
		/// </summary>
		protected override bool OnValidate(GetTopFiveCompanyCountsByCountryQueryResultSetModel node)
		{
			bool ret = true;
			return ret;
		}
		protected GetTopFiveCompanyCountsByCountryQueryResultSetModelValidatorGenerated(): base()
		{
		}
	}
	/// <summary>
	/// Forwards an optional model to MVCModelValueNodeBase without checking it.
	/// </summary>
	[Serializable()]
	public abstract class GetTopFiveCompanyCountsByCountryQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase< GetTopFiveCompanyCountsByCountryQueryResultSetModel >
	{
		public GetTopFiveCompanyCountsByCountryQueryResultSetModelValueNodeGenerated(): base()
		{
		}
		public GetTopFiveCompanyCountsByCountryQueryResultSetModelValueNodeGenerated(GetTopFiveCompanyCountsByCountryQueryResultSetModel value ) : base(value)
		{
		}
	}
	[Serializable()]
	public abstract class GetTopFiveCompanyCountsByCountryQueryResultSetModelCollectionGenerated : NodeBase<GetTopFiveCompanyCountsByCountryQueryResultSetModel>
	{
		protected GetTopFiveCompanyCountsByCountryQueryResultSetModelCollectionGenerated():base()
		{
		}
	}
	
	
	[Serializable()]
	public abstract class GetTopFiveCompanyCountsByCountryQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetTopFiveCompanyCountsByCountryQueryResultSetModelValueNode, AlneDex.Mvc.Community.Directory.Models.GetTopFiveCompanyCountsByCountryQueryResultSetModel  >
	{
		protected GetTopFiveCompanyCountsByCountryQueryResultSetModelValueNodeCollectionValueNodeGenerated():base()
		{
		}
	}
	
	

} // AlneDex.Mvc.Community.Directory.Models.Generated
