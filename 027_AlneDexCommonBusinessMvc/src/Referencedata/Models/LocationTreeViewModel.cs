using System;

using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Validation;

using AlneDex.CommonBusiness.Mvc.Referencedata.Models.Generated;

namespace AlneDex.CommonBusiness.Mvc.Referencedata.Models
{
    #region SPECIFIC TREE NODE

    /// <summary>
    /// LocationTreeView Model
    /// </summary>
    [Serializable]
    public class LocationTreeViewModel : LocationTreeViewModelGenerated
    {
        /// <summary>
        /// Initializes a new LocationTreeViewModel
        /// </summary>
        public LocationTreeViewModel(LocationTreeViewInitActionEnum? initAction, LocationTreeViewPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)  {/** do nothing **/}

      

    }

    #endregion

    #region SPECIFIC TREE NODE VALUE TYPE

    /// <summary>
    /// Container for the LocationTreeViewModel of the LocationTreeViewModelValueNode type
    /// </summary>
    [Serializable]
    public class LocationTreeViewModelValueNode : LocationTreeViewModelValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new LocationTreeViewModelValueNode
        /// </summary>
        public LocationTreeViewModelValueNode() : base() { }
        /// <summary>
        /// Initializes a new LocationTreeViewModelValueNode with an existing value
        /// </summary>
        /// <param name="value"></param>
        public LocationTreeViewModelValueNode(LocationTreeViewModel value) : base(value) { }
    }

    #endregion

    #region SPECIFIC TREE NODE VALUE TYPE COLLECTION

    /// <summary>
    /// Concrete collection type; adds nothing to the generated base.
    /// </summary>
    [Serializable]
    public class LocationTreeViewModelCollection : LocationTreeViewModelCollectionGenerated
    {
        /// <summary>
        /// Present so the collection can be created without arguments.
        /// </summary>
        public LocationTreeViewModelCollection() : base() { }
    }

    #endregion

    #region COLLECTION OF SPECIFIC TREE NODES

    /// <summary>
    /// Base class for collections of LocationTreeViewModelValueNode
    /// </summary>
    [Serializable]
    public class LocationTreeViewModelValueNodeCollectionValueNode : LocationTreeViewModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Present so the collection of value nodes can be created without arguments.
        /// </summary>
        public LocationTreeViewModelValueNodeCollectionValueNode() : base() { }
    }

    #endregion

    #region SPECIFIC TREE NODE VALIDATION RULES

    /// <summary>
    /// Attached to every LocationTreeViewModel by the generated constructor, so rules added here
    /// apply to all instances.
    /// </summary>
    [Serializable]
    public class LocationTreeViewModelValidator : LocationTreeViewModelValidatorGenerated
    { }
    #endregion
}
