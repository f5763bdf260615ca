/*
 * Converts categorization request messages into business-transaction inputs, and
 * business-transaction outputs back into response messages. Every pair works the same way: a
 * Transform overload returns null for a null source, otherwise creates the target and passes both
 * to the matching Fill overload, which copies the fields. Fill copies a field only when the source
 * holds a value, so nulls and unset nullable values leave the target's own defaults in place.
 * Nested query results go through further conversion calls chosen at compile time by the static
 * type of each property.
 */
using System;

using Fenlalio.CommonLibrary.SOA;

using AlneDex.CommonBusiness.Entities.Categories;
using AlneDex.CommonBusiness.Entities.Categories.BusinessTransactions;

using AlneDex.CommonBusiness.Services.Contracts.Categories;



namespace AlneDex.CommonBusiness.Services.Implementation.Categories
{
	public partial class CategoriesServiceAdapter : ServiceAdapterBase
	{
		/// <summary>
		/// Null-safe entry point: a null request yields a null input rather than an empty one, so
		/// callers must check the result before use.
		/// </summary>
		public static CategorizationGetByIdBusinessTransactionInput Transform(CategorizationGetByIdRequestMessage dc)
		{
			CategorizationGetByIdBusinessTransactionInput btInput = null;
			if (dc != null)
			{
				btInput = new CategorizationGetByIdBusinessTransactionInput();
				Fill(btInput, dc);
			}
			return btInput;
		}
		
		/// <summary>
		/// Assumes both arguments are non-null, since neither is checked; the Transform overload
		/// above ensures this for its own path. Id is always copied, while GetAuditFields is copied
		/// only when the request sets it, so a request with GetAuditFields null keeps the input's
		/// default.
		/// </summary>
		public static void Fill(CategorizationGetByIdBusinessTransactionInput btInput, CategorizationGetByIdRequestMessage dc)
		{
			btInput.Id = dc.Id;

			// Skipping the unset case stops a null in the request from overwriting a default the
			// input type may set.
			if (dc.GetAuditFields.HasValue)
				btInput.GetAuditFields = dc.GetAuditFields;
		}


		/// <summary>
		/// Same guard as the categorization overload: null in, null out, otherwise a new input
		/// filled by the matching Fill.
		/// </summary>
		public static CategorizationItemGetByIdBusinessTransactionInput Transform(CategorizationItemGetByIdRequestMessage dc)
		{
			CategorizationItemGetByIdBusinessTransactionInput btInput = null;
			if (dc != null)
			{
				btInput = new CategorizationItemGetByIdBusinessTransactionInput();
				Fill(btInput, dc);
			}
			return btInput;
		}
		
		/// <summary>
		/// Copies the item Id unconditionally and the audit flag only when set. Both arguments must
		/// be non-null.
		/// </summary>
		public static void Fill(CategorizationItemGetByIdBusinessTransactionInput btInput, CategorizationItemGetByIdRequestMessage dc)
		{
			btInput.Id = dc.Id;

			if (dc.GetAuditFields.HasValue)
				btInput.GetAuditFields = dc.GetAuditFields;
		}


		/// <summary>
		/// Returns null for a null request, so an absent request is never turned into an empty
		/// get-all query.
		/// </summary>
		public static CategorizationItemGetAllBusinessTransactionInput Transform(CategorizationItemGetAllRequestMessage dc)
		{
			CategorizationItemGetAllBusinessTransactionInput btInput = null;
			if (dc != null)
			{
				btInput = new CategorizationItemGetAllBusinessTransactionInput();
				Fill(btInput, dc);
			}
			return btInput;
		}
		
		/// <summary>
		/// A get-all request carries no Id, so the only field copied is the optional audit flag.
		/// When that flag is unset, the new input is left exactly as constructed.
		/// </summary>
		public static void Fill(CategorizationItemGetAllBusinessTransactionInput btInput, CategorizationItemGetAllRequestMessage dc)
		{
			if (dc.GetAuditFields.HasValue)
				btInput.GetAuditFields = dc.GetAuditFields;
		}

		public static GetSimpleAndComplexCategorizationItemsFromCategorizationIdBusinessTransactionInput Transform(GetSimpleAndComplexCategorizationItemsFromCategorizationIdRequestMessage dc)
		{
			GetSimpleAndComplexCategorizationItemsFromCategorizationIdBusinessTransactionInput btInput = null;
			if (dc != null)
			{
				btInput = new GetSimpleAndComplexCategorizationItemsFromCategorizationIdBusinessTransactionInput();
				Fill(btInput, dc);
			}
			return btInput;
		}

		/// <summary>
		/// CategoryId is copied without a null or value check, so whatever the request holds,
		/// including a default, reaches the input.
		/// </summary>
		public static void Fill(GetSimpleAndComplexCategorizationItemsFromCategorizationIdBusinessTransactionInput btInput, GetSimpleAndComplexCategorizationItemsFromCategorizationIdRequestMessage dc)
		{
			btInput.CategoryId = dc.CategoryId;
		}


		/// <summary>
		/// From here on the direction is reversed: business-transaction outputs become response
		/// messages, with the same null-in, null-out rule.
		/// </summary>
		public static GetComplexCategorizationItemsFromCategorizationIdResponseMessage Transform(GetComplexCategorizationItemsFromCategorizationIdBusinessTransactionOuput btOutput)
		{
			GetComplexCategorizationItemsFromCategorizationIdResponseMessage dc = null;
			if (btOutput != null)
			{
				dc = new GetComplexCategorizationItemsFromCategorizationIdResponseMessage();
				Fill(dc, btOutput);
			}
			return dc;
		}

		public static void Fill(GetComplexCategorizationItemsFromCategorizationIdResponseMessage dc, GetComplexCategorizationItemsFromCategorizationIdBusinessTransactionOuput btOutput)
		{
			// This result goes through TransformToCategorizationItemSimpleViewAttributeGroup
			// rather than a Transform overload. The same call is used for the simple-and-complex
			// output further down.
			if (btOutput.QueryResult != null)
				dc.QueryResult = TransformToCategorizationItemSimpleViewAttributeGroup(btOutput.QueryResult);
		}

		public static CategorizationItemGetAllResponseMessage Transform(CategorizationItemGetAllBusinessTransactionOuput btOutput)
		{
			CategorizationItemGetAllResponseMessage dc = null;
			if (btOutput != null)
			{
				dc = new CategorizationItemGetAllResponseMessage();
				Fill(dc, btOutput);
			}
			return dc;
		}

		public static void Fill(CategorizationItemGetAllResponseMessage dc, CategorizationItemGetAllBusinessTransactionOuput btOutput)
		{
			// This Transform call is picked by the compile-time type of QueryResult, not by the
			// type of this method's argument. If the property type changes, a different overload
			// may be chosen, or none at all.
			if (btOutput.QueryResult != null)
				dc.QueryResult = Transform(btOutput.QueryResult);
		}

		public static CategorizationGetByIdResponseMessage Transform(CategorizationGetByIdBusinessTransactionOuput btOutput)
		{
			CategorizationGetByIdResponseMessage dc = null;
			if (btOutput != null)
			{
				dc = new CategorizationGetByIdResponseMessage();
				Fill(dc, btOutput);
			}
			return dc;
		}

		/// <summary>
		/// A null QueryResult leaves the response's QueryResult at its default instead of producing
		/// an empty result object.
		/// </summary>
		public static void Fill(CategorizationGetByIdResponseMessage dc, CategorizationGetByIdBusinessTransactionOuput btOutput)
		{
			if (btOutput.QueryResult != null)
				dc.QueryResult = Transform(btOutput.QueryResult);
		}

		public static CategorizationItemGetByIdResponseMessage Transform(CategorizationItemGetByIdBusinessTransactionOuput btOutput)
		{
			CategorizationItemGetByIdResponseMessage dc = null;
			if (btOutput != null)
			{
				dc = new CategorizationItemGetByIdResponseMessage();
				Fill(dc, btOutput);
			}
			return dc;
		}

		public static void Fill(CategorizationItemGetByIdResponseMessage dc, CategorizationItemGetByIdBusinessTransactionOuput btOutput)
		{
			if (btOutput.QueryResult != null)
				dc.QueryResult = Transform(btOutput.QueryResult);
		}

		/// <summary>
		/// A null output gives a null response, so the Fill below never runs against a null source.
		/// </summary>
		public static InitCategoryTreeViewModelResponseMessage Transform(InitCategoryTreeViewModelBusinessTransactionOuput btOutput)
		{
			InitCategoryTreeViewModelResponseMessage dc = null;
			if (btOutput != null)
			{
				dc = new InitCategoryTreeViewModelResponseMessage();
				Fill(dc, btOutput);
			}
			return dc;
		}

		/// <summary>
		/// Copies each display, selection and filter setting independently. Reference-typed fields
		/// are tested against null and nullable value fields through HasValue, so only values the
		/// output actually set reach the response.
		/// </summary>
		public static void Fill(InitCategoryTreeViewModelResponseMessage dc, InitCategoryTreeViewModelBusinessTransactionOuput btOutput)
		{
			if (btOutput.CategoryTypeRefDataCodeToDisplay != null)
				dc.CategoryTypeRefDataCodeToDisplay = btOutput.CategoryTypeRefDataCodeToDisplay;

			if (btOutput.CategoryTypeRefDataNameToDisplay != null)
				dc.CategoryTypeRefDataNameToDisplay = btOutput.CategoryTypeRefDataNameToDisplay;

			if (btOutput.CategorySelectionRuleToDisplay.HasValue)
				dc.CategorySelectionRuleToDisplay = btOutput.CategorySelectionRuleToDisplay;

			if (btOutput.SecondaryCategoryTypeRefDataCodeToDisplay != null)
				dc.SecondaryCategoryTypeRefDataCodeToDisplay = btOutput.SecondaryCategoryTypeRefDataCodeToDisplay;

			if (btOutput.SecondaryCategoryTypeRefDataNameToDisplay != null)
				dc.SecondaryCategoryTypeRefDataNameToDisplay = btOutput.SecondaryCategoryTypeRefDataNameToDisplay;

			if (btOutput.SecondaryCategorySelectionRuleToDisplay.HasValue)
				dc.SecondaryCategorySelectionRuleToDisplay = btOutput.SecondaryCategorySelectionRuleToDisplay;

			// Each string list is wrapped in a new CustomListDataContract<String> built from the
			// source list, rather than assigned directly.
			if (btOutput.SelectedCategories != null)
				dc.SelectedCategories = new CustomListDataContract<String>(btOutput.SelectedCategories);

			if (btOutput.SelectedSupplementaryCategories != null)
				dc.SelectedSupplementaryCategories = new CustomListDataContract<String>(btOutput.SelectedSupplementaryCategories);

			if (btOutput.ExtraCallBackArgument != null)
				dc.ExtraCallBackArgument = btOutput.ExtraCallBackArgument;

			// Unlike its neighbours, HasMultiSelection is tested with a null comparison rather
			// than HasValue. Either form skips the copy when no value is present.
			if (btOutput.HasMultiSelection != null)
				dc.HasMultiSelection = btOutput.HasMultiSelection;

			if (btOutput.FilterByCategoryTypeCode != null)
				dc.FilterByCategoryTypeCode = btOutput.FilterByCategoryTypeCode;

			if (btOutput.FilterByCategoryCode != null)
				dc.FilterByCategoryCode = btOutput.FilterByCategoryCode;

			if (btOutput.FilterByCategoryDescription != null)
				dc.FilterByCategoryDescription = btOutput.FilterByCategoryDescription;

			if (btOutput.IsFiltered.HasValue)
				dc.IsFiltered = btOutput.IsFiltered;

			// CodesFilter is wrapped in a new list contract the same way as the selection lists
			// above.
			if (btOutput.CodesFilter != null)
				dc.CodesFilter = new CustomListDataContract<String>(btOutput.CodesFilter);

			if (btOutput.HasMoreResults.HasValue)
				dc.HasMoreResults = btOutput.HasMoreResults;

			if (btOutput.CategorizationCatalogVersion.HasValue)
				dc.CategorizationCatalogVersion = btOutput.CategorizationCatalogVersion;

			if (btOutput.IsIE.HasValue)
				dc.IsIE = btOutput.IsIE;
		}

		/// <summary>
		/// Null-safe wrapper for the simple-and-complex output; any non-null output gets a new
		/// response filled by the overload below.
		/// </summary>
		public static GetSimpleAndComplexCategorizationItemsFromCategorizationIdResponseMessage Transform(GetSimpleAndComplexCategorizationItemsFromCategorizationIdBusinessTransactionOuput btOutput)
		{
			GetSimpleAndComplexCategorizationItemsFromCategorizationIdResponseMessage dc = null;
			if (btOutput != null)
			{
				dc = new GetSimpleAndComplexCategorizationItemsFromCategorizationIdResponseMessage();
				Fill(dc, btOutput);
			}
			return dc;
		}

		public static void Fill(GetSimpleAndComplexCategorizationItemsFromCategorizationIdResponseMessage dc, GetSimpleAndComplexCategorizationItemsFromCategorizationIdBusinessTransactionOuput btOutput)
		{
			if (btOutput.QueryResult != null)
				dc.QueryResult = TransformToCategorizationItemSimpleViewAttributeGroup(btOutput.QueryResult);
		}

		/// <summary>
		/// Create/update/delete output: returns null for null, otherwise a response filled by the
		/// matching Fill.
		/// </summary>
		public static CUDCategorizationItemResponseMessage Transform(CUDCategorizationItemBusinessTransactionOuput btOutput)
		{
			CUDCategorizationItemResponseMessage dc = null;
			if (btOutput != null)
			{
				dc = new CUDCategorizationItemResponseMessage();
				Fill(dc, btOutput);
			}
			return dc;
		}

		/// <summary>
		/// The created and updated collections are converted on their own, each through the
		/// Transform overload for its static type. Either one may be null, and that side of the
		/// response then stays unset.
		/// </summary>
		public static void Fill(CUDCategorizationItemResponseMessage dc, CUDCategorizationItemBusinessTransactionOuput btOutput)
		{
			if (btOutput.CreatedEntities != null)
				dc.CreatedEntities = Transform(btOutput.CreatedEntities);

			if (btOutput.UpdatedEntities != null)
				dc.UpdatedEntities = Transform(btOutput.UpdatedEntities);
		}

		public static DeleteAcquisitionCategoryItemResponseMessage Transform(DeleteAcquisitionCategoryItemBusinessTransactionOuput btOutput)
		{
			DeleteAcquisitionCategoryItemResponseMessage dc = null;
			if (btOutput != null)
			{
				dc = new DeleteAcquisitionCategoryItemResponseMessage();
				Fill(dc, btOutput);
			}
			return dc;
		}

		/// <summary>
		/// Converts only the QueryResult of the delete output, skipping the call when it is null.
		/// </summary>
		public static void Fill(DeleteAcquisitionCategoryItemResponseMessage dc, DeleteAcquisitionCategoryItemBusinessTransactionOuput btOutput)
		{
			if (btOutput.QueryResult != null)
				dc.QueryResult = Transform(btOutput.QueryResult);
		}

		public static CategorizationGetAllResponseMessage Transform(CategorizationGetAllBusinessTransactionOuput btOutput)
		{
			CategorizationGetAllResponseMessage dc = null;
			if (btOutput != null)
			{
				dc = new CategorizationGetAllResponseMessage();
				Fill(dc, btOutput);
			}
			return dc;
		}

		/// <summary>
		/// The get-all QueryResult is converted only when present, and the overload used is fixed
		/// by its static type.
		/// </summary>
		public static void Fill(CategorizationGetAllResponseMessage dc, CategorizationGetAllBusinessTransactionOuput btOutput)
		{
			if (btOutput.QueryResult != null)
				dc.QueryResult = Transform(btOutput.QueryResult);
		}

		public static GetCurrentCategorizationCatalogResponseMessage Transform(GetCurrentCategorizationCatalogBusinessTransactionOuput btOutput)
		{
			GetCurrentCategorizationCatalogResponseMessage dc = null;
			if (btOutput != null)
			{
				dc = new GetCurrentCategorizationCatalogResponseMessage();
				Fill(dc, btOutput);
			}
			return dc;
		}

		/// <summary>
		/// The current catalog result is copied the same way: converted when non-null, otherwise
		/// the response's QueryResult is left as constructed.
		/// </summary>
		public static void Fill(GetCurrentCategorizationCatalogResponseMessage dc, GetCurrentCategorizationCatalogBusinessTransactionOuput btOutput)
		{
			if (btOutput.QueryResult != null)
				dc.QueryResult = Transform(btOutput.QueryResult);
		}
	}
}
