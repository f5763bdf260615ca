/*
 * Builds the two per-row action links for the catalog result grid: one that leads to the edit
 * page's Update action and one that leads to its View action. Both methods follow the same order.
 * They create an MVCViewLink whose Id ends in the row index, use one text wrapper for help text,
 * title and label, and add a JSON sentence-values attribute if that label is a format wrapper.
 * They then build the target URL from the current page context and the row's catalog name and
 * version, and pass the finished link to GetServiceActionConfiguration. They read the controller's
 * Model (CurrentPageName, CurrentUrl) and AREA_NAME, so the Model must be populated before the
 * grid rows are rendered.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.Runtime.CompilerServices;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Results;
    using Fenlalio.ReferenceData.Mvc;
	using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Common.Helpers;
	using Fenlalio.CommonLibrary.Common.Exceptions;
	using Fenlalio.CommonLibrary.Common.Results;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Common;
	using Fenlalio.CommonLibrary.Common.Extensions;
	using AlneDex.Mvc.Community.Models;
	using AlneDex.Services.Community.Contracts;
	using AlneDex.Services.Community.Contracts.Helpers;
	using AlneDex.CommonBusiness.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Conditions;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Messages;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    public abstract partial class ProcedureTypeValidationCatalogManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogManagementModel>
    {
        #region Element Initializations
        /// <summary>
        /// Method to initialize control element InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement editColColumn, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
			// A single wrapper instance is shared by HelpText, Title and Text, so the tooltip,
			// title and visible label all show the same "Edit" string.
			StringValueWrapper helpTextAndTitleParam = new StringValueWrapper("Edit");
			
			// The Id format appends the row index so each grid row gets a distinct element id; for
			// example, rowIdxResultList = 3 yields an id ending in "_lnkEditColLink_3".
			// OpenInNewWindow is a delegate that always returns false, so the link opens in the
			// same window.
			MVCViewLink editColLinkElement = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}" , rowIdxResultList),
                ParentElement = editColColumn,
                HelpText = helpTextAndTitleParam,
            	Title = helpTextAndTitleParam,
                Text = helpTextAndTitleParam,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
			};

			// This branch runs only when the label is a format wrapper with parameters. The plain
			// StringValueWrapper assigned above reaches it only if it is of that type.
			if (editColLinkElement.Text is StringFormatValueWrapper)
			{
				// Each format parameter becomes an object with an empty Name and its Value. A
				// parameter without a value contributes an empty string, so the list keeps one
				// entry per parameter and their positions stay aligned.
				var sentenceValues = new List<object>();
				StringFormatValueWrapper txt = editColLinkElement.Text as StringFormatValueWrapper;
				
				foreach (IValueWrapper<string> stringFormatParam in txt.Values)
				{
					sentenceValues.Add(new { Name = string.Empty, Value = stringFormatParam.HasValue ? stringFormatParam.Value : string.Empty} );
				}
				
				// The parameter list is serialized into the data-sentencevalues HTML attribute,
				// where client-side code can read it.
				editColLinkElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
            // The first two arguments carry the current page's name and URL, and the last two
            // identify the row's catalog. Casting item.Value to the generated result-set model
            // throws InvalidCastException if the row holds another type, and a null Value fails
            // when UniqueName is read.
            MVCViewArgumentCollection editColLinkElementArgCollection = new MVCViewArgumentCollection
                    (
						new MVCViewArgument{Name = "prevCtxLbl", Value = Model.CurrentPageName},
						new MVCViewArgument{Name = "prevCtxUrl", Value = Model.CurrentUrl},
						new MVCViewArgument{Name = "catalogName", Value = ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModelGenerated)item.Value).UniqueName},
						new MVCViewArgument{Name = "catalogVersion", Value = ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModelGenerated)item.Value).CatalogVersion}
					);

            // The URL targets the Update action of ProcedureTypeValidationCatalogEdit in this
            // controller's area, with the four arguments above attached.
            editColLinkElement.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "ProcedureTypeValidationCatalogEdit", "Update", editColLinkElementArgCollection));
			
			// This call runs last, so it receives the fully built link, Href included, together
			// with the "ProcedureTypeValidationCatalogEdit.Update" action key.
			this.GetServiceActionConfiguration(new string[] { "ProcedureTypeValidationCatalogEdit.Update"}, editColLinkElement);
            return editColLinkElement;
        }

        /// <summary>
        /// Method to initialize control element InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement detailColColumn, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
			// The same shared-wrapper pattern as the edit link is used here, with "Detail" as the
			// tooltip, title and label.
			StringValueWrapper helpTextAndTitleParam = new StringValueWrapper("Detail");
			
			// The row index again makes the id unique; for example, row 0 yields an id ending in
			// "_lnkDetailColLink_0".
			MVCViewLink detailColLinkElement = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}" , rowIdxResultList),
                ParentElement = detailColColumn,
                HelpText = helpTextAndTitleParam,
            	Title = helpTextAndTitleParam,
                Text = helpTextAndTitleParam,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
			};

			// This is the same sentence-values handling as the edit link: one name/value entry per
			// format parameter, with missing values replaced by empty strings, serialized into
			// data-sentencevalues.
			if (detailColLinkElement.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				StringFormatValueWrapper txt = detailColLinkElement.Text as StringFormatValueWrapper;
				
				foreach (IValueWrapper<string> stringFormatParam in txt.Values)
				{
					sentenceValues.Add(new { Name = string.Empty, Value = stringFormatParam.HasValue ? stringFormatParam.Value : string.Empty} );
				}
				
				detailColLinkElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
            // These arguments are identical to the edit link's arguments, so both links open the
            // same catalog (name plus version) and carry the same return context. Only the target
            // action differs.
            MVCViewArgumentCollection detailColLinkElementArgCollection = new MVCViewArgumentCollection
                    (
						new MVCViewArgument{Name = "prevCtxLbl", Value = Model.CurrentPageName},
						new MVCViewArgument{Name = "prevCtxUrl", Value = Model.CurrentUrl},
						new MVCViewArgument{Name = "catalogName", Value = ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModelGenerated)item.Value).UniqueName},
						new MVCViewArgument{Name = "catalogVersion", Value = ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModelGenerated)item.Value).CatalogVersion}
					);

            // This link points to the View action instead of Update, so the edit page opens the
            // catalog for display.
            detailColLinkElement.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "ProcedureTypeValidationCatalogEdit", "View", detailColLinkElementArgCollection));
			
			// The configuration call receives the "ProcedureTypeValidationCatalogEdit.View" key,
			// which matches the action used in the Href.
			this.GetServiceActionConfiguration(new string[] { "ProcedureTypeValidationCatalogEdit.View"}, detailColLinkElement);
            return detailColLinkElement;
        }
        #endregion
    }
}
