/*
 * Lazily builds and caches the "Change paging style" link shown in the result-list grid of the
 * buyer catalog management screen. The link's text, title and help text all come from one wrapper,
 * it is always visible, and it opens in the same window. Clicking it posts by Ajax to the
 * ChangePagingStyle action on the BuyerCatalogManagement controller and blocks the form while the
 * request runs. The request carries three kinds of argument: model values copied to strings when
 * the link is built, search form fields read through delegates, and a browser-side expression.
 * Once the link is built, it is registered with the service action configuration under the same
 * controller and action key.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
using System.Web.Security;
    using System.Web.UI;
    using System.Web.Mvc;

    using AlneDex.Mvc.Marketplace.Helpers;
    using AlneDex.Mvc.Marketplace.Controllers;
    using AlneDex.Mvc.Marketplace.Tendering.Controllers;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Community.Controllers;
    using AlneDex.Mvc.Community.Models.Common;
    using AlneDex.BLTemplate.Services.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Attributes;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.ElementGroups;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.GridView;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Common.EntityInstanceResolver;
    using Fenlalio.CommonLibrary.MvcBase.Log;
    using AlneDex.Services.Marketplace.DataContracts;
    using Fenlalio.ReferenceData.Mvc.Client;
    using AlneDex.BLTemplate.Tendering.MetaModels;
    using AlneDex.Mvc.Community.Services;
    using AlneDex.Mvc.Community.Export;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.CommonLibrary.Common.Modeling;
    using Fenlalio.CommonLibrary.Common.Modeling.EntityStructureJson;
    using Fenlalio.CommonLibrary.Common.Modeling.Metadata;
    using Fenlalio.CommonLibrary.Common.Modeling.PrivilegingConverter;
    using Fenlalio.CommonLibrary.Common.Modeling.TrackChangesEntityStructure;
    using Fenlalio.CommonLibrary.Common.Modeling.TrackChangesEntityStructureConverter;
    using AlneDex.CommonBusiness.Common.BusinessContainer.Metadata;
    using AlneDex.CommonBusiness.Common.BusinessContainer.Privileges;
    using AlneDex.CommonBusiness.Common;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.ReferenceData.Mvc.Client;
    using Fenlalio.Translator.Services.Contracts;
    using AlneDex.BusinessItemLibrary.MVC.Community;
    using AlneDex.Archive.Client.File;

    
    
    public abstract partial class BuyerCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementModel>
    {
        /// <summary>
        /// Builds the link only when the backing field is still null, so repeated calls return
        /// without changing anything. The parent grid field and the search form fields are read
        /// through this instance. The grid field is read right away, so the grid should be
        /// initialised before this runs. A null grid field would be stored unchanged as the parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement() {
            // This null check is the only guard against building a second link and adding a second
            // click trigger to it.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null))
            {
                // This single wrapper instance is shared by the help text, the title and the
                // visible link text below. Changing one of them on the element later means
                // replacing the wrapper, not editing this literal in three places.
                StringValueWrapper titleText1 = new StringValueWrapper("Change paging style");
                // Visibility is a delegate that always yields true, so the link shows whenever its
                // grid is rendered.
                DelegateValueWrapper<bool?> isVisible1 = new DelegateValueWrapper<bool?>(() => {
                            return true;
                        });
                StringValueWrapper helpText1 = titleText1;
                StringValueWrapper title1 = titleText1;
                // This local simply refers to the current controller. It is used only to assign
                // the cached field further down.
                BuyerCatalogManagementControllerGenerated localThisReference = this;
                // The key passed to the constructor is the
                // "BusinessLine.Tendering.BuyerCatalogManagement." prefix followed by the same
                // path that is set as Id two lines below. Keep both strings in step if the element
                // is renamed.
                MVCViewLink linkChangePagingStyleLocal = new MVCViewLink("BusinessLine.Tendering.BuyerCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle");
                linkChangePagingStyleLocal.Controller = this;
                linkChangePagingStyleLocal.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle";
                linkChangePagingStyleLocal.IsVisible = isVisible1;
                linkChangePagingStyleLocal.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
                linkChangePagingStyleLocal.HelpText = helpText1;
                linkChangePagingStyleLocal.Title = title1;
                // This is a second name for the same link object, not a copy, so settings made
                // through either name land on one element.
                MVCViewLink linkChangePagingStyle = linkChangePagingStyleLocal;
                linkChangePagingStyle.Text = titleText1;
                // As a delegate fixed to false, the link never opens a new browser window.
                linkChangePagingStyle.OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
                            return false;
                        });
                // The link is stored in the field before the remaining steps, because those steps
                // reach the link through the field rather than the local variable.
                localThisReference._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = linkChangePagingStyle;
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper))
                {
                    // When the link text is a format wrapper, each of its values becomes an entry
                    // with an empty name. A value that has none is sent as an empty string. The
                    // list is serialised into the data-sentencevalues HTML attribute for use on
                    // the page.
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatText = ((StringFormatValueWrapper)(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text));
                    foreach (IValueWrapper<string> value in formatText.Values)
                    {
                        sentenceValues.Add(new {
                                    name = string.Empty,
                                    value = (value.HasValue ? value.Value : string.Empty)});
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The click trigger is configured in full first and only then added to this
                // collection, at the end of the block.
                MVCViewElementTriggerCollection triggersOnClick = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick;
                MVCViewElementCallActionTrigger triggerlinkChangePagingStyleCallActionTrigger = new MVCViewElementCallActionTrigger();
                // The area comes from the AREA_NAME constant available to this controller. The
                // controller and action names must match the service action key registered at the
                // end of the method.
                triggerlinkChangePagingStyleCallActionTrigger.AreaName = AREA_NAME;
                triggerlinkChangePagingStyleCallActionTrigger.ControllerName = "BuyerCatalogManagement";
                triggerlinkChangePagingStyleCallActionTrigger.ActionName = "ChangePagingStyle";
                triggerlinkChangePagingStyleCallActionTrigger.UseAjax = true;
                triggerlinkChangePagingStyleCallActionTrigger.BlockForm = true;
                triggerlinkChangePagingStyleCallActionTrigger.Method = HttpVerbs.Post;
                MVCViewElementCallActionTrigger triggerlinkChangePagingStyle = triggerlinkChangePagingStyleCallActionTrigger;
                // The argument order below is the order in which the arguments are listed for the
                // ChangePagingStyle call. The displayAdvancedParams entry is a literal jQuery
                // expression, $('#trAdvancedSearchParams').is(':visible'). It reports whether the
                // advanced search row is shown in the browser at click time. AvoidCommas and
                // AvoidEncode are set on that entry and on its value.
                triggerlinkChangePagingStyle.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument {
                                // Perspective, init action, page number, start and end index,
                                // paging style, order parameter and the search-executed flag are
                                // turned into strings here, once. Later changes to the model do
                                // not alter what the link posts until the link is rebuilt. The
                                // order parameter is reached through SearchCriteria.Value, so that
                                // chain must be non-null when this method runs.
                                Name = "perspective", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())
                            }, 
                            new MVCViewArgument {
                                Name = "initAction", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())
                            }, 
                            new MVCViewArgument {
                                Name = "allWords2Search", 
                                Value = new MVCViewFormElementArgumentValue {
                                    Element = () => 
                                    {
                                        // Form-field arguments hold a delegate instead of the
                                        // element itself. The field is therefore read when the
                                        // argument value is resolved, not when the link is built,
                                        // and the text box may be initialised after this method.
                                        return this._txtAllWords2SearchAdvanced;
                                    }
                                }
                            }, 
                            new MVCViewArgument {
                                Name = "pageNumber", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.PageNumber.ToString())
                            }, 
                            new MVCViewArgument {
                                Name = "startIndex", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.StartIndex.ToString())
                            }, 
                            new MVCViewArgument {
                                Name = "endIndex", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.EndIndex.ToString())
                            }, 
                            new MVCViewArgument {
                                Name = "currentPagingStyle", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
                            }, 
                            new MVCViewArgument {
                                Name = "displayAdvancedParams", 
                                Value = new MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {
                                    AvoidCommas = true
                                }, 
                                AvoidEncode = true
                            }, 
                            new MVCViewArgument {
                                Name = "orderParam", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
                            }, 
                            new MVCViewArgument {
                                Name = "searchExecuted", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchExecuted.ToString())
                            }, 
                            new MVCViewArgument {
                                Name = "catalogTitle", 
                                Value = new MVCViewFormElementArgumentValue {
                                    Element = () => 
                                    {
                                        // Catalog title and reference are taken from their text
                                        // boxes, so whatever the user has typed at click time is
                                        // what gets posted.
                                        return this._txtCatalogTitle;
                                    }
                                }
                            }, 
                            new MVCViewArgument {
                                Name = "catalogReference", 
                                Value = new MVCViewFormElementArgumentValue {
                                    Element = () => 
                                    {
                                        return this._txtCatalogReference;
                                    }
                                }
                            }, 
                            new MVCViewArgument {
                                Name = "mainCategoryCPV", 
                                Value = new MVCViewFormElementArgumentValue {
                                    Element = () => 
                                    {
                                        // Each lookup criterion is sent twice: once from its
                                        // hidden field, under the plain name, and once from its
                                        // visible text box, under the name ending in "Text". This
                                        // is the first of those pairs.
                                        return this._hdnMainCategoryCPVHidden;
                                    }
                                }
                            }, 
                            new MVCViewArgument {
                                Name = "mainCategoryCPVText", 
                                Value = new MVCViewFormElementArgumentValue {
                                    Element = () => 
                                    {
                                        // This is the visible text half of the pair started just
                                        // above, posted under the name ending in "Text".
                                        return this._txtMainCategoryCPVText;
                                    }
                                }
                            }, 
                            new MVCViewArgument {
                                Name = "mainCategoryCALVALIO", 
                                Value = new MVCViewFormElementArgumentValue {
                                    Element = () => 
                                    {
                                        // This pair follows the same hidden-field and text-box
                                        // pattern as the one above it.
                                        return this._hdnMainCategoryCALVALIOHidden;
                                    }
                                }
                            }, 
                            new MVCViewArgument {
                                Name = "mainCategoryCALVALIOText", 
                                Value = new MVCViewFormElementArgumentValue {
                                    Element = () => 
                                    {
                                        // This is the text-box half of the pair above, posted
                                        // under the name ending in "Text".
                                        return this._txtMainCategoryCALVALIOText;
                                    }
                                }
                            }, 
                            new MVCViewArgument {
                                Name = "supplierName", 
                                Value = new MVCViewFormElementArgumentValue {
                                    Element = () => 
                                    {
                                        // The supplier criterion posts its hidden field under
                                        // supplierName, and its text box follows under
                                        // supplierNameText.
                                        return this._hdnSupplierNameHidden;
                                    }
                                }
                            }, 
                            new MVCViewArgument {
                                Name = "supplierNameText", 
                                Value = new MVCViewFormElementArgumentValue {
                                    Element = () => 
                                    {
                                        // This is the text-box half of the supplier pair, posted
                                        // under supplierNameText.
                                        return this._txtSupplierNameText;
                                    }
                                }
                            }, 
                            new MVCViewArgument {
                                Name = "contractingAuthName", 
                                Value = new MVCViewFormElementArgumentValue {
                                    Element = () => 
                                    {
                                        // The contracting authority criterion posts its hidden
                                        // field under contractingAuthName, and its text box
                                        // follows under contractingAuthNameText.
                                        return this._hdnContractingAuthNameHidden;
                                    }
                                }
                            }, 
                            new MVCViewArgument {
                                Name = "contractingAuthNameText", 
                                Value = new MVCViewFormElementArgumentValue {
                                    Element = () => 
                                    {
                                        // This is the text-box half of the contracting authority
                                        // pair, posted under contractingAuthNameText.
                                        return this._txtContractingAuthNameText;
                                    }
                                }
                            }, 
                            new MVCViewArgument {
                                Name = "createDateFrom", 
                                Value = new MVCViewFormElementArgumentValue {
                                    Element = () => 
                                    {
                                        // The creation date range is posted as two separate
                                        // arguments, a lower bound and an upper bound, each taken
                                        // from its own date box.
                                        return this._dtmbCreateDateFrom;
                                    }
                                }
                            }, 
                            new MVCViewArgument {
                                Name = "createDateTo", 
                                Value = new MVCViewFormElementArgumentValue {
                                    Element = () => 
                                    {
                                        // This is the upper bound of the creation date range, read
                                        // from its date box.
                                        return this._dtmbCreateDateTo;
                                    }
                                }
                            }, 
                            new MVCViewArgument {
                                Name = "catalogType", 
                                Value = new MVCViewFormElementArgumentValue {
                                    Element = () => 
                                    {
                                        // Catalog type and state come from select elements, so the
                                        // posted values are the current selections.
                                        return this._selCatalogType;
                                    }
                                }
                            }, 
                            new MVCViewArgument {
                                Name = "state", 
                                Value = new MVCViewFormElementArgumentValue {
                                    Element = () => 
                                    {
                                        // The state argument is the last one in the list and is
                                        // read from its select element in the same deferred way.
                                        return this._selState;
                                    }
                                }
                            }});
                // The trigger is added only when the link is first created, so the click action is
                // attached once.
                triggersOnClick.Add(triggerlinkChangePagingStyle);
                // The link is passed along with the single key
                // "BuyerCatalogManagement.ChangePagingStyle". That key combines the controller
                // name and action name set on the trigger above.
                this.GetServiceActionConfiguration(new string[] {
                            "BuyerCatalogManagement.ChangePagingStyle"}, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }
    }
}
