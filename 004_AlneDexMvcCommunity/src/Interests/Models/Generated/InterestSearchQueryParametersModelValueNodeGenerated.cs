using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Xml.Serialization;

namespace AlneDex.Mvc.Community.Interests.Models.Generated
{
    /// <summary>
    /// Holds search query parameters for 
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class InterestSearchQueryParametersModelValueNodeGenerated :
            MVCModelValueNodeBase<InterestSearchQueryParametersModel>
    {

        /// <summary>
        /// Standard constructor 
        /// </summary>
        public InterestSearchQueryParametersModelValueNodeGenerated() : base() { }

        /// <summary>
        /// Create node with a value
        /// </summary>
        public InterestSearchQueryParametersModelValueNodeGenerated(InterestSearchQueryParametersModel value) : base(value) { }
    } 
}
