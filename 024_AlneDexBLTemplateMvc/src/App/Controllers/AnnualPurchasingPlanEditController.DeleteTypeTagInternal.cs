/*
 * These methods answer partial-page requests on the annual purchasing plan edit screen. They
 * remove a procedure type tag, add or remove category filters for the acquisitions search, and
 * accept uploaded Excel files for import. Each filter change follows the same order: change the
 * Model, rebuild the affected tag element, set ExecuteAcquisitionsSearch, rebuild the acquisitions
 * grid and its header span, then render those three into one writer from CreateHtmlTextWriter
 * before returning an EmptyResult. The import method either writes a script that blocks the page
 * and schedules a check call, or renders the messages panel with an error.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using System.Xml.Linq;

using AlneDex.BusinessItemLibrary.MVC.Helpers;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.CommonBusiness.Mvc.Common.Helpers;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.BLTemplate.Mvc.App.Controllers.Generated;


using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.Mvc.Community.Helpers;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc.Core.Models;
//gen-using method:InitializeTypeTagElement
//gen-using method:DeleteTypeTagInternal
//gen-using method:SelectCategoryAcqFilterInternal
//gen-using method:DeleteCategoryAcqFilterTagInternal
//gen-using method:ImportExcelFileInternal
//AddCustomUsingsBefore1

//AddCustomUsingsAfter

namespace AlneDex.BLTemplate.Mvc.App.Controllers
{
    public partial class AnnualPurchasingPlanEditController : AnnualPurchasingPlanEditControllerGenerated
    {

        /// <summary>
        /// Delete a procedure Type tag
        /// </summary>
        /// <returns></returns>
        protected override ActionResult DeleteTypeTagInternal()
        {
            //AddCustomDeleteTypeTagBefore1
            if (DeleteTypeTagSelected.Length > 0)
            {
                // DeleteTypeTagSelected must not be null, since its Length is read above. The
                // match is an exact, case-sensitive string comparison on UniqueName. The query is
                // lazy, so Count() and each First() below run it again against the current
                // contents of ProcedureSelectionEntities.
                IEnumerable<ProcedureProfileCatalogModelValueNode> itemModel = Model.ProcedureSelectionEntities.Value.Where(item => item.Value.UniqueName == DeleteTypeTagSelected);

                if (itemModel.Count() > 0)
                {
                    // The Id is removed from ProcedureSelection first because the First() call on
                    // the next line runs the query again. If the entity were removed before this
                    // line, that second run could find a different entry or none at all.
                    Model.ProcedureSelection.Remove(itemModel.First().Value.Id.Value.Value);
                    // Only the first matching entity is removed, so if two entries share a
                    // UniqueName, one stays.
                    Model.ProcedureSelectionEntities.Remove(itemModel.First().Value);

                    // The tag element is rebuilt after both removals so that it is built from the
                    // reduced selection.
                    InitializeTypeTagElement();
                    //AddCustomTriggerAfterDeleteTypeTag
                    Model.ExecuteAcquisitionsSearch.Value = true;
                    InitializeTempAcqGridElement();
                    InitializeGridAcquisitionsHeaderTitleSpanElement();

                    // The tag, the grid and the header span are written in this order into the
                    // same response.
                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        _tagTypeTag.Render(writer);
                        _grdTempAcqGrid.Render(writer);
                        _spnGridAcquisitionsHeaderTitleSpan.Render(writer);
                    }
                    //AddCustomDeleteTypeTag1
                }
                //AddCustomDeleteTypeTagAfter1
            }
            // When the name is empty or matches nothing, nothing is written and the empty result
            // is still returned.
            return new EmptyResult();
        }

        /// <summary>
        /// Select a category from picker for Acquisitions filter
        /// </summary>
        /// <returns></returns>
        protected override ActionResult SelectCategoryAcqFilterInternal()
        {
            //AddCustomSelectCategoryAcqFilterBefore1
            if (Model.CategoriesAcquisitionFilterList.Value == null)
            {
                // The filter tree is created on first use so that the duplicate check and
                // AddChildNode below have a root to work on.
                Model.CategoriesAcquisitionFilterList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CategoryRefDataModelValueNode>();
            }

            // The popup's model is fetched by its key. Its ExtraCallBackArgument is passed on to
            // every cache lookup below.
            CategoryTreeViewModel categoryTreeViewModel = GetModelInstance<CategoryTreeViewModel>(SelectCategoryAcqFilterPopupModelKey);
            // With no selection, nothing is added, but the tag, grid and span are still rebuilt
            // and rendered below.
            if (categoryTreeViewModel.SelectedCategories.HasValue && categoryTreeViewModel.SelectedCategories.Value.ChildNodesCount > 0)
            {
                CategoryRefDataModel categoryRefDataModel;
                foreach (StringValueNode categorySelected in categoryTreeViewModel.SelectedCategories.Value.ChildNodes)
                {
                    // Each selected child node's value is used as the key for the category cache
                    // lookup.
                    categoryRefDataModel = CategoryRefDataCache.Instance.Get(categorySelected.Value, categoryTreeViewModel.ExtraCallBackArgument.Value);
                    CategoryRefDataModelValueNode itemModel = new CategoryRefDataModelValueNode(categoryRefDataModel);
                    // A category is added only if no existing node has the same Code. Because each
                    // added node joins the list at once, a code repeated within one selection is
                    // added only once. For example, with A already present, selecting A, B and B
                    // adds a single B.
                    if (Model.CategoriesAcquisitionFilterList.Value.Where(item => item.Value.Code.Value == itemModel.Value.Code.Value).Count() == 0)
                    {
                        // The display text becomes "Code - description", with the description
                        // taken in the current user's language. For example, code 123 with
                        // description Paper gives "123 - Paper".
                        itemModel.Value.Description.Value = string.Format("{0} - {1}", categoryRefDataModel.Code, categoryRefDataModel.Description.GetValueFromCulture(UserContext.CurrentUserContext.GetLanguageCode(), false));
                        itemModel.Value.DefaultLanguage.Value = "en";
                        Model.CategoriesAcquisitionFilterList.Value.AddChildNode(itemModel);
                    }
                }
            }
            
            // This runs whether or not anything was added, so the tag element always reflects the
            // current filter list.
            InitializeCategoryAcqFilterTagElement();

            //AddCustomTriggerAfterSelectCategoryAcqFilter
            Model.ExecuteAcquisitionsSearch.Value = true;
            InitializeTempAcqGridElement();
            InitializeGridAcquisitionsHeaderTitleSpanElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _tagCategoryAcqFilterTag.Render(writer);
                _grdTempAcqGrid.Render(writer);
                _spnGridAcquisitionsHeaderTitleSpan.Render(writer);
            }
            //AddCustomSelectCategoryAcqFilterBefore2
            return new EmptyResult();
        }

        /// <summary>
        /// Delete a Category tag in filter Acquisitions
        /// </summary>
        /// <returns></returns>
        protected override ActionResult DeleteCategoryAcqFilterTagInternal()
        {
            //AddCustomDeleteCategoryAcqFilterTagBefore1
            if (DeleteCategoryAcqFilterTagSelected.Length > 0)
            {
                // DeleteCategoryAcqFilterTagSelected must not be null. Matching is exact on Code,
                // and the lazy query is evaluated again by Count() and First().
                IEnumerable<CategoryRefDataModelValueNode> itemModel = Model.CategoriesAcquisitionFilterList.Value.Where(itemAcq => itemAcq.Value.Code.Value == DeleteCategoryAcqFilterTagSelected);

                if (itemModel.Count() > 0)
                {
                    // Only the first node with this Code is removed.
                    Model.CategoriesAcquisitionFilterList.Value.RemoveChildNode(itemModel.First());
                    // On this path, the select-all properties are re-initialized before the tag
                    // element is rebuilt. The select path does not do this.
                    InitializeSelectAllAcqModelProperties();
                    InitializeCategoryAcqFilterTagElement();
                    //AddCustomTriggerAfterDeleteCategoryAcqFilterTagBefore1

                    Model.ExecuteAcquisitionsSearch.Value = true;
                    InitializeTempAcqGridElement();
                    InitializeGridAcquisitionsHeaderTitleSpanElement();

                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        _tagCategoryAcqFilterTag.Render(writer);
                        _grdTempAcqGrid.Render(writer);
                        _spnGridAcquisitionsHeaderTitleSpan.Render(writer);
                    }

                    //AddCustomDeleteCategoryAcqFilterTagAfter1
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Save import file
        /// </summary>
        /// <returns></returns>
        protected override ActionResult ImportExcelFileInternal()
        {
            // isValid stays false unless at least one of the two document lists below is present.
            bool isValid = false;

            DocumentUploaderModel model = null;
            DocumentAlternateUploadModel documentAlternateUploadModel = null;
            // The two type checks are independent, so both variables are set if the instance is of
            // both types.
            MVCInstanceModelBase _mvcInstanceModelBase = GetModelInstance<MVCInstanceModelBase>(ImportExcelFilePopupModelKey);
            if (_mvcInstanceModelBase is DocumentUploaderModel)
            {
                model = (DocumentUploaderModel)_mvcInstanceModelBase;
            }
            if (_mvcInstanceModelBase is DocumentAlternateUploadModel)
            {
                documentAlternateUploadModel = (DocumentAlternateUploadModel)_mvcInstanceModelBase;
            }

            // The three builders hold pipe-terminated lists that line up by position. For example,
            // a.xlsx with id 7 and b.xls with id 9 give "7|9|" and "a.xlsx|b.xls|".
            StringBuilder sbValue = new StringBuilder();
            StringBuilder sbText = new StringBuilder();
            StringBuilder sbKeyLocation = new StringBuilder();

            // This flag is shared by both loops and is never reset. A rejected file in either list
            // therefore keeps the import from starting.
            bool notValidFormat = false;

            if (model != null && model.DocumentList.HasValue)
            {
                foreach (DocumentModelValueNode item in model.DocumentList.Value)
                {
                    // The extension is the text after the last dot. "plan.final.XLSX" lowercases
                    // to "xlsx" and is accepted. A name with no dot splits into one part and is
                    // rejected.
                    string[] nameSplitted = item.Value.Name.Value.Split('.');
                    if (nameSplitted.Length > 0)
                    {
                        if (nameSplitted.Length > 1 && (nameSplitted[nameSplitted.Length - 1].ToLower().Equals("xls") || nameSplitted[nameSplitted.Length - 1].ToLower().Equals("xlsx")))
                        {
                            sbValue.Append(item.Value.FileId.Value + "|");
                            sbText.Append(item.Value.Name.Value + "|");
                            sbKeyLocation.Append(item.Value.KeyLocation + "|");
                        }
                        else
                        {
                            notValidFormat = true;
                        }
                        
                    }
                }
                // An empty document list leaves this true with empty builders.
                isValid = !notValidFormat;
            }
            if (documentAlternateUploadModel != null && documentAlternateUploadModel.Documents.HasValue)
            {
                foreach (DocumentModelValueNode item in documentAlternateUploadModel.Documents.Value)
                {
                    // This applies the same extension rule as the first loop, to the alternate
                    // uploader's documents.
                    string[] nameSplitted = item.Value.Name.Value.Split('.');
                    if (nameSplitted.Length > 0)
                    {
                        if (nameSplitted.Length > 1 && (nameSplitted[nameSplitted.Length - 1].ToLower().Equals("xls") || nameSplitted[nameSplitted.Length - 1].ToLower().Equals("xlsx")))
                        {
                            sbValue.Append(item.Value.FileId.Value + "|");
                            sbText.Append(item.Value.Name.Value + "|");
                            sbKeyLocation.Append(item.Value.KeyLocation + "|");
                        }
                        else
                        {
                            notValidFormat = true;
                        }

                    }
                }
                // This overwrites the value from the first loop. Because notValidFormat carries
                // over, a bad file in the first list still makes this false.
                isValid = !notValidFormat;
            }

            //AddCustomBeforeCheckIfFileIsValid

            if (isValid)
            {
                //AddCustomCheckIfFileIsValidIfTrue
                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    // These values travel as parameters of the CheckImportExcel URL built below.
                    // The pipe-joined id, name and location lists keep their shared order.
                    Dictionary<string, object> pars = new Dictionary<string, object>();
                    pars.Add("ImportFileID", sbValue.ToString());
                    pars.Add("ImportFileName", sbText.ToString());
                    pars.Add("ImportFileLocation", sbKeyLocation.ToString());
                    pars.Add("AppId", ImportExcelFileAppId);
                    pars.Add("ContactName", ImportExcelFileContactName);
                    pars.Add("ContactEmail", ImportExcelFileContactEmail);
                    pars.Add("ContactPhone", ImportExcelFileContactPhone);
                    pars.Add("EntityType", ImportExcelFileEntityType);

                    StringBuilder sb = new StringBuilder();
                    sb.Append("<script language=\"javascript\">");
                    // The localized importing message is placed inside single quotes in the script
                    // as it stands.
                    sb.Append("BlockMessageWithImage('" + MarketplaceSentences.DataSheetMessages.Importing.Value + "', true);");                    
                    // The UploadWaitTime setting is inserted as-is as the setTimeout delay, which
                    // is in milliseconds, so it must be a numeric string.
                    sb.Append("setTimeout(\"WaitForFileInArchiveWithParams("
                        + MVCHelper.CreateUrl(Model.ModelKey.Value, "App", "AnnualPurchasingPlanEdit", "CheckImportExcel", false, true, pars)
                        + ")\", " + System.Configuration.ConfigurationManager.AppSettings["UploadWaitTime"] + ");");
                    //AddCustomBeforeWriteCheckExcelScript
                    sb.Append("</script>");
                    //AddCustomAfterWriteCheckExcelScript
                    writer.Write(sb.ToString());
                }
                //AddCustomCheckIfFileIsValidIfTrueAfter
            }
            else if (notValidFormat)
            {
                //AddCustomCheckIfFileIsValidIfFalse
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, BusinessLineSentences.AnnualPurchasingPlanMessages.OnlyExcelSupported.Value);
                // The message is added before the panel is initialized, so the rendered panel
                // includes it.
                InitializeMessagesPanel();
                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    _messagesPanel.Render(writer);
                }
                //AddCustomCheckIfFileIsValidIfFalseAfter
            }

            // When no document list was present, neither branch runs and nothing is written.
            return new EmptyResult();
        }
    }
}
