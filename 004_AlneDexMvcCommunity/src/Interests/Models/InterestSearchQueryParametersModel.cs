using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Interests;
using AlneDex.Mvc.Community.Interests.Models.Generated;

namespace AlneDex.Mvc.Community.Interests.Models
{
    /// <summary>
    /// Holds search query parameters for 
    /// </summary>
    [System.SerializableAttribute()]
    public class InterestSearchQueryParametersModel : InterestSearchQueryParametersModelGenerated
    {
        #region Serializable sector

        /// <summary>
        /// Standard constructor 
        /// </summary>
        public InterestSearchQueryParametersModel() 
            : base()
        {
        }

        #endregion
    }

    /// <summary>
    /// Node for InterestSearchQueryParametersModel
    /// </summary>
    [System.SerializableAttribute()]
    public class InterestSearchQueryParametersModelValueNode : InterestSearchQueryParametersModelValueNodeGenerated
    {

        /// <summary>
        /// Standard constructor 
        /// </summary>
        public InterestSearchQueryParametersModelValueNode() : base() { }

        /// <summary>
        /// Create node with a value
        /// </summary>
        public InterestSearchQueryParametersModelValueNode(InterestSearchQueryParametersModel value) : base(value) { } 
    }


    /// <summary>
    /// Collection of InterestSearchQueryParametersModel
    /// </summary>
    [System.SerializableAttribute()]
    public class InterestSearchQueryParametersModelCollection :
                                        InterestSearchQueryParametersModelCollectionGenerated
    {
        #region Serializable sector

        /// <summary>
        /// Standard constructor
        /// </summary>
        public InterestSearchQueryParametersModelCollection() : base() { }

        #endregion
    }

    /// <summary>
    /// ValueNode for collection of InterestSearchQueryParametersModel
    /// </summary>
    [System.SerializableAttribute()]
    public class InterestSearchQueryParametersModelValueNodeCollectionValueNode : 
                                     InterestSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        #region Serializable sector

        /// <summary>
        /// Standard constructor
        /// </summary>
        public InterestSearchQueryParametersModelValueNodeCollectionValueNode() : base() { }

        #endregion
    }
}
namespace AlneDex.Mvc.Community.Interests.Models
{
    /// <summary>
    /// Validate InterestSearchQueryParametersModel
    /// </summary>
    [System.SerializableAttribute()]
    public class InterestSearchQueryParametersModelValidator:
            InterestSearchQueryParametersModelValidatorGenerated
    {
        #region Serializable sector

        #region Constructors

        /// <summary>
        /// Standard Constructor
        /// </summary>
        public InterestSearchQueryParametersModelValidator() : base() { }

        #endregion Constructors

        #endregion Serializable sector

    }

}
