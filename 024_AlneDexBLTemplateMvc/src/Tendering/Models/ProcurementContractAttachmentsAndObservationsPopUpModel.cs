/*
 * Concrete, serializable classes for the attachments-and-observations pop-up: the model, its value
 * node, a model collection, a value-node collection and a validator. Each derives from its
 * generated base and declares only constructors, so all of their behaviour comes from those bases.
 */
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    #region Model

    #region ProcurementContractAttachmentsAndObservationsPopUpModel

    [Serializable]
    public class ProcurementContractAttachmentsAndObservationsPopUpModel : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.ProcurementContractAttachmentsAndObservationsPopUpModelGenerated
    {
        /// <summary>
        /// Passes both nullable init values to the generated base unchanged; no defaulting happens
        /// in this class.
        /// </summary>
        public ProcurementContractAttachmentsAndObservationsPopUpModel(ProcurementContractAttachmentsAndObservationsPopUpInitActionEnum? initAction, ProcurementContractAttachmentsAndObservationsPopUpPerspectiveEnum? initPerspective) : base(initAction, initPerspective) { }
    }

    #endregion ProcurementContractAttachmentsAndObservationsPopUpModel

    #region ProcurementContractAttachmentsAndObservationsPopUpModelValueNode

    [Serializable]
    public class ProcurementContractAttachmentsAndObservationsPopUpModelValueNode : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.ProcurementContractAttachmentsAndObservationsPopUpModelValueNodeGenerated
    {
        public ProcurementContractAttachmentsAndObservationsPopUpModelValueNode()
{ }

/// <summary>
/// Wraps an existing model; the parameterless constructor above calls the base parameterless
/// constructor implicitly.
/// </summary>
public ProcurementContractAttachmentsAndObservationsPopUpModelValueNode(ProcurementContractAttachmentsAndObservationsPopUpModel value) : base(value) { }
}

#endregion ProcurementContractAttachmentsAndObservationsPopUpModelValueNode

#region ProcurementContractAttachmentsAndObservationsPopUpModelCollection

[Serializable]
public class ProcurementContractAttachmentsAndObservationsPopUpModelCollection : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.ProcurementContractAttachmentsAndObservationsPopUpModelCollectionGenerated
{
    public ProcurementContractAttachmentsAndObservationsPopUpModelCollection() { }
}

#endregion ProcurementContractAttachmentsAndObservationsPopUpModelCollection

#region ProcurementContractAttachmentsAndObservationsPopUpModelValueNodeCollectionValueNode

[Serializable]
public class ProcurementContractAttachmentsAndObservationsPopUpModelValueNodeCollectionValueNode : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.ProcurementContractAttachmentsAndObservationsPopUpModelValueNodeCollectionValueNodeGenerated
{
    public ProcurementContractAttachmentsAndObservationsPopUpModelValueNodeCollectionValueNode() { }
}

#endregion ProcurementContractAttachmentsAndObservationsPopUpModelValueNodeCollectionValueNode

#region ProcurementContractAttachmentsAndObservationsPopUpModelValidator

/// <summary>
/// Declares no validation rules of its own; whatever it checks comes from its generated base.
/// </summary>
[Serializable]
public class ProcurementContractAttachmentsAndObservationsPopUpModelValidator : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.ProcurementContractAttachmentsAndObservationsPopUpModelValidatorGenerated
{
    public ProcurementContractAttachmentsAndObservationsPopUpModelValidator() { }
}

#endregion ProcurementContractAttachmentsAndObservationsPopUpModelValidator

#endregion Model
}
