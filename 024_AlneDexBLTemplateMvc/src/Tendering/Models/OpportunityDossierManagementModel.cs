namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using Generated;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;

    using System;
    using System.Web;

    /// <summary>
    /// Model of the OpportunityDossierManagement action/view, built on the generated code.
    /// </summary>
    [Serializable]
    public class OpportunityDossierManagementModel : OpportunityDossierManagementModelGenerated
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="initAction">Default action or action defined in MVCX controller</param>
        /// <param name="initPerspective">Used as OpportunityDossierManagementInitActionEnum extension</param>
        public OpportunityDossierManagementModel(OpportunityDossierManagementInitActionEnum? initAction, OpportunityDossierManagementPerspectiveEnum? initPerspective)
                    : base(initAction, initPerspective)
        {
        }

    }

    /// <summary>
    ///
    /// </summary>
    [Serializable]
    public class OpportunityDossierManagementModelValueNode : OpportunityDossierManagementModelValueNodeGenerated
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public OpportunityDossierManagementModelValueNode()
            : base()
        {

        }

        /// <summary>
        /// Constructor accepting a value of type OpportunityDossierManagementModel.
        /// </summary>
        /// <param name="value">The model to set as this instance value.</param>
        public OpportunityDossierManagementModelValueNode(OpportunityDossierManagementModel value)
            : base(value)
        {

        }
    }

    /// <summary>
    ///
    /// </summary>
    [Serializable]
    public class OpportunityDossierManagementModelCollection : OpportunityDossierManagementModelCollectionGenerated
    {

        /// <summary>
        /// Default Constructor
        /// </summary>
        public OpportunityDossierManagementModelCollection()
            : base()
        {

        }

    }

    /// <summary>
    ///
    /// </summary>
    [Serializable]
    public class OpportunityDossierManagementModelValueNodeCollectionValueNode : OpportunityDossierManagementModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public OpportunityDossierManagementModelValueNodeCollectionValueNode()
            : base()
        {

        }
    }

    /// <summary>
    /// Validator.
    /// </summary>
    [Serializable]
    public class OpportunityDossierManagementModelValidator : OpportunityDossierManagementModelValidatorGenerated
    {
        /// <summary>
        /// The constructor.
        /// </summary>
        public OpportunityDossierManagementModelValidator()
            : base()
        {

        }
    }

}
