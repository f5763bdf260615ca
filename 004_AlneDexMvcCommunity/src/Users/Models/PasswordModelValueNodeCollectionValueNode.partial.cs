/*
 * Public, concrete collection of PasswordModelValueNode items; all of its behaviour comes from the
 * generated base.
 */
namespace AlneDex.Mvc.Community.Users.Models{
  using System;
  using AlneDex.Mvc.Community.Users.Models.Generated;
  
[Serializable]
  public class PasswordModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Users.Models.Generated.PasswordModelValueNodeCollectionValueNodeGenerated
  {
  }
}
