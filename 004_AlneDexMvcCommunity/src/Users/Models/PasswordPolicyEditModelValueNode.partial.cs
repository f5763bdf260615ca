/*
 * Value node wrapping one PasswordPolicyEditModel; both constructors forward to the generated
 * base, and the second passes the wrapped model on.
 */
namespace AlneDex.Mvc.Community.Users.Models{
  using System;
  using AlneDex.Mvc.Community.Users.Models.Generated;


[Serializable]
  public class PasswordPolicyEditModelValueNode : AlneDex.Mvc.Community.Users.Models.Generated.PasswordPolicyEditModelValueNodeGenerated
  {
      public PasswordPolicyEditModelValueNode() { }
      public PasswordPolicyEditModelValueNode(PasswordPolicyEditModel value) : base(value) { }
  }
}
