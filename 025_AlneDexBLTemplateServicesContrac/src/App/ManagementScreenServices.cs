using AlneDex.BLTemplate.Contracts.App;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System.Runtime.Serialization;

namespace AlneDex.BLTemplate.Services.Contracts.App
{
    /// <summary>
    ///     The InitAnnualPurchasingPlanEditModel response message.
    /// </summary>
    [DataContract(Namespace = ContractsConstants.App.Namespace)]
    public class InitAnnualPurchasingPlanEditModelResponseMessage
    {
        /// <summary>
        ///     Annual purchasing plan edit model.
        /// </summary>
        [DataMember(Name = "Model", EmitDefaultValue = false)]
        public AnnualPurchasingPlanEditModelDataContract Model { get; set; }
    }

    /// <summary>
    ///     The InitAnnualPurchasingPlanEditModel request message.
    /// </summary>
    [DataContract(Namespace = ContractsConstants.App.Namespace)]
    public class InitAnnualPurchasingPlanEditModelRequestMessage
    {
        /// <summary>
        ///     Contract identifier of the plan to edit.
        /// </summary>
        [DataMember(Name = "AnnualPurchasingPlanEntityCode", EmitDefaultValue = false)]
        public AnnualPurchasingPlanEntityCodeDataContract AnnualPurchasingPlanEntityCode { get; set; }
    }

    /// <summary>
    ///     The InitAnnualPurchasingPlanEditSupplierModel response message.
    /// </summary>
    [DataContract(Namespace = ContractsConstants.App.Namespace)]
    public class InitAnnualPurchasingPlanEditSupplierModelResponseMessage
    {
        /// <summary>
        ///     Annual purchasing plan edit supplier model.
        /// </summary>
        [DataMember(Name = "Model", EmitDefaultValue = false)]
        public AnnualPurchasingPlanEditSupplierModelDataContract Model { get; set; }
    }

    /// <summary>
    ///     The InitAnnualPurchasingPlanEditSupplierModel request message.
    /// </summary>
    [DataContract(Namespace = ContractsConstants.App.Namespace)]
    public class InitAnnualPurchasingPlanEditSupplierModelRequestMessage
    {
        /// <summary>
        ///     Contract identifier of the plan supplier to edit.
        /// </summary>
        [DataMember(Name = "AnnualPurchasingPlanSupplierEntityCode", EmitDefaultValue = false)]
        public AnnualPurchasingPlanSupplierEntityCodeDataContract AnnualPurchasingPlanSupplierEntityCode { get; set; }
    }

    /// <summary>
    ///     The InitAnnualPurchasingPlanManagementModel response message.
    /// </summary>
    [DataContract(Namespace = ContractsConstants.App.Namespace)]
    public class InitAnnualPurchasingPlanManagementModelResponseMessage
    {
        /// <summary>
        ///     Annual purchasing plan management model.
        /// </summary>
        [DataMember(Name = "Model", EmitDefaultValue = false)]
        public AnnualPurchasingPlanManagementModelDataContract Model { get; set; }
    }

    /// <summary>
    ///     The InitAnnualPurchasingPlanManagementBulkActionModel response message.
    /// </summary>
    [DataContract(Namespace = ContractsConstants.App.Namespace)]
    public class InitAnnualPurchasingPlanManagementBulkActionModelResponseMessage
    {
        /// <summary>
        ///     Annual purchasing plan management bulk action model.
        /// </summary>
        [DataMember(Name = "Model", EmitDefaultValue = false)]
        public AnnualPurchasingPlanManagementBulkActionModelDataContract Model { get; set; }
    }

    /// <summary>
    ///     The InitSupplierAnnualPurchasingPlanManagementModel request message.
    /// </summary>
    [DataContract(Namespace = ContractsConstants.App.Namespace)]
    public class InitSupplierAnnualPurchasingPlanManagementModelRequestMessage
    {
    }

    /// <summary>
    ///     The InitSupplierAnnualPurchasingPlanManagementModel response message.
    /// </summary>
    [DataContract(Namespace = ContractsConstants.App.Namespace)]
    public class InitSupplierAnnualPurchasingPlanManagementModelResponseMessage
    {
        /// <summary>
        ///     Annual purchasing plan supplier management model.
        /// </summary>
        [DataMember(Name = "Model", EmitDefaultValue = false)]
        public AnnualPurchasingPlanSupplierManagementModelDataContract Model { get; set; }
    }

    /// <summary>
    ///     The InitAnnualPurchasingPlanManagementBulkActionModel request message.
    /// </summary>
    [DataContract(Namespace = ContractsConstants.App.Namespace)]
    public class InitAnnualPurchasingPlanManagementBulkActionModelRequestMessage
    {
    }

    /// <summary>
    ///     The InitAccessDeniedViewModel response message.
    /// </summary>
    [DataContract(Namespace = ContractsConstants.App.Namespace)]
    public class InitAccessDeniedViewModelResponseMessage
    {
        /// <summary>
        ///     Access denied view model.
        /// </summary>
        [DataMember(Name = "Model", EmitDefaultValue = false)]
        public AccessDeniedViewModelDataContract Model { get; set; }
    }

    /// <summary>
    ///     The InitAccessDeniedViewModel request message.
    /// </summary>
    [DataContract(Namespace = ContractsConstants.App.Namespace)]
    public class InitAccessDeniedViewModelRequestMessage
    {
    }

    /// <summary>
    ///     The InitAnnualPurchasingPlanManagementModel request message.
    /// </summary>
    [DataContract(Namespace = ContractsConstants.App.Namespace)]
    public class InitAnnualPurchasingPlanManagementModelRequestMessage
    {
    }

    /// <summary>
    ///     The PublishAnnualPurchasingPlan request message.
    /// </summary>
    [DataContract(Namespace = ContractsConstants.App.Namespace)]
    public class PublishAnnualPurchasingPlanRequestMessage
    {
        /// <summary>
        ///     Contract identifier of the plan to publish.
        /// </summary>
        /// <value>
        ///     Contract identifier of the plan to publish.
        /// </value>
        [DataMember(Name = "AnnualPurchasingPlanEntityCode", EmitDefaultValue = false)]
        public AnnualPurchasingPlanEntityCodeDataContract AnnualPurchasingPlanEntityCode { get; set; }
    }

    /// <summary>
    ///     The PublishAnnualPurchasingPlan response message.
    /// </summary>
    [DataContract(Namespace = ContractsConstants.App.Namespace)]
    public sealed class PublishAnnualPurchasingPlanResponseMessage
    {
    }

    /// <summary>
    ///     The InitViewPlannedAcquisitionModel response message.
    /// </summary>
    [DataContract(Namespace = ContractsConstants.App.Namespace)]
    public class InitViewPlannedAcquisitionModelResponseMessage
    {
        /// <summary>
        ///     View planned acquisition model.
        /// </summary>
        /// <value>
        ///     View planned acquisition model.
        /// </value>
        [DataMember(Name = "Model", EmitDefaultValue = false)]
        public ViewPlannedAcquisitionModelDataContract Model { get; set; }
    }

    /// <summary>
    ///     The InitViewPlannedAcquisitionModel request message.
    /// </summary>
    [DataContract(Namespace = ContractsConstants.App.Namespace)]
    public class InitViewPlannedAcquisitionModelRequestMessage
    {
        /// <summary>
        ///     Contract identifier of the acquisition.
        /// </summary>
        /// <value>
        ///     Contract identifier of the acquisition.
        /// </value>
        [DataMember(Name = "AnnualPurchasingPlanAcquisitionEntityCode", EmitDefaultValue = false)]
        public AnnualPurchasingPlanAcquisitionEntityCodeDataContract AnnualPurchasingPlanAcquisitionEntityCode
        {
            get;
            // A DataMember property needs a setter so the serializer can fill it on receipt.
            // Removing the setter stops the identifier from arriving at the service.
            set;
        }
    }
}
