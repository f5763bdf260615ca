namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models
{
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;
    using System;

    #region Model

    /// <summary>
    /// Model for procedure documents catalog management
    /// </summary>
    [Serializable]
    public class ProcedureDocumentsCatalogManagementModel : ProcedureDocumentsCatalogManagementModelGenerated
    {
        /// <summary>
        /// Generated constructor
        /// </summary>
        /// <param name="initAction">Initial action determining screen initialization state.</param>
        /// <param name="initPerspective">Initial perspective determining screen behavior.</param>
        public ProcedureDocumentsCatalogManagementModel(ProcedureDocumentsCatalogManagementInitActionEnum? initAction, ProcedureDocumentsCatalogManagementPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }
    }
    #endregion

    #region Model node

    /// <summary>
    /// ProcedureDocumentsCatalogManagementModel Value Node.
    /// </summary>
    [Serializable]
    public class ProcedureDocumentsCatalogManagementModelValueNode : ProcedureDocumentsCatalogManagementModelValueNodeGenerated
    {
        /// <summary>
        /// Generated simple ProcedureDocumentsCatalogManagementModelValueNode constructor.
        /// </summary>
        public ProcedureDocumentsCatalogManagementModelValueNode()
            : base()
        {
        }

        /// <summary>
        /// Generated ProcedureDocumentsCatalogManagementModelValueNode constructor.
        /// </summary>
        /// <param name="value">Instance of ProcedureDocumentsCatalogManagementModel.</param>
        public ProcedureDocumentsCatalogManagementModelValueNode(ProcedureDocumentsCatalogManagementModel value)
            : base(value)
        {
        }
    }
    #endregion

    #region Model collection

    /// <summary>
    /// Collection of ProcedureDocumentsCatalogManagementModels.
    /// </summary>
    [Serializable]
    public class ProcedureDocumentsCatalogManagementModelCollection : ProcedureDocumentsCatalogManagementModelCollectionGenerated
    {
    }
    #endregion

    #region Model collection ValueNode

    /// <summary>
    /// Usable ProcedureDocumentsCatalogManagementModel collection ValueNode encapsulation.
    /// </summary>
    [Serializable]
    public class ProcedureDocumentsCatalogManagementModelValueNodeCollectionValueNode : ProcedureDocumentsCatalogManagementModelValueNodeCollectionValueNodeGenerated
    {
    }
    #endregion

    #region Model validator

    /// <summary>
    /// Default validator for ProcedureDocumentsCatalogManagementModel
    /// </summary>
    [Serializable]
    public class ProcedureDocumentsCatalogManagementModelValidator: ProcedureDocumentsCatalogManagementModelValidatorGenerated
    {

    }
    #endregion
}
