using System;

using AlneDex.Mvc.Community.Tendering.Models.Generated;


namespace AlneDex.Mvc.Community.Tendering.Models
{
   /// <summary> 
   /// Class provides validator for <see cref="RetroCompatibilityGetContractNoticeRequestDocUniqueNameForUniqueIdentifierQueryResultSetModel"/> 
   /// </summary> 
   [Serializable]
   public class RetroCompatibilityGetContractNoticeRequestDocUniqueNameForUniqueIdentifierQueryResultSetModelValidator : RetroCompatibilityGetContractNoticeRequestDocUniqueNameForUniqueIdentifierQueryResultSetModelValidatorGenerated
   {

   }
}
