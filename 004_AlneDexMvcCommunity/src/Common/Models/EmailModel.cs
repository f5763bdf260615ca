/*
 * Declares an empty email model class; its parameterless constructor has an empty body and it adds
 * no members.
 */
using AlneDex.Mvc.Community.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Common.Models
{
    public class EmailModel
    {
        #region Constructors

        public EmailModel()
        {

        }

        #endregion Constructors        
    }
}
