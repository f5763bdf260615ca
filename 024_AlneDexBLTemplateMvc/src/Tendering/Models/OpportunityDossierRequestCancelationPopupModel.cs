namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using Generated;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;

    using System;
    using System.Web;

    /// <summary>
    /// Model of the OpportunityDossierRequestCancelationPopup action/view, built on the generated code.
    /// </summary>
    [Serializable]
    public class OpportunityDossierRequestCancelationPopupModel : OpportunityDossierRequestCancelationPopupModelGenerated
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="initAction">Default action or action defined in MVCX controller</param>
        /// <param name="initPerspective">Used as OpportunityDossierRequestCancelationPopupInitActionEnum extension</param>
        public OpportunityDossierRequestCancelationPopupModel(OpportunityDossierRequestCancelationPopupInitActionEnum? initAction, OpportunityDossierRequestCancelationPopupPerspectiveEnum? initPerspective)
                    : base(initAction, initPerspective)
        {
        }

    }

    /// <summary>
    ///
    /// </summary>
    [Serializable]
    public class OpportunityDossierRequestCancelationPopupModelValueNode : OpportunityDossierRequestCancelationPopupModelValueNodeGenerated
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public OpportunityDossierRequestCancelationPopupModelValueNode()
            : base()
        {

        }

        /// <summary>
        /// Constructor accepting a value of type OpportunityDossierRequestCancelationPopupModel.
        /// </summary>
        /// <param name="value">The model to set as this instance value.</param>
        public OpportunityDossierRequestCancelationPopupModelValueNode(OpportunityDossierRequestCancelationPopupModel value)
            : base(value)
        {

        }
    }

    /// <summary>
    ///
    /// </summary>
    [Serializable]
    public class OpportunityDossierRequestCancelationPopupModelCollection : OpportunityDossierRequestCancelationPopupModelCollectionGenerated
    {

        /// <summary>
        /// Default Constructor
        /// </summary>
        public OpportunityDossierRequestCancelationPopupModelCollection()
            : base()
        {

        }

    }

    /// <summary>
    ///
    /// </summary>
    [Serializable]
    public class OpportunityDossierRequestCancelationPopupModelValueNodeCollectionValueNode : OpportunityDossierRequestCancelationPopupModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public OpportunityDossierRequestCancelationPopupModelValueNodeCollectionValueNode()
            : base()
        {

        }
    }

    /// <summary>
    /// Validator.
    /// </summary>
    [Serializable]
    public class OpportunityDossierRequestCancelationPopupModelValidator : OpportunityDossierRequestCancelationPopupModelValidatorGenerated
    {
        /// <summary>
        /// The constructor.
        /// </summary>
        public OpportunityDossierRequestCancelationPopupModelValidator()
            : base()
        {

        }
    }
}
