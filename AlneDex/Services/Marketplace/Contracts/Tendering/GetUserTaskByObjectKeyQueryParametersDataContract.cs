// Stand-in for the product's own contracts (no part ships them): the parameters of a search of the user tasks of an object (a dossier),
// as part 024's tasks widget sets them.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class GetUserTaskByObjectKeyQueryParametersDataContract
    {
        [DataMember]
        public string ObjectKey { get; set; }

        /// <summary>Whether tasks may be reassigned (then the tasks of the company's other users count too).</summary>
        [DataMember]
        public bool UserTaskReassignmentIsActive { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string AssignedUser { get; set; }

        /// <summary>The first and last rows asked for (from 1).</summary>
        [DataMember]
        public int? StartIdx { get; set; }

        [DataMember]
        public int? EndIdx { get; set; }
    }
}
