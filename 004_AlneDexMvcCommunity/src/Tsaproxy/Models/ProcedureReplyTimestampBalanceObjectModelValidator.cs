/*
 * Concrete validator attached by the model constructor. It adds no rules to the generated base,
 * whose OnValidate returns true.
 */
using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    [Serializable]
	public class ProcedureReplyTimestampBalanceObjectModelValidator : ProcedureReplyTimestampBalanceObjectModelValidatorGenerated
	{
    }
}
