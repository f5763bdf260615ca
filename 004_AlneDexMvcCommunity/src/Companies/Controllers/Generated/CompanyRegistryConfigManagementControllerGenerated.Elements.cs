/*
 * Builds the two per-row link elements of the company registry config search results grid: an Edit
 * link that targets the Update action and a Detail link that targets the View action of
 * CompanyRegistryConfigEdit. Each method passes InitializeElement two callbacks. The first creates
 * the link with its fixed label and a row-specific Id. The second sets the row's navigation
 * arguments and Href from the result node and the current Model. Both callbacks use the column,
 * item and row index captured from the method call.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using AlneDex.Services.Community.Contracts;
	using AlneDex.Mvc.Community;
	using AlneDex.Mvc.Community.Companies.Models;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Validators;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.Helpers;
    using MVCHelper = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper;

    /// <summary>
    /// Class <c>CompanyRegistryConfigManagementControllerGenerated</c> 
    /// contains actions of <see cref="CompanyRegistryConfigManagementController"/> controller.
    /// </summary>
    /// <seealso cref="CompanyRegistryConfigManagementController"/>
    /// <seealso cref="AlneDex.Mvc.Community.CommunityManagementControllerBase&lt;TModel&gt;"/>
    public abstract partial class CompanyRegistryConfigManagementControllerGenerated : CommunityManagementControllerBase<CompanyRegistryConfigManagementModel> 
    {
        #region Elements

        /// <summary class="InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUpdateColUpdateColLinkElement">
        /// Method contains logic for initializing Link element with Id CompanyRegistryConfigManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUpdateCol_lnkUpdateColLink.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUpdateColUpdateColLinkElement(MVCViewElement updateColColumn, CompanyRegistryConfigSearchQueryResultSetModelValueNode item, Int32 rowIdxResultList)
        {
            // The first callback builds the link from fixed markup data, and the second fills in
            // values that depend on the row item and the Model. The item and its Value must not be
            // null, because the second callback reads item.Value.Id.
            return this.InitializeElement<MVCViewLink>(
                () =>
                {
                    // create element and set basic properties from markup
                    StringValueWrapper logicalExpressionText_0 = new StringValueWrapper(@"Edit");
                    // One StringValueWrapper instance is shared by HelpText, Title and Text, so
                    // all three show "Edit". The Id adds the row index to the end, so row 3 gives
                    // tblMainTable_..._lnkUpdateColLink_3 and links in different grid rows get
                    // different Ids. The name passed to the constructor ends in @ and has no row
                    // index.
                    MVCViewLink result = new MVCViewLink("Community.Companies.CompanyRegistryConfigManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUpdateCol_lnkUpdateColLink@")
	                {
	                	Controller = this, 
		                Id = string.Format("{0}_{1}",  @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUpdateCol_lnkUpdateColLink", rowIdxResultList),
		                ParentElement = updateColColumn,
		                HelpText = logicalExpressionText_0,
		                Title = logicalExpressionText_0,
		                Text = logicalExpressionText_0,
		                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
	                };
                    // Placeholder values are exported only when Text is a format wrapper; for any
                    // other wrapper no data-sentencevalues attribute is written.
                    if (result.Text is StringFormatValueWrapper)
                    {
	                    List<object> sentenceValues = new List<object>();
		                StringFormatValueWrapper t = result.Text as StringFormatValueWrapper;
		                // Each format value becomes a pair with an empty Key, in the same order as
		                // Values, and an unset value becomes an empty string. For example, the
		                // values "A" and one unset value give
		                // [{Key:"",Value:"A"},{Key:"",Value:""}].
		                foreach (IValueWrapper<string> value in t.Values)
		                {
		                	sentenceValues.Add(new
		                    {
		                        Key = string.Empty,
		                        Value = value.HasValue ? value.Value : string.Empty
		                    });
		                }
		                // The list is serialized with the HTML-attribute helper, because the JSON
		                // is stored inside an element attribute.
		                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }
                    
                    // get initialized element
                    return result;
                },
                element =>
                {
                	// sets dynamic properties or values that could be changed when invoking services or moving to another view
	                element.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
	                {
		                new MVCViewArgument()
		                {
			                // Three arguments are set for the edit page: the row's Id, plus the
			                // Model's current page name and URL under prevCtxLbl and prevCtxUrl.
			                Name = "id",
			                Value = item.Value.Id
		                },
		                new MVCViewArgument()
		                {
			                Name = "prevCtxLbl",
			                Value = base.Model.CurrentPageName
		                },
		                new MVCViewArgument()
		                {
			                Name = "prevCtxUrl",
			                Value = base.Model.CurrentUrl
		                }
	                });
	                // Href must be set after Arguments, because CreateUrl reads element.Arguments
	                // to build the URL. The CompanyRegistryConfigEdit controller and Update action
	                // used here match the CompanyRegistryConfigEdit.Update key that is then passed
	                // to GetServiceActionConfiguration.
	                element.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "CompanyRegistryConfigEdit", "Update", element.Arguments, false));
	                
                    // sets server side events
	                this.GetServiceActionConfiguration(new string[] { @"CompanyRegistryConfigEdit.Update" }, element);
                });
        }

        #region Custom section for adding additional logic to elements
		
		// PLEASE DO NOT REMOVE THIS AREA. IT IS USED FOR ADDING ADDITIONAL LOGIC TO AUTOGENERATED ELEMENTS.
		
        #endregion


        /// <summary class="InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement">
        /// Method contains logic for initializing Link element with Id CompanyRegistryConfigManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, CompanyRegistryConfigSearchQueryResultSetModelValueNode item, Int32 rowIdxResultList)
        {
            // Built the same way as the Edit link; only the label Detail, the Id suffix
            // lnkDetailColLink and the target action View differ.
            return this.InitializeElement<MVCViewLink>(
                () =>
                {
                    // create element and set basic properties from markup
                    StringValueWrapper logicalExpressionText_0 = new StringValueWrapper(@"Detail");
                    // The row index again goes at the end of the Id, so row 0 gives
                    // ..._lnkDetailColLink_0. Text, Title and HelpText share the one "Detail"
                    // wrapper.
                    MVCViewLink result = new MVCViewLink("Community.Companies.CompanyRegistryConfigManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@")
	                {
	                	Controller = this, 
		                Id = string.Format("{0}_{1}",  @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink", rowIdxResultList),
		                ParentElement = detailColColumn,
		                HelpText = logicalExpressionText_0,
		                Title = logicalExpressionText_0,
		                Text = logicalExpressionText_0,
		                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
	                };
                    // As with the Edit link, values are exported only for a format-style Text, and
                    // unset values are written as empty strings.
                    if (result.Text is StringFormatValueWrapper)
                    {
	                    List<object> sentenceValues = new List<object>();
		                StringFormatValueWrapper t = result.Text as StringFormatValueWrapper;
		                foreach (IValueWrapper<string> value in t.Values)
		                {
		                	sentenceValues.Add(new
		                    {
		                        Key = string.Empty,
		                        Value = value.HasValue ? value.Value : string.Empty
		                    });
		                }
		                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }
                    
                    // get initialized element
                    return result;
                },
                element =>
                {
                	// sets dynamic properties or values that could be changed when invoking services or moving to another view
	                element.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
	                {
		                new MVCViewArgument()
		                {
			                // Carries the same three arguments as the Edit link, so only the
			                // receiving action differs between the two links of a row.
			                Name = "id",
			                Value = item.Value.Id
		                },
		                new MVCViewArgument()
		                {
			                Name = "prevCtxLbl",
			                Value = base.Model.CurrentPageName
		                },
		                new MVCViewArgument()
		                {
			                Name = "prevCtxUrl",
			                Value = base.Model.CurrentUrl
		                }
	                });
	                // Arguments must already be assigned here, because CreateUrl builds the URL
	                // from them. The View action matches the CompanyRegistryConfigEdit.View key
	                // that is passed next to GetServiceActionConfiguration.
	                element.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "CompanyRegistryConfigEdit", "View", element.Arguments, false));
	                
                    // sets server side events
	                this.GetServiceActionConfiguration(new string[] { @"CompanyRegistryConfigEdit.View" }, element);
                });
        }

        #region Custom section for adding additional logic to elements
		
		// PLEASE DO NOT REMOVE THIS AREA. IT IS USED FOR ADDING ADDITIONAL LOGIC TO AUTOGENERATED ELEMENTS.
		
        #endregion

        #endregion 
    }
}
