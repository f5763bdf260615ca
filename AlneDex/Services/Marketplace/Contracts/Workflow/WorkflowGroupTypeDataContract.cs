// Stand-in for the product's own contracts (no part ships them): the type of a group of tasks (a step) of an approval workflow.
// Part 024's workflow view only writes its name into a translation key; no caller names a value, so none is given.
namespace AlneDex.Services.Marketplace.Contracts.Workflow
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum WorkflowGroupTypeDataContract
    {
    }
}
