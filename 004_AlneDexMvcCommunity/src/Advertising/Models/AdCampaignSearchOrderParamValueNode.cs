using AlneDex.Services.Community.Contracts.Advertising;
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Advertising.Models
{
	/// <summary>
	/// Represents a value node of type AdCampaignSearchOrderParamDataContract
	/// </summary>
	[Serializable]
	public class AdCampaignSearchOrderParamValueNode : EnumValueNodeBase<AdCampaignSearchOrderParamDataContract>
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public AdCampaignSearchOrderParamValueNode()
			: base() {  }

		/// <summary>
		/// Constructor which instantiates node with a value.
		/// </summary>
		/// <param name="value">AdCampaignSearchOrderParamDataContract That is referenced by the value node.</param>
		public AdCampaignSearchOrderParamValueNode(AdCampaignSearchOrderParamDataContract value)
			: base(value) { }

		/// <summary>
		/// Compares the selected order with an enum member name; a node that is null or has no
		/// value equals only a null, empty or whitespace string.
		/// </summary>
		public static bool operator ==(AdCampaignSearchOrderParamValueNode v1, string v2)
		{
			// A name that is not an enum member makes Enum.Parse throw instead of returning false.
			return
				(object)v1 != null && v1.Value != null ?
				string.IsNullOrWhiteSpace(v2) == false ? 
				v1.Value.Value.Equals((AdCampaignSearchOrderParamDataContract)Enum.Parse(typeof(AdCampaignSearchOrderParamDataContract), v2)) == true 
				: false
				: string.IsNullOrWhiteSpace(v2);
		}

		/// <summary>
		/// Gives the exact negation of the equality operator, including the same exception for
		/// unknown names.
		/// </summary>
		public static bool operator !=(AdCampaignSearchOrderParamValueNode v1, string v2)
		{
			return
				(object)v1 != null && v1.Value != null ?
				string.IsNullOrWhiteSpace(v2) == false ?
				v1.Value.Value.Equals((AdCampaignSearchOrderParamDataContract)Enum.Parse(typeof(AdCampaignSearchOrderParamDataContract), v2)) == false 
				: true
				: string.IsNullOrWhiteSpace(v2) == false;
		}

		/// <summary>
		/// Overridden only because the custom operators are defined; it keeps the base behavior.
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
	/// Represents a value node collection of type AdCampaignSearchOrderParamDataContract
	/// </summary>
	[Serializable]
	public class AdCampaignSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<AdCampaignSearchOrderParamValueNode, AdCampaignSearchOrderParamDataContract?> 
	{
	}
}
