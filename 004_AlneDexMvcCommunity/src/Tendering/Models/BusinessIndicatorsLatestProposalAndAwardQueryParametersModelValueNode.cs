/*
 * Value node that holds one latest proposal and award parameters model. Both constructors only
 * forward to the generated base, and the collection value node types use this class as their
 * element node.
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
    public class BusinessIndicatorsLatestProposalAndAwardQueryParametersModelValueNode : BusinessIndicatorsLatestProposalAndAwardQueryParametersModelValueNodeGenerated
    {
        public BusinessIndicatorsLatestProposalAndAwardQueryParametersModelValueNode()
        {
        }
        /// <summary>
        /// Hands the model on to the base constructor unchanged. Nothing is checked here, so a null
        /// model reaches the base as is.
        /// </summary>
        public BusinessIndicatorsLatestProposalAndAwardQueryParametersModelValueNode(BusinessIndicatorsLatestProposalAndAwardQueryParametersModel value) : base(value)
        {
        }
    }
}
