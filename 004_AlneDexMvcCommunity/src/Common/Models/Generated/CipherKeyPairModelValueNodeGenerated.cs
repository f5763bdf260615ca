/*
 * Value node base holding one CipherKeyPairModel, created empty or around the model passed to the
 * second constructor.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
	[System.Serializable]
	public abstract partial class CipherKeyPairModelValueNodeGenerated : MVCEntityModelValueNodeBase<CipherKeyPairModel>
	{
		public CipherKeyPairModelValueNodeGenerated() : base()
		{
		}
		public CipherKeyPairModelValueNodeGenerated(CipherKeyPairModel value) : base(value)
		{
		}
	}
}
