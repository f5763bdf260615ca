using AlneDex.BLTemplate.Contracts.App;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System.Runtime.Serialization;

namespace AlneDex.BLTemplate.Services.Contracts.App
{
    /// <summary>
    ///     The DeleteAcquisitionBuyerDossier request message.
    /// </summary>
    [DataContract(Namespace = ContractsConstants.Procedure.Namespace)]
    public class DeleteAcquisitionBuyerDossierRequestMessage
    {
        /// <summary>
        ///     Contract identifier of the acquisition to delete.
        /// </summary>
        [DataMember(Name = "BuyerDossierEntityCode", EmitDefaultValue = false)]
        public BuyerDossierEntityCodeDataContract BuyerDossierEntityCode { get; set; }
    }


    /// <summary>
    ///     The DeleteAcquisitionBuyerDossier response message.
    /// </summary>
    [DataContract(Namespace = ContractsConstants.Procedure.Namespace)]
    public class DeleteAcquisitionBuyerDossierResponseMessage
    {
    }

    /// <summary>
    ///     The InitAcquisitionRelatedProceduresModel request message.
    /// </summary>
    [DataContract(Namespace = ContractsConstants.App.Namespace)]
    public class InitAcquisitionRelatedProceduresModelRequestMessage
    {
        /// <summary>
        ///     Contract identifier of the acquisition buyer dossier.
        /// </summary>
        [DataMember(Name = "BuyerDossierEntityCode", EmitDefaultValue = false)]
        public BuyerDossierEntityCodeDataContract BuyerDossierEntityCode { get; set; }
    }


    /// <summary>
    ///     The InitAcquisitionRelatedProceduresModel response message.
    /// </summary>
    [DataContract(Namespace = ContractsConstants.App.Namespace)]
    public class InitAcquisitionRelatedProceduresModelResponseMessage
    {
        /// <summary>
        ///     Acquisition related procedures model.
        /// </summary>
        [DataMember(Name = "Model", EmitDefaultValue = false)]
        public AcquisitionRelatedProceduresModelDataContract Model { get; set; }
    }

    /// <summary>
    ///     The InitAcquisitionRelatedNoticesModel request message.
    /// </summary>
    [DataContract(Namespace = ContractsConstants.Community.Namespace)]
    public class InitAcquisitionRelatedNoticesModelRequestMessage
    {
        /// <summary>
        ///     Marketing bulletin contract identifier.
        /// </summary>
        [DataMember(Name = "MarketingBulletinEntityCode", EmitDefaultValue = false)]
        public BuyerDossierEntityCodeDataContract BuyerDossierEntityCode { get; set; }
    }


    /// <summary>
    ///     The InitAcquisitionRelatedNoticesModel response message.
    /// </summary>
    [DataContract(Namespace = ContractsConstants.Community.Namespace)]
    public class InitAcquisitionRelatedNoticesModelResponseMessage
    {
        /// <summary>
        ///     Acquisition related notices model.
        /// </summary>
        [DataMember(Name = "Model", EmitDefaultValue = false)]
        public AcquisitionRelatedNoticesModelDataContract Model { get; set; }
    }
}
