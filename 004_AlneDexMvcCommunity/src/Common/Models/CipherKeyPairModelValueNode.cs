using AlneDex.Mvc.Community.Common.Models.Generated;

namespace AlneDex.Mvc.Community.Common.Models 
{
	/// <summary>
    /// ValueNode, that is able to hold [CipherKeyPairModel] type object
	/// </summary>
	[System.Serializable]
	public partial class CipherKeyPairModelValueNode : CipherKeyPairModelValueNodeGenerated
	{
		/// <summary>
		/// Both constructors pass straight through, so a bare instance or one wrapping a given
		/// CipherKeyPairModel can be built.
		/// </summary>
		public CipherKeyPairModelValueNode() : base()
		{
		}
		public CipherKeyPairModelValueNode(CipherKeyPairModel value) : base(value)
		{
		}
	}
}
