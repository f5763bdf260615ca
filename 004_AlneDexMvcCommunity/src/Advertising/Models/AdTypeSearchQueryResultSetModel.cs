namespace AlneDex.Mvc.Community.Advertising.Models
{
	using System;
	using System.ComponentModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	/// <summary>
	/// Component for AdType search results.
	/// </summary>
	[Serializable()]
	public class AdTypeSearchQueryResultSetModel : AlneDex.Mvc.Community.Advertising.Models.Generated.AdTypeSearchQueryResultSetModelGenerated
   {
		#region Constructor

		public AdTypeSearchQueryResultSetModel()
			: base()
		{
		} //End of constructor

		#endregion Constructor

	} //End of class

	/// <summary>
	/// Value node for AdTypeSearchQueryResultSetModel.
	/// </summary>
	[Serializable()]
	public class AdTypeSearchQueryResultSetModelValueNode : AlneDex.Mvc.Community.Advertising.Models.Generated.AdTypeSearchQueryResultSetModelValueNodeGenerated
   {
		#region Constructor

		/// <summary>
		/// Basic Constructor.
		/// </summary>
		public AdTypeSearchQueryResultSetModelValueNode()
			: base()
		{
		}  //End of constructor

		/// <summary>
		/// Constructor with value.
		/// </summary>
		public AdTypeSearchQueryResultSetModelValueNode(AdTypeSearchQueryResultSetModel value)
			: base(value)
		{
		} //End of constructor
		
		#endregion Constructor
	} //End of class

	/// <summary>
	/// Collection for AdTypeSearchQueryResultSetModel.
	/// </summary>
	[Serializable()]
	public class AdTypeSearchQueryResultSetModelCollection : AlneDex.Mvc.Community.Advertising.Models.Generated.AdTypeSearchQueryResultSetModelCollectionGenerated
   {
		#region Constructor

		public AdTypeSearchQueryResultSetModelCollection()
			: base()
		{
		} //End of constructor

		#endregion Constructor

	} //End of class

	/// <summary>
	/// ValueNode collection for AdTypeSearchQueryResultSetModel.
	/// </summary>
	[Serializable()]
	public class AdTypeSearchQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Advertising.Models.Generated.AdTypeSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
   {
		#region Constructor

		public AdTypeSearchQueryResultSetModelValueNodeCollectionValueNode()
			: base()
		{
		} //End of constructor

		#endregion Constructor
	} //End of class

	/// <summary>
	/// Validator for AdTypeSearchQueryResultSetModel.
	/// </summary>
	[Serializable()]
	public class AdTypeSearchQueryResultSetModelValidator : AlneDex.Mvc.Community.Advertising.Models.Generated.AdTypeSearchQueryResultSetModelValidatorGenerated
   {
		#region Constructor

		public AdTypeSearchQueryResultSetModelValidator()
			: base()
		{
		} //End of constructor

		#endregion Constructor

	} //End of class

	/// <summary>
	/// Model value node.
	/// </summary> 
	[Serializable()]
	public class AdTypeSearchOrderParamValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<AlneDex.Services.Community.Contracts.Advertising.AdTypeSearchOrderParamDataContract>
   {
		public AdTypeSearchOrderParamValueNode() : base() { }
		public AdTypeSearchOrderParamValueNode(AlneDex.Services.Community.Contracts.Advertising.AdTypeSearchOrderParamDataContract value) : base(value)
		{}


		/// <summary>
		/// Equals operator override.
		/// </summary>
		public static bool operator ==(AdTypeSearchOrderParamValueNode v1, string v2) 
		{
		    // The cast to object makes this a reference null test instead of calling this operator
		    // again. A non-null node whose Value is null falls through to the blank-string check
		    // below.
		    if ((object) v1 != null)
		    {
		        if (v1.Value != null)
		        {
		            // Enum.Parse is case-sensitive here and throws ArgumentException when v2 names
		            // no member. For example, "Bogus" throws rather than returning false.
		            if (!String.IsNullOrWhiteSpace(v2))
		                return v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Advertising.AdTypeSearchOrderParamDataContract) Enum.Parse(typeof (AlneDex.Services.Community.Contracts.Advertising.AdTypeSearchOrderParamDataContract), v2));
		            return false;
		        }
		    }
		    // A null node, or a node without a value, equals only a null, empty or whitespace
		    // string. Both null and "  " give true.
		    if (String.IsNullOrWhiteSpace(v2))
		        return true;
		    return false;
		}
		/// <summary>
		/// Not Equals operator override.
		/// </summary>
		public static bool operator !=(AdTypeSearchOrderParamValueNode v1, string v2)
		{
		    // This mirrors the operator above, so a null node or an empty node differs only from a
		    // non-blank string.
		    if ((object) v1 != null)
		    {
		        if (v1.Value != null)
		        {
		            if (!String.IsNullOrWhiteSpace(v2))
		                return v1.Value.Value == (AlneDex.Services.Community.Contracts.Advertising.AdTypeSearchOrderParamDataContract) Enum.Parse(typeof (AlneDex.Services.Community.Contracts.Advertising.AdTypeSearchOrderParamDataContract), v2) == false;
		            // A node holding a value always differs from a blank string.
		            return true;
		        }
		    }
		    if (!String.IsNullOrWhiteSpace(v2))
		        return true;
		    return false;
		}
		/// <summary>
		/// Equals and GetHashCode keep the base behaviour. Comparing with a string through the
		/// operators is therefore separate from Equals(object).
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}
	}


	/// <summary>
	/// Model value node colletion.
	/// </summary> 
	[Serializable()]
	public class AdTypeSearchOrderParamValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<AdTypeSearchOrderParamValueNode, AlneDex.Services.Community.Contracts.Advertising.AdTypeSearchOrderParamDataContract?>
   {
		/// <summary>
		/// This is a collection of order-parameter nodes whose values are nullable enum members.
		/// </summary>
		public AdTypeSearchOrderParamValueNodeCollection() : base() { }
	}
}
