/*
 * Provides the concrete request-interest model and its value-node wrapper. Each class only
 * forwards its constructor to the matching abstract base, which builds the eight-child node tree.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common.Serialization;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
    public class ShowRequestInterestModel : ShowRequestInterestModelGenerated
    {
        /// <summary>
        /// With null arguments, the base getters supply ShowInterest and Default.
        /// </summary>
        public ShowRequestInterestModel(ShowRequestInterestInitActionEnum? initAction, ShowRequestInterestPerspectiveEnum? initPerspective)
			: base(initAction, initPerspective)
        {
        }
    }

    [Serializable]
    public class ShowRequestInterestModelValueNode : ShowRequestInterestModelValueNodeGenerated
    {
		public ShowRequestInterestModelValueNode() : base() { }
        /// <summary>
        /// Wraps an existing request-interest model as a node for another tree.
        /// </summary>
        public ShowRequestInterestModelValueNode(ShowRequestInterestModel value) : base(value) { }
    }
}
