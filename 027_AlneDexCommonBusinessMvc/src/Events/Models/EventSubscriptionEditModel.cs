/*
 * Sets which fields of the event-subscription edit form are required, building on the generated
 * model it derives from. The constructor only hands the optional init action and perspective to
 * the generated base. FillRequiredModelAttributes wraps each rule in a DelegateValueWrapper whose
 * lambda reads the subscription's JobType when it is invoked, not when the rule is set. So
 * changing the job type later changes which fields count as required without calling this method
 * again.
 */
using System;
using System.Web;
using System.Resources;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Enhanced;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Mvc.Models.Generated;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Messages;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.CommonBusiness.Mvc.BaseModels;
using AlneDex.CommonBusiness.Mvc.Tasks;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Enhanced;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.FileRepository;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    [global::System.Serializable()]
	public class EventSubscriptionEditModel : AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventSubscriptionEditModelGenerated
    {
	    #region ctor
	    #region ctor

        /// <summary>
        /// Both arguments may be null; they are passed on unchanged and nothing else is set up
        /// here.
        /// </summary>
        public EventSubscriptionEditModel(global::System.Nullable<AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionEditInitActionEnum> initAction, global::System.Nullable<AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionEditPerspectiveEnum> initPerspective)
			:base(initAction, initPerspective)
	    {
	    }
	    #endregion
        #endregion
        #region continued generated part

        public override void FillRequiredModelAttributes()
        {
            // Runs before the assignments below, so for any field the base also marks, the rule
            // set here is the one that stays.
            base.FillRequiredModelAttributes();
            // The catalog name is required for every job type.
            this.SelectedEventCatalog.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            // The message subject is required only when the job sends a notification.
            this.CurrentEventSub.Value.MessageSubject.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => this.CurrentEventSub.Value.JobType.Value == EventSubscriptionJobTypeDataContract.SendNotification);
            this.CurrentEventSub.Value.MessageSubject.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => this.CurrentEventSub.Value.JobType.Value == EventSubscriptionJobTypeDataContract.SendNotification);
            // The message body is required for three job types; with JobType FireTask, for
            // example, all three comparisons are false and the body is optional.
            this.CurrentEventSub.Value.MessageBody.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => this.CurrentEventSub.Value.JobType.Value == EventSubscriptionJobTypeDataContract.SendNotification || this.CurrentEventSub.Value.JobType.Value == EventSubscriptionJobTypeDataContract.Redirect || this.CurrentEventSub.Value.JobType.Value == EventSubscriptionJobTypeDataContract.SendAsMessage);
            // The task template's subject, description and days-to-limit-date are required only
            // for FireTask, the mirror of the subject rule above: with SendNotification these
            // three are optional while the message subject is required.
            this.CurrentEventSub.Value.TaskTemplate.Value.Subject.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => this.CurrentEventSub.Value.JobType.Value == EventSubscriptionJobTypeDataContract.FireTask);
            this.CurrentEventSub.Value.TaskTemplate.Value.Description.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => this.CurrentEventSub.Value.JobType.Value == EventSubscriptionJobTypeDataContract.FireTask);
            this.CurrentEventSub.Value.TaskTemplate.Value.DaysToLimitDate.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => this.CurrentEventSub.Value.JobType.Value == EventSubscriptionJobTypeDataContract.FireTask);
       }
        #endregion
	}

}
