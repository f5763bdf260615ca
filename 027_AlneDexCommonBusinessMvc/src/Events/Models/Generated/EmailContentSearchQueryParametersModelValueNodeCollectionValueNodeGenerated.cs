using System;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
	/// <summary>
	/// This class is the base for the EmailContentSearchQueryParametersModelValueNodeCollectionValueNodeGenerated entity.
	/// It should not be stand-alone instantiated or modified. It implements the base logic for the 
	/// EmailContentSearchQueryParametersModelValueNodeCollectionValueNodeGenerated type generation by the Code Generator.    
	/// </summary>
    [System.Serializable]
    public abstract class EmailContentSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentSearchQueryParametersModelValueNode, AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentSearchQueryParametersModel>
    {
        #region ctor

        /// <summary>
        /// Protected so only the concrete value node collection can be created; it pairs the value
        /// node type with the model type.
        /// </summary>
        protected EmailContentSearchQueryParametersModelValueNodeCollectionValueNodeGenerated() : base() { }

        #endregion
    }
}
