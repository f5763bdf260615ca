/*
 * Concrete validator for the cache entry query result set model. It only supplies a public
 * parameterless constructor and inherits all validation from the generated base.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Models
{
    using System;
    using AlneDex.Mvc.Community.Videotutorial.Models.Generated;

#region Base Class

    /// <summary>
    /// View model class for Node VideoTutorialCacheEntryQueryResultSetModel
    /// </summary>
    [Serializable]
    public class VideoTutorialCacheEntryQueryResultSetModelValidator : VideoTutorialCacheEntryQueryResultSetModelValidatorGenerated
    {
        #region Construction
        public VideoTutorialCacheEntryQueryResultSetModelValidator() { }
        #endregion
    }
    #endregion
}
