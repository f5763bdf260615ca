namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using System;

    #region Class: BuyerDossierCreateModel
    /// <summary>
    /// Represents the model that is going to be used on the BuyerDossierCreate page
    /// </summary>
    [Serializable]
    public class BuyerDossierCreateModel : global::AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.BuyerDossierCreateModelGenerated
    {
        #region Constructors: public

        /// <summary>
        /// Initializes a new instance of the <see cref="BuyerDossierCreateModel"/> class.
        /// </summary>
        /// <param name="initAction">The initial action for the model creation, defines the way the model will init actions</param>
        /// <param name="initPerspective">The initial perspective of the model</param>
        public BuyerDossierCreateModel(BuyerDossierCreateInitActionEnum? initAction, BuyerDossierCreatePerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
            // manual code begin after this line
        }
        #endregion Constructors
    }
    #endregion Class: BuyerDossierCreateModel

    #region Class: BuyerDossierCreateModelValueNode
    /// <summary>
    /// Represents the value node for the BuyerDossierCreateModel
    /// </summary>
    [Serializable]
    public class BuyerDossierCreateModelValueNode : global::AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.BuyerDossierCreateModelValueNodeGenerated
    {
        #region Constructors: public

        /// <summary>
        /// Initializes a new instance of the <see cref="BuyerDossierCreateModelValueNode"/> class.
        /// </summary>
        public BuyerDossierCreateModelValueNode()
        {
            // manual code after this line
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BuyerDossierCreateModelValueNode"/> class.
        /// </summary>
        public BuyerDossierCreateModelValueNode(BuyerDossierCreateModel value) 
            : base(value)
        {
            // manual code after this line
        }
        #endregion Constructors
    }
    #endregion Class: BuyerDossierCreateModelValueNode

    #region Class: BuyerDossierCreateModelCollection

    /// <summary>
    /// Represents an actual collection of global::AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierCreateModel
    /// </summary>
    [Serializable]
    public class BuyerDossierCreateModelCollection : global::AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.BuyerDossierCreateModelCollectionGenerated
    {
        #region Constructors: public

        /// <summary>
        /// Initializes a new instance of the <see cref="BuyerDossierCreateModelCollection"/> class.
        /// </summary>
        public BuyerDossierCreateModelCollection() : base()
        {
        }
        #endregion Constructors
    }
    #endregion Class: BuyerDossierCreateModelCollection

    #region Class: BuyerDossierCreateModelValueNodeCollectionValueNode

    /// <summary>
    /// Represents the value node for the BuyerDossierCreateModel collection node
    /// </summary>
    [Serializable]
    public class BuyerDossierCreateModelValueNodeCollectionValueNode : global::AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.BuyerDossierCreateModelValueNodeCollectionValueNodeGenerated
    {

        #region Constructors: public

        /// <summary>
        /// Initializes a new instance of the <see cref="BuyerDossierCreateModelValueNodeCollectionValueNode"/> class.
        /// </summary>
        public BuyerDossierCreateModelValueNodeCollectionValueNode()
            : base()
        { }
        #endregion Constructors


    }

    #endregion Class: BuyerDossierCreateModelValueNodeCollectionValueNode

    #region Class: BuyerDossierCreateModelValidator
    /// <summary>
    /// Represents the handwritten validator of the BuyerDossierCreateModel class
    /// </summary>
    [Serializable]
    public class BuyerDossierCreateModelValidator : global::AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.BuyerDossierCreateModelValidatorGenerated
    {
        #region Constructors: public

        /// <summary>
        /// Initializes a new instance of the <see cref="BuyerDossierCreateModelValidator"/> class.
        /// </summary>
        public BuyerDossierCreateModelValidator()
        {
            // manual code after this line
        }
        #endregion Constructors

    }
    #endregion Class: BuyerDossierCreateModelValidator
}
