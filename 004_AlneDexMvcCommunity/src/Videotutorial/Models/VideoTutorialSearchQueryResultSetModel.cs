using System;
using AlneDex.Mvc.Community.Videotutorial.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Videotutorial.Models
{
     
    /// <summary>
    /// Class that represents the model node VideoTutorialSearchQueryResultSetModel
    /// </summary>    
    [Serializable]
    public class VideoTutorialSearchQueryResultSetModel : VideoTutorialSearchQueryResultSetModelGenerated
    { 

    }

    /// <summary>
    /// Value holder class that represents the model node VideoTutorialSearchQueryResultSetModel
    /// </summary>    
    [Serializable]
    public class VideoTutorialSearchQueryResultSetModelValueNode : VideoTutorialSearchQueryResultSetModelValueNodeGenerated
    {

        /// <summary>
        /// The base constructor runs implicitly, so the holder starts with no model.
        /// </summary>
        public VideoTutorialSearchQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Passes the wrapped row to the base holder unchanged.
        /// </summary>
        public VideoTutorialSearchQueryResultSetModelValueNode(VideoTutorialSearchQueryResultSetModel value)
            : base(value)
        {
        }  
    }

    /// <summary>
    /// Collection class that represents the model node VideoTutorialSearchQueryResultSetModel
    /// </summary>    
    [Serializable]
    public class VideoTutorialSearchQueryResultSetModelCollection : VideoTutorialSearchQueryResultSetModelCollectionGenerated
    {
    }

    /// <summary>
    /// Value holder collection class that represents the model node VideoTutorialSearchQueryResultSetModel
    /// </summary>
    [Serializable]
    public class VideoTutorialSearchQueryResultSetModelValueNodeCollectionValueNode : VideoTutorialSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    { 
    }
    
    /// <summary>
    /// Class that represents the model node VideoTutorialSearchQueryResultSetModel validator rules
    /// </summary>    
    [Serializable]
    public class VideoTutorialSearchQueryResultSetModelValidator : VideoTutorialSearchQueryResultSetModelValidatorGenerated
    {
    }
}
