using AlneDex.CommonBusiness.Messaging.DataContracts.Referencedata;
using AlneDex.CommonBusiness.Mvc.Referencedata.Models.Generated;
using System;

namespace AlneDex.CommonBusiness.Mvc.Referencedata.Models
{
    #region Main Model

    /// <summary>
    /// <para>
    /// <br />IndustrialClassificationTreeViewModel main model definition class
    /// </para>
    /// </summary>
    [Serializable]
    public class IndustrialClassificationTreeViewModel : IndustrialClassificationTreeViewModelGenerated
    {
        /// <summary>
        /// Passes the init action and perspective straight to the base model; null values fall back
        /// to Index and Default when read.
        /// </summary>
        public IndustrialClassificationTreeViewModel(IndustrialClassificationTreeViewInitActionEnum? initAction, IndustrialClassificationTreeViewPerspectiveEnum? initPerspective) : base(initAction, initPerspective) { }
    }
    #endregion

    #region Sub Models

    /// <summary>
    /// <para>
    /// <br />IndustrialClassificationTreeViewModel inner model definition class
    /// </para>
    /// </summary>
    [Serializable]
    public class IndustrialClassificationTreeViewModelValueNode : IndustrialClassificationTreeViewModelValueNodeGenerated
    {
        /// <summary>
        /// Empty value node that holds no model yet.
        /// </summary>
        public IndustrialClassificationTreeViewModelValueNode() : base() { }
        /// <summary>
        /// Value node that wraps an existing model instance.
        /// </summary>
        public IndustrialClassificationTreeViewModelValueNode(IndustrialClassificationTreeViewModel value) : base(value) { }
    }
    
    /// <summary>
    /// <para>
    /// <br />IndustrialClassificationTreeViewModel none model definition class
    /// </para>
    /// </summary>
    [Serializable]
    public class IndustrialClassificationTreeViewModelCollection : IndustrialClassificationTreeViewModelCollectionGenerated
    {
        /// <summary>
        /// Collection of models; adds no behaviour of its own.
        /// </summary>
        public IndustrialClassificationTreeViewModelCollection() : base() { }        
    }
    
    /// <summary>
    /// <para>
    /// <br />IndustrialClassificationTreeViewModel nones model definition class
    /// </para>
    /// </summary>
    [Serializable]
    public class IndustrialClassificationTreeViewModelValueNodeCollectionValueNode : IndustrialClassificationTreeViewModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Parameterless constructor for the collection of value nodes.
        /// </summary>
        public IndustrialClassificationTreeViewModelValueNodeCollectionValueNode() : base()
        {
        }        
    }
    
    /// <summary>
    /// <para>
    /// <br />IndustrialClassificationTreeViewModel validator model definition class
    /// </para>
    /// </summary>
    [Serializable]
    public class IndustrialClassificationTreeViewModelValidator : IndustrialClassificationTreeViewModelValidatorGenerated
    {
        /// <summary>
        /// Has no rules of its own, so every model is treated as valid.
        /// </summary>
        public IndustrialClassificationTreeViewModelValidator() : base()
        {
        }        
    }
    #endregion
}
