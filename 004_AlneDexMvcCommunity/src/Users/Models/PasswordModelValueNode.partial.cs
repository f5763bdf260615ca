/*
 * Concrete value node wrapping one PasswordModel; both constructors forward to the generated base,
 * and the second passes the wrapped model on.
 */
namespace AlneDex.Mvc.Community.Users.Models{
  using System;
  using AlneDex.Mvc.Community.Users.Models.Generated;


[Serializable]
  public class PasswordModelValueNode : AlneDex.Mvc.Community.Users.Models.Generated.PasswordModelValueNodeGenerated
  {
      public PasswordModelValueNode() { }
      public PasswordModelValueNode(PasswordModel value) : base(value) { }
  }
}
