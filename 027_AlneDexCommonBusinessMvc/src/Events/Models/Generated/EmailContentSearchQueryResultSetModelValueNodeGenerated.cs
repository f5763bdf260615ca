using System;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    /// <summary>
    /// This class is the base for the EmailContentSearchQueryResultSetModelValueNode entity.
    /// It should not be stand-alone instantiated or modified. It implements the base logic for the 
    /// EmailContentSearchQueryResultSetModelValueNode type generation by the Code Generator.    
    /// </summary>
    [System.Serializable]
    public abstract class EmailContentSearchQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentSearchQueryResultSetModel>
    {

        #region ctor

        /// <summary>
        /// Leaves the wrapped result model to the base class.
        /// </summary>
        public EmailContentSearchQueryResultSetModelValueNodeGenerated() : base() { }

        /// <summary>
        /// Wraps one result row so it can sit in the tree as a single value.
        /// </summary>
        public EmailContentSearchQueryResultSetModelValueNodeGenerated(AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentSearchQueryResultSetModel value) : base(value) { }

        #endregion
    }
}
