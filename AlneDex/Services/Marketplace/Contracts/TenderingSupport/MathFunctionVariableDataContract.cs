// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TenderingSupport.MathFunctionVariableDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The math function variable on the wire (the members part 001's variable edit dialog and edit screen send and read).</summary>
    [Serializable]
    [DataContract]
    public class MathFunctionVariableDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string Label { get; set; }

        // The evaluation system the variable belongs to (the edit screen sets it before it saves the variable).
        [DataMember]
        public long? EvaluationSystemVariablesId { get; set; }

        [DataMember]
        public VariableDataTypeDataContract? DataType { get; set; }

        [DataMember]
        public ValueAssignmentTypeDataContract? ValueAssignment { get; set; }

        [DataMember]
        public string ValueMappingID { get; set; }

        [DataMember]
        public string DefaultLanguage { get; set; }

        [DataMember]
        public bool? DefineDefaultValue { get; set; }

        [DataMember]
        public decimal? DefaultValue { get; set; }

        [DataMember]
        public string DefaultValueText { get; set; }

        [DataMember]
        public DateTime? DefaultValueDate { get; set; }

        // The question a variable assigned "by question" takes its value from.
        [DataMember]
        public string QuestionPIMId { get; set; }
    }
}
