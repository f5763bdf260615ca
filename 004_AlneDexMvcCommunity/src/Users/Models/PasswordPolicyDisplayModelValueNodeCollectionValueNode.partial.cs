/*
 * Public, concrete collection of display model value nodes; all of its behaviour comes from the
 * generated base.
 */
namespace AlneDex.Mvc.Community.Users.Models{
  using System;
  using AlneDex.Mvc.Community.Users.Models.Generated;
  
[Serializable]
  public class PasswordPolicyDisplayModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Users.Models.Generated.PasswordPolicyDisplayModelValueNodeCollectionValueNodeGenerated
  {
  }
}
