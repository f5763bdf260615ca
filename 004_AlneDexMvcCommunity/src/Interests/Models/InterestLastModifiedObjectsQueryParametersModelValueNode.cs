/*
 * Concrete value node wrapping one last-modified parameters model. It adds no behavior and
 * forwards both constructors through the generated base to MVCModelValueNodeBase.
 */
namespace AlneDex.Mvc.Community.Interests.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Presentation.Utilities;
    using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
    using AlneDex.Mvc.Community.Interests.Models.Generated;
    using AlneDex.Services.Community.Contracts.Interests;
    
    
    /// <summary>
    /// View Node Class for ValueModel:InterestLastModifiedObjectsQueryParametersModel
    /// </summary>
    [System.Serializable()]
    public class InterestLastModifiedObjectsQueryParametersModelValueNode : InterestLastModifiedObjectsQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Forwards to the parameterless generated constructor, so the wrapped value stays at the
        /// base default.
        /// </summary>
        public InterestLastModifiedObjectsQueryParametersModelValueNode()
        {
        }
        
        /// <summary>
        /// Passes the model up through the generated base unchanged, with no check made at this
        /// level.
        /// </summary>
        public InterestLastModifiedObjectsQueryParametersModelValueNode(InterestLastModifiedObjectsQueryParametersModel value) : 
                base(value)
        {
        }
    }
}
