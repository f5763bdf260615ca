using System;
using AlneDex.Mvc.Community.Videotutorial.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Videotutorial.Models
{
     
    /// <summary>
    /// Class that represents the model node VideoTutorialTargetPortalsSearchQueryResultSetModel
    /// </summary>    
    [Serializable]
    public class VideoTutorialTargetPortalsSearchQueryResultSetModel : VideoTutorialTargetPortalsSearchQueryResultSetModelGenerated
    { 

    }

    /// <summary>
    /// Value holder class that represents the model node VideoTutorialTargetPortalsSearchQueryResultSetModel
    /// </summary>    
    [Serializable]
    public class VideoTutorialTargetPortalsSearchQueryResultSetModelValueNode : VideoTutorialTargetPortalsSearchQueryResultSetModelValueNodeGenerated
    {

        /// <summary>
        /// Starts empty. The base constructor runs implicitly.
        /// </summary>
        public VideoTutorialTargetPortalsSearchQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Hands the portal row to the base holder.
        /// </summary>
        public VideoTutorialTargetPortalsSearchQueryResultSetModelValueNode(VideoTutorialTargetPortalsSearchQueryResultSetModel value)
            : base(value)
        {
        }  
    }

    /// <summary>
    /// Collection class that represents the model node VideoTutorialTargetPortalsSearchQueryResultSetModel
    /// </summary>    
    [Serializable]
    public class VideoTutorialTargetPortalsSearchQueryResultSetModelCollection : VideoTutorialTargetPortalsSearchQueryResultSetModelCollectionGenerated
    {
    }

    /// <summary>
    /// Value holder collection class that represents the model node VideoTutorialTargetPortalsSearchQueryResultSetModel
    /// </summary>
    [Serializable]
    public class VideoTutorialTargetPortalsSearchQueryResultSetModelValueNodeCollectionValueNode : VideoTutorialTargetPortalsSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    { 
    }
    
    /// <summary>
    /// Class that represents the model node VideoTutorialTargetPortalsSearchQueryResultSetModel validator rules
    /// </summary>    
    [Serializable]
    public class VideoTutorialTargetPortalsSearchQueryResultSetModelValidator : VideoTutorialTargetPortalsSearchQueryResultSetModelValidatorGenerated
    {
    }
}
