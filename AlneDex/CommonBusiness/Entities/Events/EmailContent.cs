// Stand-in for the product's own code: EmailContent of the Events area (its members are in EmailContentGenerated).
namespace AlneDex.CommonBusiness.Entities.Events
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;

    [Serializable]
    public class EmailContent : EmailContentGenerated
    {
    }
}
