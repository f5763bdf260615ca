using System;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    /// <summary>
    /// This class is the base for the EmailContentSearchQueryResultSetModel entity Collection.
    ///	It should not be stand-alone instantiated or modified. It implements the base logic for the 
    /// EmailContentSearchQueryResultSetModelCollection type generation by the Code Generator.
    /// </summary>
    [System.Serializable]
    public abstract class EmailContentSearchQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentSearchQueryResultSetModel>
    {
        #region ctor
        /// <summary>
        /// Protected so only the concrete result collection can be created.
        /// </summary>
        protected EmailContentSearchQueryResultSetModelCollectionGenerated() : base() { }
        #endregion
    }
}
