/*
 * Supplies the concrete, non-abstract types for the smarty tips query parameters. Each class only
 * forwards to its generated base, so the string nodes, dirty tracking and validator wiring all
 * come from there.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Advertising.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Advertising.Models
{
    [Serializable]
    public class GetSmartyTipsQueryParametersModel : GetSmartyTipsQueryParametersModelGenerated
    {
        /// <summary>
        /// Calls the generated constructor, which builds and registers the parameter nodes and
        /// creates the validator below.
        /// </summary>
        public GetSmartyTipsQueryParametersModel()
            : base()
        { }        
    }
    [Serializable]
    public class GetSmartyTipsQueryParametersModelValueNode : GetSmartyTipsQueryParametersModelValueNodeGenerated
    {
        public GetSmartyTipsQueryParametersModelValueNode()
        { }
        public GetSmartyTipsQueryParametersModelValueNode(GetSmartyTipsQueryParametersModel value) 
            :base(value)
        { }
    }
    [Serializable]
    public class GetSmartyTipsQueryParametersModelCollection : GetSmartyTipsQueryParametersModelCollectionGenerated
    { }
    [Serializable]
    public class GetSmartyTipsQueryParametersModelValueNodeCollectionValueNode : GetSmartyTipsQueryParametersModelValueNodeCollectionValueNodeGenerated
    { }
    /// <summary>
    /// Instantiated by the generated model constructor. It adds no rules, so validation falls
    /// through to the generated check that accepts everything.
    /// </summary>
    [Serializable]
    public class GetSmartyTipsQueryParametersModelValidator : GetSmartyTipsQueryParametersModelValidatorGenerated
    { }
}
