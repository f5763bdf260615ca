// Stand-in for the product's own code: the generated base of a user task of an object (a dossier), as part 024's tasks widget shows it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class GetUserTaskByObjectKeyQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected GetUserTaskByObjectKeyQueryResultSetModelGenerated()
        {
            TaskId = new Int64ValueNode();
            AddChildNode(TaskId);
            TaskSubject = new StringValueNode();
            AddChildNode(TaskSubject);
            LimitDate = new DateTimeValueNode();
            AddChildNode(LimitDate);
            TaskState = new Int32ValueNode();
            AddChildNode(TaskState);
            TaskStateLabel = new StringValueNode();
            AddChildNode(TaskStateLabel);
            TaskPriority = new Int32ValueNode();
            AddChildNode(TaskPriority);
            TaskPriorityLabel = new StringValueNode();
            AddChildNode(TaskPriorityLabel);
        }

        public Int64ValueNode TaskId { get; set; }

        public StringValueNode TaskSubject { get; set; }

        // The date the task is due.
        public DateTimeValueNode LimitDate { get; set; }

        // The task's state and priority (their enumerations' values) and their translated names.
        public Int32ValueNode TaskState { get; set; }

        public StringValueNode TaskStateLabel { get; set; }

        public Int32ValueNode TaskPriority { get; set; }

        public StringValueNode TaskPriorityLabel { get; set; }
    }
}
