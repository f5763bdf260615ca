/*
 * Syncs email content models with their email template's state before display. Index rows take
 * template details from the last matching EmailTemplates entry, and a single node takes the
 * template state unless it is a test state.
 */
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events.Enumerations;
using AlneDex.Mvc.Community.Events.Controllers.Generated;
using System.Linq;

namespace AlneDex.Mvc.Community.Events.Controllers
{
    public class EmailContentManagementController : EmailContentManagementControllerGenerated
    {

        protected override void SetIndexModelData(ref EmailContentIndexedSearchQueryResultSetModelValueNode item)
        {
            var currentItem = item;
            var state = item.Value.EmailTemplate.Value.State.Value;
            // Computed before the overwrite below, so it tests the row's old template state;
            // SingleOrDefault throws if statesOfTest holds two entries with that Id.
            bool isTest = statesOfTest.Where(x => x.Id == (long)state).SingleOrDefault() != null;

            // No match leaves the row unchanged.
            var emailTemp = EmailTemplates.Data.Where(temp => temp.Value.Id.Value == currentItem.Value.Template.Value).LastOrDefault();

            if(emailTemp != null)
            {
                item.Value.EmailTemplate.Value.State.Value = emailTemp.Value.State.Value;
                item.Value.EmailTemplate.Value.UpdatedAt.Value = emailTemp.Value.UpdatedAt.Value;
                item.Value.EmailTemplate.Value.UpdatedBy.Value = emailTemp.Value.UpdatedBy.Value;
                item.Value.EmailTemplate.Value.Version.Value = emailTemp.Value.Version.Value;

                // Only rows whose earlier template state was a test state take the template's
                // state and name.
                item.Value.State.Value = isTest ? emailTemp.Value.State.Value : item.Value.State.Value;
                item.Value.StateName.Value = isTest ? emailTemp.Value.StateName.Value : item.Value.StateName.Value;
            }
        }

        protected override void SetValueNodeModel(ref EmailContentValueNode emailContentValueNode)
        {
            var emailState = emailContentValueNode.Value.EmailTemplate.Value.State.Value;
            var state = statesOfTest.Where(x => x.Id == (long)emailState).SingleOrDefault();

            // Null means the template state is not a test state.
            if (state == null)
                emailContentValueNode.Value.State.Value = (int)emailState;
        }
    }
}
