using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Nodes of this class represent the data model of BuyerDossierQuickPreview.
    /// Model contains the data required to init and handle screen interactions.
    /// </summary>
    [Serializable]
    public class BuyerDossierQuickPreviewModel : BuyerDossierQuickPreviewModelGenerated
    {
        /// <summary>
        /// Both arguments are nullable; a null init action later reads as Index and a null
        /// perspective reads as Default, so callers may pass null for either.
        /// </summary>
        public BuyerDossierQuickPreviewModel(BuyerDossierQuickPreviewInitActionEnum? initAction, BuyerDossierQuickPreviewPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }
    }

    /// <summary>
    /// Wrapper class to create a tree of BuyerDossierQuickPreviewModel nodes.
    /// </summary>
    [Serializable]
    public class BuyerDossierQuickPreviewModelValueNode : BuyerDossierQuickPreviewModelValueNodeGenerated
    {
        /// <summary>
        /// The parameterless form leaves the wrapped model unset, so a model must be supplied
        /// before the node's contents are read.
        /// </summary>
        public BuyerDossierQuickPreviewModelValueNode() : base() { }
        /// <summary>
        /// Wraps an existing model instance so it can be placed as a single node inside a larger
        /// model tree.
        /// </summary>
        public BuyerDossierQuickPreviewModelValueNode(BuyerDossierQuickPreviewModel value) : base(value) { }
    }
    
    /// <summary>
    /// Collection of BuyerDossierQuickPreviewModel instances.
    /// </summary>
    [Serializable]
    public class BuyerDossierQuickPreviewModelCollection : BuyerDossierQuickPreviewModelCollectionGenerated
    {
    }

    /// <summary>
    /// Collection subtree to handle BuyerDossierQuickPreviewModel instances.
    /// </summary>
    [Serializable]
    public class BuyerDossierQuickPreviewModelValueNodeCollectionValueNode : BuyerDossierQuickPreviewModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// Validator class for BuyerDossierQuickPreviewModel.
    /// </summary>
    [Serializable]
    public class BuyerDossierQuickPreviewModelValidator : BuyerDossierQuickPreviewModelValidatorGenerated
    {
    }
}
