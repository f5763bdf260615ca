/*
 * Concrete IDCardModel; its fields, cloning and dirty tracking all come from IDCardModelGenerated.
 */
using System;
using AlneDex.Mvc.Community.Users.Models.Generated;
namespace AlneDex.Mvc.Community.Users.Models
{
    [System.Serializable]
    public class IDCardModel :IDCardModelGenerated
    {
        public IDCardModel():base()
        {

        }
    }
}
