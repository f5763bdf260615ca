using AlneDex.BLTemplate.Contracts.App;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace AlneDex.BLTemplate.Services.Contracts.App
{
    /// <summary>
    ///     The SaveAnnualPurchasingPlan request message.
    /// </summary>
    [DataContract(Namespace = ContractsConstants.App.Namespace)]
    public class SaveAnnualPurchasingPlanRequestMessage
    {
        /// <summary>
        ///     Plan to save.
        /// </summary>
        [DataMember(Name = "Plan", EmitDefaultValue = false)]
        public AnnualPurchasingPlanDataContract Plan { get; set; }
    }


    /// <summary>
    ///     The SaveAnnualPurchasingPlan response message.
    /// </summary>
    [DataContract(Namespace = ContractsConstants.App.Namespace)]
    public class SaveAnnualPurchasingPlanResponseMessage
    {
        /// <summary>
        ///     Plan to save.
        /// </summary>
        [DataMember(Name = "Plan", EmitDefaultValue = false)]
        public AnnualPurchasingPlanDataContract Plan { get; set; }
    }

    /// <summary>
    ///     The CreateAnnualPurchasingPlan request message.
    /// </summary>
    [DataContract(Namespace = ContractsConstants.App.Namespace)]
    public class CreateAnnualPurchasingPlanRequestMessage
    {
    }


    /// <summary>
    ///     The CreateAnnualPurchasingPlan response message.
    /// </summary>
    [DataContract(Namespace = ContractsConstants.App.Namespace)]
    public class CreateAnnualPurchasingPlanResponseMessage
    {
        /// <summary>
        ///     Plan to create.
        /// </summary>
        [DataMember(Name = "Plan", EmitDefaultValue = false)]
        public AnnualPurchasingPlanDataContract Plan { get; set; }
    }

    /// <summary>
    ///     The AnnualPurchasingPlanClone response message.
    /// </summary>
    [DataContract(Namespace = ContractsConstants.App.Namespace)]
    public class AnnualPurchasingPlanCloneResponseMessage
    {
        /// <summary>
        ///     Resulting user interface clone operation item.
        /// </summary>
        [DataMember(Name = "CloneResult", EmitDefaultValue = false)]
        public AnnualPurchasingPlanUserInterfaceCloneOperationItemDataContract CloneResult { get; set; }
    }

    /// <summary>
    ///     The AnnualPurchasingPlanClone request message.
    /// </summary>
    [DataContract(Namespace = ContractsConstants.App.Namespace)]
    public class AnnualPurchasingPlanCloneRequestMessage
    {
        /// <summary>
        ///     Contract identifier of the plan to copy the relations from.
        /// </summary>
        [DataMember(Name = "SourceAnnualPurchasingPlanEntityCode", EmitDefaultValue = false)]
        public AnnualPurchasingPlanEntityCodeDataContract SourceAnnualPurchasingPlanEntityCode { get; set; }
    }

    /// <summary>
    /// This class has no DataContract attribute, so the serializer includes every public read/write
    /// property, uses the property names as element names, and takes the namespace from the CLR
    /// namespace. Renaming a property or moving the class changes the wire format.
    /// </summary>
    public class SerializeAnnualPurchasingPlanAcqsAndNeedsRequestMessage
    {
        /// <summary>
        /// Serialized under the element name OldPlanContract; renaming this property breaks callers
        /// built against the current name.
        /// </summary>
        public AnnualPurchasingPlanAcquisitionsAndNeedsSerializeOldDataContract OldPlanContract { get; set; }

        /// <summary>
        /// PlanId is an int, so when a caller omits it the value arrives as 0, not null.
        /// </summary>
        public int PlanId { get; set; }
    }

    /// <summary>
    /// Like its request, this response has no DataContract attribute, so its property names and CLR
    /// namespace form the wire contract.
    /// </summary>
    public class SerializeAnnualPurchasingPlanAcqsAndNeedsResponseMessage
    {
        /// <summary>
        /// The element name on the wire is exactly this property name, so renaming it breaks
        /// existing clients. When the list is absent it deserializes as null, not as an empty list.
        /// </summary>
        public List<AnnualPurchasingPlanAcquisitionsAndNeedsSerializeDataContract>
            MapAcquisitionsAndNeedsSerializeOldDataContract { get; set; }
    }

    /// <summary>
    /// An empty namespace puts this message outside ContractsConstants.App.Namespace, which the
    /// other messages use. Clients must send the element unqualified.
    /// </summary>
    [DataContract(Namespace = "")]
    public class ValidateAnnualPurchasingPlanAcquisitionsRequestMessage
    {
        /// <summary>
        /// Under an explicit DataContract, only members marked DataMember are serialized.
        /// </summary>
        public List<AnnualPurchasingPlanAcquisitionsAndNeedsSerializeDataContract> Data { get; set; }
    }

    /// <summary>
    /// An empty response with an empty namespace, so a successful call returns no data. Keep the
    /// namespace matched with the request.
    /// </summary>
    [DataContract(Namespace = "")]
    public class ValidateAnnualPurchasingPlanAcquisitionsResponseMessage
    {
    }
}
