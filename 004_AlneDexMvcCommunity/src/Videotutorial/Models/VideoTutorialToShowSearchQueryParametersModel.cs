using AlneDex.Mvc.Community.Videotutorial.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using AlneDex.Services.Community.Contracts.Videotutorial;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Videotutorial.Models
{
     
    /// <summary>
    /// Class that represents the model node VideoTutorialToShowSearchQueryParametersModel
    /// </summary>    
    [Serializable]
    public class VideoTutorialToShowSearchQueryParametersModel : VideoTutorialToShowSearchQueryParametersModelGenerated
    { 
    }

    /// <summary>
    /// Value holder class that represents the model node VideoTutorialToShowSearchQueryParametersModel
    /// </summary>    
    [Serializable]
    public class VideoTutorialToShowSearchQueryParametersModelValueNode : VideoTutorialToShowSearchQueryParametersModelValueNodeGenerated
    {

        /// <summary>
        /// Starts empty. The base constructor runs implicitly.
        /// </summary>
        public VideoTutorialToShowSearchQueryParametersModelValueNode()
        {
        }

        /// <summary>
        /// Passes the parameter set to the base holder.
        /// </summary>
        public VideoTutorialToShowSearchQueryParametersModelValueNode(VideoTutorialToShowSearchQueryParametersModel value)
            : base(value)
        {
        }  
    }

    /// <summary>
    /// Collection class that represents the model node VideoTutorialToShowSearchQueryParametersModel
    /// </summary>    
    [Serializable]
    public class VideoTutorialToShowSearchQueryParametersModelCollection : VideoTutorialToShowSearchQueryParametersModelCollectionGenerated
    {
    }

    /// <summary>
    /// Value holder collection class that represents the model node VideoTutorialToShowSearchQueryParametersModel
    /// </summary>
    [Serializable]
    public class VideoTutorialToShowSearchQueryParametersModelValueNodeCollectionValueNode : VideoTutorialToShowSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    { 
    }
    
    /// <summary>
    /// Class that represents the model node VideoTutorialToShowSearchQueryParametersModel validator rules
    /// </summary>    
    [Serializable]
    public class VideoTutorialToShowSearchQueryParametersModelValidator : VideoTutorialToShowSearchQueryParametersModelValidatorGenerated
    {
    }
}
