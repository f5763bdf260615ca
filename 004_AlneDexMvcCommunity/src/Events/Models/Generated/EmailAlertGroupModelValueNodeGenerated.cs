/*
 * Abstract value node base for one EmailAlertGroupModel. The empty constructor and the value
 * constructor both defer to MVCEntityModelValueNodeBase, and the latter passes the model on.
 */
namespace AlneDex.Mvc.Community.Events.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    [System.SerializableAttribute()]
    public abstract class EmailAlertGroupModelValueNodeGenerated : MVCEntityModelValueNodeBase<EmailAlertGroupModel>
    {
        public EmailAlertGroupModelValueNodeGenerated()
        {
        }
        
        public EmailAlertGroupModelValueNodeGenerated(EmailAlertGroupModel value)
        : 
                base(value)
        {
        }
    }
}
