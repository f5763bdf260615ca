// Stand-in for the product's own code: the marketplace user task (a task of the procedure's workflow, such as an approval), as the
// screens' models and the procedure profile engine's approval hand it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class UserTaskModel : MVCEntityModelBase
    {
        /// <summary>
        /// The constructor creates one empty node for each of the sixteen properties and passes
        /// each to AddChildNode, so a new model already holds all of them as children before any
        /// value is set.
        /// </summary>
        public UserTaskModel()
        {
            // Each node is created and then registered, in pairs. A node assigned later through a
            // property's setter is not passed to AddChildNode by this class.
            PerformerComments = new StringValueNode();
            AddChildNode(PerformerComments);
            TaskCode = new StringValueNode();
            AddChildNode(TaskCode);
            Subject = new StringValueNode();
            AddChildNode(Subject);
            BeginningDate = new DateTimeValueNode();
            AddChildNode(BeginningDate);
            LimitDate = new DateTimeValueNode();
            AddChildNode(LimitDate);
            // These four members are typed nodes rather than strings. TaskType and State are enum
            // value nodes over UserTaskTypeDataContract and UserTaskStateDataContract, and each of
            // those node types has a constructor that takes a nullable value.
            TaskRelatedTo = new TaskRelatedToValueNode();
            AddChildNode(TaskRelatedTo);
            EditorType = new EditorTypeValueNode();
            AddChildNode(EditorType);
            TaskType = new UserTaskTypeValueNode();
            AddChildNode(TaskType);
            State = new UserTaskStateValueNode();
            AddChildNode(State);
            // The three flags are plain BooleanValueNode children. Like every other member, they
            // are left with no value here.
            SendNotificationEmail = new BooleanValueNode();
            AddChildNode(SendNotificationEmail);
            RecurrentTask = new BooleanValueNode();
            AddChildNode(RecurrentTask);
            SendReminder = new BooleanValueNode();
            AddChildNode(SendReminder);
            // The author's display name and the owner's code and type are kept as free strings.
            // Nothing in this class ties OwnerType to a list of kinds.
            AuthorDisplayName = new StringValueNode();
            AddChildNode(AuthorDisplayName);
            OwnerCode = new StringValueNode();
            AddChildNode(OwnerCode);
            OwnerType = new StringValueNode();
            AddChildNode(OwnerType);
            Action = new StringValueNode();
            AddChildNode(Action);
        }

        public StringValueNode PerformerComments { get; set; }

        // The members of a user task that part 024's opportunity dossier creation fills (the follow-up task of a lead).
        public StringValueNode TaskCode { get; set; }

        public StringValueNode Subject { get; set; }

        public DateTimeValueNode BeginningDate { get; set; }

        public DateTimeValueNode LimitDate { get; set; }

        public TaskRelatedToValueNode TaskRelatedTo { get; set; }

        public EditorTypeValueNode EditorType { get; set; }

        public UserTaskTypeValueNode TaskType { get; set; }

        public UserTaskStateValueNode State { get; set; }

        public BooleanValueNode SendNotificationEmail { get; set; }

        public BooleanValueNode RecurrentTask { get; set; }

        public BooleanValueNode SendReminder { get; set; }

        public StringValueNode AuthorDisplayName { get; set; }

        public StringValueNode OwnerCode { get; set; }

        public StringValueNode OwnerType { get; set; }

        public StringValueNode Action { get; set; }
    }
}
