/*
 * Declares the concrete types for one row of the company VAT search results: the row model, a
 * value node that wraps a single row, a collection class, a value-node collection of row nodes,
 * and a validator. None of them adds behaviour; each defers to its abstract base in the Generated
 * namespace, where the row fields and their dirty tracking are defined.
 */
using System;

#region custom usings PUT CUSTOM USINGS HERE

#endregion

namespace AlneDex.Mvc.Community.Companies.Models
{
	[System.SerializableAttribute()]
    public class CompanyVATSearchQueryQueryResultSetModel : AlneDex.Mvc.Community.Companies.Models.Generated.CompanyVATSearchQueryQueryResultSetModelGenerated
    {
	}
	
    #region Collections
	[System.SerializableAttribute()]
    public class CompanyVATSearchQueryQueryResultSetModelValueNode : AlneDex.Mvc.Community.Companies.Models.Generated.CompanyVATSearchQueryQueryResultSetModelValueNodeGenerated
    {
        public CompanyVATSearchQueryQueryResultSetModelValueNode()
        {
        }
        /// <summary>
        /// Passes the row straight to the base constructor; this wrapper is the element type that
        /// the Companies collection of the view model is typed over.
        /// </summary>
        public CompanyVATSearchQueryQueryResultSetModelValueNode(CompanyVATSearchQueryQueryResultSetModel value) : base(value)
        { }
    }

	[System.SerializableAttribute()]
    public class CompanyVATSearchQueryQueryResultSetModelCollection : AlneDex.Mvc.Community.Companies.Models.Generated.CompanyVATSearchQueryQueryResultSetModelCollectionGenerated
    { }

	[System.SerializableAttribute()]
    public class CompanyVATSearchQueryQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Companies.Models.Generated.CompanyVATSearchQueryQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
    #endregion

	[System.SerializableAttribute()]
    public class CompanyVATSearchQueryQueryResultSetModelValidator : AlneDex.Mvc.Community.Companies.Models.Generated.CompanyVATSearchQueryQueryResultSetModelValidatorGenerated
    {
    }
}
