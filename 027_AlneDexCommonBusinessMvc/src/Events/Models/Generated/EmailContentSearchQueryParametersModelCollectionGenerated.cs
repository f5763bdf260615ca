using System;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    /// <summary>
    /// This class is the base for the EmailContentSearchQueryParametersModel entity Collection.
    ///	It should not be stand-alone instantiated or modified. It implements the base logic for the 
    /// EmailContentSearchQueryParametersModelCollection type generation by the Code Generator.
    /// </summary>
    [System.Serializable]
    public abstract class EmailContentSearchQueryParametersModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentSearchQueryParametersModel>
    {
        #region ctor
        /// <summary>
        /// Protected so only the concrete collection class can be created.
        /// </summary>
        protected EmailContentSearchQueryParametersModelCollectionGenerated() : base() { }
        #endregion
    }
}
