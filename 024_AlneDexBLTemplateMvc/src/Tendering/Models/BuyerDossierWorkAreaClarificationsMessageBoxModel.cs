using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Nodes of this class represent the data model of BuyerDossierWorkAreaClarificationsMessageBox.
    /// Model contains the data required to init and handle screen interactions.
    /// </summary>
    [Serializable]
    public class BuyerDossierWorkAreaClarificationsMessageBoxModel : BuyerDossierWorkAreaClarificationsMessageBoxModelGenerated
    {
        /// <summary>
        /// Either argument may be null; the base class then resolves InitAction to Index and
        /// CurrentPerspective to Default when they are read.
        /// </summary>
        public BuyerDossierWorkAreaClarificationsMessageBoxModel(BuyerDossierWorkAreaClarificationsMessageBoxInitActionEnum? initAction, BuyerDossierWorkAreaClarificationsMessageBoxPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }
    }

    /// <summary>
    /// Wrapper class to create a tree of BuyerDossierWorkAreaClarificationsMessageBoxModel nodes.
    /// </summary>
    [Serializable]
    public class BuyerDossierWorkAreaClarificationsMessageBoxModelValueNode : BuyerDossierWorkAreaClarificationsMessageBoxModelValueNodeGenerated
    {
        public BuyerDossierWorkAreaClarificationsMessageBoxModelValueNode() : base() { }
        /// <summary>
        /// Wraps an existing message box model so it can sit as one node in a parent tree.
        /// </summary>
        public BuyerDossierWorkAreaClarificationsMessageBoxModelValueNode(BuyerDossierWorkAreaClarificationsMessageBoxModel value) : base(value) { }
    }
    
    /// <summary>
    /// Collection of BuyerDossierWorkAreaClarificationsMessageBoxModel instances.
    /// </summary>
    [Serializable]
    public class BuyerDossierWorkAreaClarificationsMessageBoxModelCollection : BuyerDossierWorkAreaClarificationsMessageBoxModelCollectionGenerated
    {
    }

    /// <summary>
    /// Collection subtree to handle BuyerDossierWorkAreaClarificationsMessageBoxModel instances.
    /// </summary>
    [Serializable]
    public class BuyerDossierWorkAreaClarificationsMessageBoxModelValueNodeCollectionValueNode : BuyerDossierWorkAreaClarificationsMessageBoxModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// Validator class for BuyerDossierWorkAreaClarificationsMessageBoxModel.
    /// </summary>
    [Serializable]
    public class BuyerDossierWorkAreaClarificationsMessageBoxModelValidator : BuyerDossierWorkAreaClarificationsMessageBoxModelValidatorGenerated
    {
    }
}
