/*
 * Concrete validator for display models; the inherited generated OnValidate returns true for every
 * node.
 */
namespace AlneDex.Mvc.Community.Users.Models{
  using System;
  using AlneDex.Mvc.Community.Users.Models.Generated;
  
[Serializable]
  public class PasswordPolicyDisplayModelValidator : AlneDex.Mvc.Community.Users.Models.Generated.PasswordPolicyDisplayModelValidatorGenerated
  {
  }
}
