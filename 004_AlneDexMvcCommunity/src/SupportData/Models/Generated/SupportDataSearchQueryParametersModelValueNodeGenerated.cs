/*
 * Wraps a SupportDataSearchQueryParametersModel as a tree-model value node, with both constructors
 * forwarding directly to MVCModelValueNodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
	public abstract class SupportDataSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<SupportDataSearchQueryParametersModel>
    {
        /// <summary>
        /// Leaves the initial value to the base default constructor.
        /// </summary>
        public SupportDataSearchQueryParametersModelValueNodeGenerated()
            : base()
        { }

        /// <summary>
        /// Passes the given model unchanged to the base value constructor.
        /// </summary>
        public SupportDataSearchQueryParametersModelValueNodeGenerated(SupportDataSearchQueryParametersModel value)
            : base(value)
        { }
    }
}
