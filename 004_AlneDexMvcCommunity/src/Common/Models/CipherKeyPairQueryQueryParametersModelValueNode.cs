using AlneDex.Mvc.Community.Common.Models.Generated;

namespace AlneDex.Mvc.Community.Common.Models 
{
	/// <summary>
    /// ValueNode, that is able to hold [CipherKeyPairQueryQueryParametersModel] type object
	/// </summary>
	[System.Serializable]
	public partial class CipherKeyPairQueryQueryParametersModelValueNode : CipherKeyPairQueryQueryParametersModelValueNodeGenerated
	{
		/// <summary>
		/// Forwards to the generated base, which holds a CipherKeyPairQueryQueryParametersModel.
		/// </summary>
		public CipherKeyPairQueryQueryParametersModelValueNode() : base()
		{
		}
		public CipherKeyPairQueryQueryParametersModelValueNode(CipherKeyPairQueryQueryParametersModel value) : base(value)
		{
		}
	}
}
