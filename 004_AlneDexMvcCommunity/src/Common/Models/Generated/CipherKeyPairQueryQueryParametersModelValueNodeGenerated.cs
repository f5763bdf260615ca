/*
 * Value node base that wraps one CipherKeyPairQueryQueryParametersModel, built on
 * MVCModelValueNodeBase rather than the entity variant, and created either empty or with a given
 * model.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
	[System.Serializable]
	public abstract partial class CipherKeyPairQueryQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<CipherKeyPairQueryQueryParametersModel>
	{
		public CipherKeyPairQueryQueryParametersModelValueNodeGenerated() : base()
		{
		}
		public CipherKeyPairQueryQueryParametersModelValueNodeGenerated(CipherKeyPairQueryQueryParametersModel value) : base(value)
		{
		}
	}
}
