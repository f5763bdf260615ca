// Stand-in for the product's own code: the transform of a user task model to the task the marketplace services store (part 024's
// opportunity dossier creation sends a lead's follow-up task so).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public static partial class TenderingModelsAdapter
    {
        public static UserTaskDataContract Transform(UserTaskModel model)
        {
            if (model == null)
                return null;
            return new UserTaskDataContract
            {
                TaskCode = model.TaskCode.Value,
                Subject = model.Subject.Value,
                BeginningDate = model.BeginningDate.Value,
                LimitDate = model.LimitDate.Value,
                TaskRelatedTo = model.TaskRelatedTo.Value,
                EditorType = model.EditorType.Value,
                TaskType = model.TaskType.Value,
                State = model.State.Value,
                SendNotificationEmail = model.SendNotificationEmail.Value,
                RecurrentTask = model.RecurrentTask.Value,
                SendReminder = model.SendReminder.Value,
                AuthorDisplayName = model.AuthorDisplayName.Value,
                OwnerCode = model.OwnerCode.Value,
                OwnerType = model.OwnerType.Value,
                Action = model.Action.Value
            };
        }
    }
}
