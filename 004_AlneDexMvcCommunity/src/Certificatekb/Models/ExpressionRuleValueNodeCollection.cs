/*
 * Collection of ExpressionRuleValueNode items holding nullable ExpressionRuleDataContract values;
 * all collection behavior comes from the generic base class.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Certificatekb;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    [Serializable]
    public class ExpressionRuleValueNodeCollection : PrimitiveValueNodeCollectionBase<ExpressionRuleValueNode, ExpressionRuleDataContract?>
    {
        public ExpressionRuleValueNodeCollection()
        {
        }
    }
}
