/*
 * Validator base for the document result row, whose override adds no checks.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common.Validation;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[System.Serializable]
    public abstract class GetMessagesDocumentsByRequestReferenceQueryResultSetModelValidatorGenerated : NodeValidator<AlneDex.Mvc.Community.Tendering.Models.GetMessagesDocumentsByRequestReferenceQueryResultSetModel>
    {	
		/// <summary>
		/// Never reads node, so it returns true for any argument, null included. The concrete
		/// subclass does not override this.
		/// </summary>
		protected override bool OnValidate(AlneDex.Mvc.Community.Tendering.Models.GetMessagesDocumentsByRequestReferenceQueryResultSetModel node)
        {
            bool result = true;
            return result;
        }
        
        protected GetMessagesDocumentsByRequestReferenceQueryResultSetModelValidatorGenerated()
        {
        }
    }
}
