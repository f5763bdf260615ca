/*
 * Maps a user-search parameter model onto its service data contract, and maps a tree of such
 * models onto a contract list. The single-model overload builds a new contract and copies each
 * search field only when the model's field is non-null and reports HasValue, so unset fields keep
 * whatever the new contract holds. The tree overload goes through the direct child nodes of a node
 * and hands each node's Value to the single-model overload, collecting the results in order. Both
 * overloads return null rather than an empty object when there is nothing to map.
 */
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.CommonLibrary.Validations;

namespace AlneDex.Mvc.Community.Users.Models
{
    public static partial class UsersModelsAdapter
	{
		/// <summary>
		/// A null model returns null, not an empty contract. For example, a model whose UserLogin
		/// carries a value and whose other search fields are empty gives a contract with
		/// InternalUID and UserLogin copied and every other field untouched.
		/// </summary>
		public static UserSearchQueryParametersDataContract Transform( UserSearchQueryParametersModel model )
        {
            // Stays null unless a model was passed in, so callers must check the return value.
            UserSearchQueryParametersDataContract result = null;
            if ( model != null )
            {
                result = new UserSearchQueryParametersDataContract();
                if ( model != null ) 
                {
                    // InternalUID is copied without any HasValue test, so it is carried over even
                    // when every search field is empty.
                    result.InternalUID = model.InternalUID;
                }
                // Each field below follows the same rule: the null check comes first, so HasValue
                // is never read on a missing wrapper. Only .Value is assigned, so the contract
                // gets the plain value and not the wrapper.
                if ( model.AllWords2Search != null && model.AllWords2Search.HasValue ) 
                {
                    result.AllWords2Search = model.AllWords2Search.Value;
                }
                if ( model.ExactPhrase2Search != null && model.ExactPhrase2Search.HasValue ) 
                {
                    result.ExactPhrase2Search = model.ExactPhrase2Search.Value;
                }
                if ( model.OneOrMoreWords2Search != null && model.OneOrMoreWords2Search.HasValue ) 
                {
                    result.OneOrMoreWords2Search = model.OneOrMoreWords2Search.Value;
                }
                if ( model.WordsToExclude2Search != null && model.WordsToExclude2Search.HasValue ) 
                {
                    result.WordsToExclude2Search = model.WordsToExclude2Search.Value;
                }
                if ( model.UserLogin != null && model.UserLogin.HasValue ) 
                {
                    result.UserLogin = model.UserLogin.Value;
                }
                if ( model.UserName != null && model.UserName.HasValue ) 
                {
                    result.UserName = model.UserName.Value;
                }
                if ( model.UserType != null && model.UserType.HasValue ) 
                {
                    result.UserType = model.UserType.Value;
                }
                if ( model.DisplayName != null && model.DisplayName.HasValue ) 
                {
                    result.DisplayName = model.DisplayName.Value;
                }
                if ( model.Email != null && model.Email.HasValue ) 
                {
                    result.Email = model.Email.Value;
                }
                if ( model.JobTitle != null && model.JobTitle.HasValue ) 
                {
                    result.JobTitle = model.JobTitle.Value;
                }
                if ( model.IdNumber != null && model.IdNumber.HasValue ) 
                {
                    result.IdNumber = model.IdNumber.Value;
                }
                if ( model.Phone != null && model.Phone.HasValue ) 
                {
                    result.Phone = model.Phone.Value;
                }
                if ( model.Fax != null && model.Fax.HasValue ) 
                {
                    result.Fax = model.Fax.Value;
                }
                if ( model.CompleteName != null && model.CompleteName.HasValue ) 
                {
                    result.CompleteName = model.CompleteName.Value;
                }
                if ( model.MemberIn != null && model.MemberIn.HasValue ) 
                {
                    result.MemberIn = model.MemberIn.Value;
                }
                if ( model.MemberInCode != null && model.MemberInCode.HasValue ) 
                {
                    result.MemberInCode = model.MemberInCode.Value;
                }
                // The two ends of the creation-date range are copied independently. A model with
                // only CreateDateFrom set gives a contract with an open upper end, and this code
                // does not check that From precedes To.
                if ( model.CreateDateFrom != null && model.CreateDateFrom.HasValue ) 
                {
                    result.CreateDateFrom = model.CreateDateFrom.Value;
                }
                if ( model.CreateDateTo != null && model.CreateDateTo.HasValue ) 
                {
                    result.CreateDateTo = model.CreateDateTo.Value;
                }
                if ( model.State != null && model.State.HasValue ) 
                {
                    result.State = model.State.Value;
                }
                if ( model.Gender != null && model.Gender.HasValue ) 
                {
                    result.Gender = model.Gender.Value;
                }
                if ( model.Address != null && model.Address.HasValue ) 
                {
                    result.Address = model.Address.Value;
                }
                if ( model.ZipCode != null && model.ZipCode.HasValue ) 
                {
                    result.ZipCode = model.ZipCode.Value;
                }
                if ( model.Province != null && model.Province.HasValue ) 
                {
                    result.Province = model.Province.Value;
                }
                if ( model.Country != null && model.Country.HasValue ) 
                {
                    result.Country = model.Country.Value;
                }
                // StartIdx and EndIdx are also copied independently, so a paging window with only
                // one bound set reaches the contract in that form.
                if ( model.StartIdx != null && model.StartIdx.HasValue ) 
                {
                    result.StartIdx = model.StartIdx.Value;
                }
                if ( model.EndIdx != null && model.EndIdx.HasValue ) 
                {
                    result.EndIdx = model.EndIdx.Value;
                }
                if ( model.OrderParam != null && model.OrderParam.HasValue ) 
                {
                    result.OrderParam = model.OrderParam.Value;
                }
            }
			// Holds either null or a contract filled only from fields that had values.
			return result;
		}

		/// <summary>
		/// Only the direct ChildNodes of the given node are enumerated; the node's own Value is not
		/// mapped.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<UserSearchQueryParametersDataContract> Transform(
			NodeBase<UserSearchQueryParametersModelValueNode> models )
		{
				
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<UserSearchQueryParametersDataContract> result = null;		
			// Both a null node and a node without children give null rather than an empty list, so
			// callers must treat null as "no items".
			if ( models != null && models.HasChildNodes ) 
			{
				result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<UserSearchQueryParametersDataContract>();
				// Items must be created before the loop, because Add is called on it for every
				// child.
				result.Items = new CustomList<UserSearchQueryParametersDataContract>();
				foreach ( UserSearchQueryParametersModelValueNode model in models.ChildNodes ) 
				{
					// Entries follow the order of ChildNodes, one per child. A child whose Value
					// is null adds a null entry, because the single-model overload returns null
					// for it.
					result.Items.Add( Transform( model.Value ) );
				}
			}
			// Returns null, or a list with exactly as many entries as the node had children.
			return result;
		}
	}
}
