// Stand-in for the product's own code: the generated base of a user task found by the user task search, as part 024's tendering management lists it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class UserTaskSearchQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected UserTaskSearchQueryResultSetModelGenerated()
        {
            TaskCode = new StringValueNode();
            AddChildNode(TaskCode);
            Subject = new StringValueNode();
            AddChildNode(Subject);
            TaskState = new StringValueNode();
            AddChildNode(TaskState);
            LimitDate = new DateTimeValueNode();
            AddChildNode(LimitDate);
            EditorType = new EditorTypeValueNode();
            AddChildNode(EditorType);
            Url = new StringValueNode();
            AddChildNode(Url);
        }

        public StringValueNode TaskCode { get; set; }

        public StringValueNode Subject { get; set; }

        // The task's state (its translation key's last part).
        public StringValueNode TaskState { get; set; }

        // The date the task is due.
        public DateTimeValueNode LimitDate { get; set; }

        // The application that edits the task, and the task's address there.
        public EditorTypeValueNode EditorType { get; set; }

        public StringValueNode Url { get; set; }
    }
}
