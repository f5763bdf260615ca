using System;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
	/// <summary>
	/// This class is the base for the EmailContentSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated entity.
	/// It should not be stand-alone instantiated or modified. It implements the base logic for the 
	/// EmailContentSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated type generation by the Code Generator.    
	/// </summary>
    [System.Serializable]
    public abstract class EmailContentSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentSearchQueryResultSetModelValueNode, AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentSearchQueryResultSetModel>
    {
        #region ctor

        /// <summary>
        /// Protected so only the concrete value node collection is used.
        /// </summary>
        protected EmailContentSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated() : base() { }

        #endregion
    }
}
