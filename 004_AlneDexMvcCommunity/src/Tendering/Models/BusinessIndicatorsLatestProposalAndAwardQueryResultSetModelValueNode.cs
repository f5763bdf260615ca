/*
 * Value node that wraps a latest proposal and award result-set model. The result-set collection
 * value node uses it as its element type.
 */
using System;
using System.Data.SqlTypes;
using System.Web;
using System.Web.Mvc;
using System.Dynamic;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class BusinessIndicatorsLatestProposalAndAwardQueryResultSetModelValueNode : BusinessIndicatorsLatestProposalAndAwardQueryResultSetModelValueNodeGenerated
    {
        public BusinessIndicatorsLatestProposalAndAwardQueryResultSetModelValueNode()
        {
        }
        /// <summary>
        /// Forwards the model to the generated base constructor, which forwards it again to
        /// MVCModelValueNodeBase.
        /// </summary>
        public BusinessIndicatorsLatestProposalAndAwardQueryResultSetModelValueNode(BusinessIndicatorsLatestProposalAndAwardQueryResultSetModel value) : base(value)
        {
        }
    }
}
