/*
 * Declares a serializable collection node of TermsOfUseLogSearchOrderParamValueNode items, each
 * holding a nullable TermsOfUseLogSearchOrderParamDataContract value.
 */
using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public class TermsOfUseLogSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<TermsOfUseLogSearchOrderParamValueNode, TermsOfUseLogSearchOrderParamDataContract?>
    {
    }
}
