/*
 * Concrete password model validator; the inherited generated OnValidate returns true for every
 * node.
 */
namespace AlneDex.Mvc.Community.Users.Models{
  using System;
  using AlneDex.Mvc.Community.Users.Models.Generated;
  
[Serializable]
  public class PasswordModelValidator : AlneDex.Mvc.Community.Users.Models.Generated.PasswordModelValidatorGenerated
  {
  }
}
