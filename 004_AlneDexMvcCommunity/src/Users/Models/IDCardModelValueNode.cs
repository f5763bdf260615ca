/*
 * Concrete value node for IDCardModel. Both constructors forward to the generated base, so it
 * behaves exactly like IDCardModelValueNodeGenerated.
 */
using System;
using AlneDex.Mvc.Community.Users.Models.Generated;
namespace AlneDex.Mvc.Community.Users.Models
{
    [System.Serializable]
    public class IDCardModelValueNode : IDCardModelValueNodeGenerated
    {
        public IDCardModelValueNode():base()
        {}

        public IDCardModelValueNode(IDCardModel value):base(value)
        {}


    }
}
