/*
 * Drives the edit form for a categories group. On save it reads the group name, the optional group
 * id, the item ids to remove, the items to add and the virtual category from the model, and sends
 * them in one SaveCategoriesGroup request. It then either writes a redirect to the groups
 * management index or adds each returned error as a view message. A separate action looks up the
 * selected category code in the reference data cache and copies its data into the main category of
 * the virtual category. Model initialization gives the remove and add lists empty nodes, and the
 * hidden script div gets a JavaScript function that calls back into that validation action.
 */
using System;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.CommonBusiness.Services.Contracts.Categories;
using AlneDex.Mvc.Community.Categories.Models;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.Services.Community.Contracts.Categories;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Mvc.Core.Services;
using Fenlalio.ReferenceData.Mvc.Extensions;
using CategoriesModelsAdapter = AlneDex.CommonBusiness.Mvc.Categories.Models.CategoriesModelsAdapter;
using CategoriesServiceClient = AlneDex.Services.Community.Contracts.Categories.CategoriesServiceClient;

namespace AlneDex.Mvc.Community.Categories.Controllers
{
    public class CategoriesGroupEditController : Generated.CategoriesGroupEditControllerGenerated
    {

        protected override ActionResult CreateAndBackInternal(FormCollection frmData)
        {
            // The name and the virtual category must both carry values, or a plain exception is
            // thrown before any service call.
            if (Model.CurrentGroupName == null || !Model.CurrentGroupName.HasValue || !Model.CurrentGroupVirtualCategory.HasValue)
            {
                throw new Exception("No Input");
            }

            // Only the Create and Edit perspectives save. Any other perspective skips the service
            // call and returns the empty result.
            if (Model.CurrentPerspective == CategoriesGroupEditPerspectiveEnum.Create || Model.CurrentPerspective == CategoriesGroupEditPerspectiveEnum.Edit)
            {
                SaveCategoriesGroupResponseMessage response = null;

                long? groupId = null;
                CustomListDataContract<long> idsToRemove = null;
                CustomListDataContract<CategorizationItemDataContract> categorizationItemsToAdd = null;
                CategorizationDataContract groupVirtualCategory = null;

                String cgName = Model.CurrentGroupName.Value;

                // groupId stays null for Create, and for Edit when the id is missing or not
                // positive, so the request then carries no id.
                if (Model.CurrentPerspective == CategoriesGroupEditPerspectiveEnum.Edit && Model.CurrentGroupId != null && Model.CurrentGroupId.HasValue && Model.CurrentGroupId.Value > 0)
                {
                    groupId = Model.CurrentGroupId.Value;
                }

                // Each child's key is unwrapped to a long. A list with no child nodes leaves
                // idsToRemove null rather than sending an empty list.
                if (Model.CategorizationItemIdsToRemove != null && Model.CategorizationItemIdsToRemove.Value.HasChildNodes)
                {
                    idsToRemove = new CustomListDataContract<long>();
                    foreach (var id in Model.CategorizationItemIdsToRemove.Value)
                    {
                        idsToRemove.Add(id.Value.Key.Value.Value);
                    }
                }

                // As with the removals, the adapter only runs when there are child nodes;
                // otherwise null is sent.
                if (Model.CategorizationItemsToAdd != null && Model.CategorizationItemsToAdd.Value.HasChildNodes)
                {
                    categorizationItemsToAdd = CategoriesModelsAdapter.Transform(Model.CategorizationItemsToAdd.Value);
                }

                if (Model.CurrentGroupVirtualCategory != null && Model.CurrentGroupVirtualCategory.Value.HasChildNodes)
                {
                    groupVirtualCategory = CategoriesModelsAdapter.Transform(Model.CurrentGroupVirtualCategory.Value);
                }

                using (var client = new CategoriesServiceClient())
                {
                    // CheckName is true when there was no old name or when the old name equals the
                    // current one. For example, old "A" and current "A" gives true, while old "A"
                    // and current "B" gives false.
                    response = client.SaveCategoriesGroup(
                        new SaveCategoriesGroupRequestMessage(CurrentUserContext)
                        {
                            CategoriesGroupId = (groupId == null ? (Int64?)null : groupId),
                            CategoriesGroupCategorizationItemIdsToRemove = idsToRemove,
                            CategoriesGroupCategorizationItemsToAdd = categorizationItemsToAdd,
                            CategoriesGroupVirtualCategory = groupVirtualCategory,
                            CategoriesGroupName = cgName,
                            CategorizationSystemUniqueName = (string)Model.CategorizationSystemUniqueName,
                            CheckName = string.IsNullOrEmpty((string)Model.OldGroupName) || ((Model.CurrentGroupName != null) && string.Equals((string)Model.OldGroupName, Model.CurrentGroupName.Value))
                        });
                }
                // On success the redirect is written through an HtmlTextWriter instead of being
                // returned, so the method still ends with an EmptyResult.
                if (response != null && response.Success)
                {
                    using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter())
                    {
                        WriteRedirectToAction(htmlWriter, "Categories", "CategoriesGroupsManagement",
                            "Index", null, false);
                    }
                }
                else
                {
                    // Failure with messages adds each one to Messages as an Error and returns
                    // normally. Failure without any message throws.
                    if (response.ErrorMessages != null && response.ErrorMessages.Count > 0)
                    {
                        foreach (string errorMessage in response.ErrorMessages.Items)
                        {
                            Messages.Add(new MVCViewMessage()
                            {
                                Text = errorMessage,
                                MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error
                            });
                        }
                    }
                    else
                    {
                        throw new Exception("Unable to save new categories group");
                    }
                }
            }


            // Every path that does not throw ends here, whether it saved, redirected or only
            // recorded errors.
            return new EmptyResult();
        }

        protected override ActionResult ValidateCategorizationCodeInternal()
        {
            // The lookup uses the code chosen on the page and the model's categorization system
            // name, and yields null when nothing matches.
            var categoryData =
                CategoryRefDataCache.Instance.GetCurrentCatalogVersion(ValidateCategorizationCodeSelectedCategoryCode,
                    (string)Model.CategorizationSystemUniqueName);
            var cat = Model.CurrentGroupVirtualCategory.Value.GetMainCategory();

            if (categoryData != null)
            {
                var model = new CategoryRefDataModelValueNode(categoryData);

                // Code, norm and version are copied as strings, and the description is taken in
                // the current user's language.
                cat.CategoryRefDataCode.Value = (string)model.Value.Code;
                cat.CategoryRefDataNorm.Value = (string)model.Value.Norm;
                cat.CategoryRefDataVersion.Value = (string)model.Value.Version;
                cat.CategoryRefDataDescription.Value =
                    model.Value.Description.GetValueFromCulture(
                        Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.GetLanguageCode(), false);
                // The label combines code and description as "code - description". For example,
                // code 123 with description "Pens" gives "123 - Pens".
                cat.ItemLabel.Value = String.Format("{0} - {1}", model.Value.Code,
                    model.Value.Description.GetValueFromCulture(
                        Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.GetLanguageCode(), false));
            }
            else
            {
                // When the code is not found, code, description and label are reset from new
                // StringValueNode casts, while norm and version keep their previous values.
                cat.CategoryRefDataCode.Value = (string)new StringValueNode();
                cat.CategoryRefDataDescription.Value = (string)new StringValueNode();
                cat.ItemLabel.Value = (string)new StringValueNode();
            }

            return new EmptyResult();
        }


        protected override void InitializeModelAttributes()
        {
            base.InitializeModelAttributes();

            // Starting both lists as empty nodes means the HasChildNodes checks in the save see no
            // children until items are added.
            Model.CategorizationItemIdsToRemove.Value =
                new NodeBase<LongValuePairModelValueNode>();
            Model.CategorizationItemsToAdd.Value =
                new NodeBase<CategorizationItemModelValueNode>();
        }

        public override void InitializehiddenScriptDivElement()
        {
            base.InitializehiddenScriptDivElement();
            // The script is only built when the categorization container has a non-empty id,
            // because every selector in the script is built from that id.
            if (_divCategories_ContainerIncDossierCategorization != null && _divCategories_ContainerIncDossierCategorization.Id != null && _divCategories_ContainerIncDossierCategorization.Id.Length > 0)
            {
                // The callback URL targets the ValidateCategorizationCode action of this
                // controller and carries the model key, so the server call works on the same
                // model.
                String scriptBackUrl = MVCHelper.CreateFullUrl(
                                    UrlResolver.GetApplicationBasePath(Fenlalio.CommonLibrary.Common.ApplicationNamesEnum.CommunityAlneDexClient), Model.ModelKey.Value, "Categories", "CategoriesGroupEdit", "ValidateCategorizationCode", null, false);
                // Assigning a new collection discards any children the base initialization put
                // into the hidden div.
                _divhiddenScriptDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The format yields "function fChangeCat(){try{...}catch(Error){}}". Doubled
                // braces are literal braces, and the empty third argument leaves the catch body
                // empty, so script errors are silently swallowed. The inner call passes the
                // selectors of the first main lookup's hidden text and text input, the callback
                // URL and the error sentence.
                String functionText = string.Format("function {0}(){{try{{{1}}}catch(Error){{{2}}}}}",
                    "fChangeCat",
                    ("fChangeCategory('#" + _divCategories_ContainerIncDossierCategorization.Id + "UnspscMain_0_Lookup_LookupHiddenText', '#" + _divCategories_ContainerIncDossierCategorization.Id + "UnspscMain_0_Lookup_LookupText', '" + scriptBackUrl + "', '" + CommunitySentences.CategoriesMessages.ErrorSavingCategory.Value + "');"), "");
                _divhiddenScriptDiv.ChildElements.Add(new MVCViewScript(null) { Text = new StringValueWrapper(functionText) });
            }
        }
    }
}
