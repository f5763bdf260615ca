/*
 * Abstract partial base controller for the comparative analysis management screen, which builds
 * the view elements of a search result grid. One method makes a fresh detail link for each grid
 * row that points to the View action of ComparativeAnalysisEdit and carries that row's
 * identifiers. The other creates a single paging-style link once, caches it in a field, and
 * attaches an Ajax POST to ChangePagingStyle. That POST sends the current model state plus the
 * search form's text and date boxes, which it reaches through the protected fields. The grid field
 * should be assigned before the paging link is built, because it becomes the link's parent
 * element.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Extension;
using Fenlalio.CommonLibrary.MvcLib.Input;
using System.Resources;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.Log;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Messages;
using Fenlalio.CommonLibrary.MvcBase.Services.Modules;
using Fenlalio.CommonLibrary.MvcBase.Services.Security;
using Fenlalio.CommonLibrary.MvcBase.Services.Submission;
using Fenlalio.CommonLibrary.MvcBase.Services.Timeline;
using Fenlalio.CommonLibrary.MvcBase.Services.EntityConfiguration;
using Fenlalio.CommonLibrary.MvcBase.Services.Translation;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;

using AlneDex.BLTemplate.Tendering.Services.Contracts;
using AlneDex.Templates.Services.Contracts;

using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Services;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Services.Submission;
using AlneDex.Mvc.Marketplace.Tendering.Helpers;
using AlneDex.Mvc.Community.Tendering.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

// Generated file

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Auto-generated base class for the Controller instance 'ComparativeAnalysisManagementControllerGenerated'
    /// </summary>
    public abstract partial class ComparativeAnalysisManagementControllerGenerated : BusinessLineManagementControllerBase<ComparativeAnalysisManagementModel>
    {
        /// <summary>
        /// The area name is shared by AreaName, the detail link URL and the paging trigger, so all
        /// three stay in step if this value changes.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        
        /// <summary>
        /// Automatically-generated accessor to the 'txtAllWords2SearchAdvanced' element
        /// </summary>
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        /// <summary>
        /// Automatically-generated accessor to the 'txtUniqueIdentifier' element
        /// </summary>
        protected MVCViewTextBox _txtUniqueIdentifier;
        /// <summary>
        /// Automatically-generated accessor to the 'txtName' element
        /// </summary>
        protected MVCViewTextBox _txtName;
        /// <summary>
        /// Automatically-generated accessor to the 'dtmbCreateDateFrom' element
        /// </summary>
        protected MVCViewDateTimeBox _dtmbCreateDateFrom;
        /// <summary>
        /// Automatically-generated accessor to the 'dtmbCreateDateTo' element
        /// </summary>
        protected MVCViewDateTimeBox _dtmbCreateDateTo;
        /// <summary>
        /// Automatically-generated accessor to the 'txtPPI' element
        /// </summary>
        protected MVCViewTextBox _txtPPI;
        /// <summary>
        /// Automatically-generated accessor to the 'grdResultList' element
        /// </summary>
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        /// <summary>
        /// Automatically-generated accessor to the 'lnkLinkChangePagingStyle' element
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        
        /// <summary>
        /// Override to return the area name of the Controller
        /// </summary>
        public override string AreaName
        {
            get
            {
                // Returns the shared constant rather than a literal, so routing and the generated
                // URLs cannot drift apart.
                return AREA_NAME;
            }
        }
        
        /// <summary>
        /// Override to return the controller name of the Controller
        /// </summary>
        public override string ControllerName
        {
            get
            {
                // This string must match the ControllerName given to the ChangePagingStyle trigger
                // and the prefix of its action configuration key, which are literals further down.
                return "ComparativeAnalysisManagement";
            }
        }
        
        /// <summary>
        /// Initializes the 'viewColLinkElement' element
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListViewColViewColLinkElement(MVCViewElement viewColColumn, ComparativeAnalysisIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One wrapper serves as help text, title and visible text, so all three show the same
            // label.
            StringValueWrapper helpContextElementLabel = "Detail";
            // The row index is appended to the Id to keep it unique per row: for row 3 the Id ends
            // in "_lnkViewColLink_3". The first constructor argument ends in "@" and takes no
            // index.
            MVCViewLink viewColLinkElement = new MVCViewLink("BusinessLine.Tendering.ComparativeAnalysisManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol_lnkViewColLink@")
            {
                Controller = this, 
                Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol_lnkViewColLink_{0}", rowIdxResultList), 
                ParentElement = viewColColumn, 
                HelpText = helpContextElementLabel, 
                Title = helpContextElementLabel, 
                Text = helpContextElementLabel, 
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
                {
                    // The delegate always yields false, so this link never asks for a new window.
                    return false;
                }), 
            };
            // The `as` cast yields null for any Text wrapper that is not a
            // StringFormatValueWrapper, and then the block below is skipped and no attribute is
            // added.
            var viewColLinkElement_TextStringFormatElement = viewColLinkElement.Text as StringFormatValueWrapper;
            if (viewColLinkElement_TextStringFormatElement != null)
            {
                // Builds one entry per format value, each with an empty Text and either the value
                // or an empty string.
                var __stringValues = new List<object>();
                foreach(var toolTipValue in viewColLinkElement_TextStringFormatElement.Values)
                {
                    // A value with no HasValue still adds an entry with an empty string, so the
                    // entry count always equals the number of format values.
                    __stringValues.Add(new {Text = String.Empty, Value = toolTipValue.HasValue ? toolTipValue.Value : String.Empty});
                }
                // The list is serialized by the library's HTML-attribute JSON helper into
                // data-sentencevalues on the link.
                viewColLinkElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__stringValues);
            }
            // The URL points to the View action of the ComparativeAnalysisEdit controller in the
            // same area. The two values passed as null and false are handed to CreateUrl
            // unchanged.
            viewColLinkElement.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "ComparativeAnalysisEdit", "View", new MVCViewArgumentCollection(new MVCViewArgument[]{
                        new MVCViewArgument {
                            // prevCtxLbl and prevCtxUrl carry the current page's name and URL.
                            // docUniqueIdentifier and pPI come from the row's value, and that
                            // value must be the generated result-set model or the cast throws
                            // InvalidCastException.
                            Name = "prevCtxLbl", 
                            Value = Model.CurrentPageName
                        }, 
                        new MVCViewArgument {
                            Name = "prevCtxUrl", 
                            Value = Model.CurrentUrl
                        }, 
                        new MVCViewArgument {
                            Name = "docUniqueIdentifier", 
                            Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeAnalysisIndexedSearchQueryResultSetModelGenerated)item.Value).UniqueIdentifier
                        }, 
                        new MVCViewArgument {
                            Name = "pPI", 
                            Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeAnalysisIndexedSearchQueryResultSetModelGenerated)item.Value).PPI
                        }
                    }), false));
            // The link goes to the action configuration under the key
            // "ComparativeAnalysisEdit.View", in the Controller.Action form of its target.
            GetServiceActionConfiguration(new List<string> {
                        "ComparativeAnalysisEdit.View"
                    }, viewColLinkElement);
            // Each call returns a new link that is not stored in any field, so the caller that
            // builds the row keeps it.
            return viewColLinkElement;
        }
        
        /// <summary>
        /// Initializes the 'lnkLinkChangePagingStyle' element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // The null check makes repeated calls do nothing: the first link is kept and its
            // OnClick trigger is never added a second time.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                // As in the detail link, one label wrapper is shared by help text, title and
                // visible text.
                StringValueWrapper helpContextElementLabel = "Change paging style";
                // This Id has no row suffix, since there is only one such link per grid.
                MVCViewLink tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("BusinessLine.Tendering.ComparativeAnalysisManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                {
                    Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle", 
                    IsVisible = new DelegateValueWrapper<bool?>(() => 
                    {
                        // Visibility is a delegate that always returns true.
                        return true;
                    }), 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, 
                    HelpText = helpContextElementLabel, 
                    Title = helpContextElementLabel, 
                    Text = helpContextElementLabel, 
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
                    {
                        // The link never asks for a new window.
                        return false;
                    }), 
                };
                // The new link is stored in the field before the trigger is attached, and every
                // step below works through that field.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                // This is the same sentence-values step as in the detail link and runs only when
                // Text is a StringFormatValueWrapper.
                var _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle_TextStringFormatElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle_TextStringFormatElement != null)
                {
                    // Each format value becomes an entry with an empty Text, and a missing value
                    // becomes an empty string.
                    var __stringValues = new List<object>();
                    // The entry order follows the order of the wrapper's Values.
                    foreach(var toolTipValue in _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle_TextStringFormatElement.Values)
                    {
                        // Entries are anonymous objects, so only their property names Text and
                        // Value reach the serialized JSON.
                        __stringValues.Add(new {Text = String.Empty, Value = toolTipValue.HasValue ? toolTipValue.Value : String.Empty});
                    }
                    // The serialized list is stored as the data-sentencevalues attribute of the
                    // cached link.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__stringValues);
                }
                // A click posts to ChangePagingStyle by Ajax with BlockForm set. Most arguments
                // are model values turned to strings right here, so they are a snapshot taken when
                // this method runs. The search boxes are passed as form-element values, and
                // displayAdvancedParams is a literal script expression that tests whether
                // trAdvancedSearchParams is visible. On that argument AvoidCommas is set on the
                // literal value and AvoidEncode on the argument itself.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME, 
                    ControllerName = "ComparativeAnalysisManagement", 
                    ActionName = "ChangePagingStyle", 
                    UseAjax = true, 
                    BlockForm = true, 
                    Method = HttpVerbs.Post, 
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                            new MVCViewArgument {
                                // ToString runs now, so a later change to the model's perspective,
                                // paging or search state is not seen by this trigger. For example,
                                // PageNumber 2 is sent as "2" until the link is built again, and
                                // it is built only once. orderParam also needs
                                // SearchCriteria.Value to be the generated parameters model, or
                                // the cast throws.
                                Name = "perspective", 
                                Value = ((Model.CurrentPerspective)).ToString()
                            }, 
                            new MVCViewArgument {
                                Name = "initAction", 
                                Value = ((Model.InitAction)).ToString()
                            }, 
                            new MVCViewArgument {
                                Name = "docUniqueIdentifier", 
                                Value = Model.DocUniqueIdentifier
                            }, 
                            new MVCViewArgument {
                                Name = "allWords2Search", 
                                Value = new MVCViewFormElementArgumentValue {
                                    Element = () => 
                                    {
                                        // The lambda reads the field when it is invoked, not when
                                        // the trigger is built. A text box assigned to this field
                                        // after this method runs is still picked up, and a field
                                        // that is still null then yields null.
                                        return this._txtAllWords2SearchAdvanced;
                                    }
                                }
                            }, 
                            new MVCViewArgument {
                                Name = "pageNumber", 
                                Value = ((Model.PageNumber)).ToString()
                            }, 
                            new MVCViewArgument {
                                Name = "startIndex", 
                                Value = ((Model.StartIndex)).ToString()
                            }, 
                            new MVCViewArgument {
                                Name = "endIndex", 
                                Value = ((Model.EndIndex)).ToString()
                            }, 
                            new MVCViewArgument {
                                Name = "currentPagingStyle", 
                                Value = ((Model.CurrentPagingStyle)).ToString()
                            }, 
                            new MVCViewArgument {
                                Name = "displayAdvancedParams", 
                                Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                                {
                                    AvoidCommas = true                                }, 
                                    AvoidEncode = true
                            }, 
                            new MVCViewArgument {
                                Name = "orderParam", 
                                Value = ((((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value)).OrderParam).ToString()
                            }, 
                            new MVCViewArgument {
                                Name = "searchExecuted", 
                                Value = ((Model.SearchExecuted)).ToString()
                            }, 
                            new MVCViewArgument {
                                Name = "uniqueIdentifier", 
                                Value = new MVCViewFormElementArgumentValue {
                                    Element = () => 
                                    {
                                        // This argument has the same late read, here of the unique
                                        // identifier text box field.
                                        return this._txtUniqueIdentifier;
                                    }
                                }
                            }, 
                            new MVCViewArgument {
                                Name = "name", 
                                Value = new MVCViewFormElementArgumentValue {
                                    Element = () => 
                                    {
                                        // This argument has the same late read, of the name text
                                        // box field.
                                        return this._txtName;
                                    }
                                }
                            }, 
                            new MVCViewArgument {
                                Name = "createDateFrom", 
                                Value = new MVCViewFormElementArgumentValue {
                                    Element = () => 
                                    {
                                        // This argument has the same late read, of the lower
                                        // create-date box.
                                        return this._dtmbCreateDateFrom;
                                    }
                                }
                            }, 
                            new MVCViewArgument {
                                Name = "createDateTo", 
                                Value = new MVCViewFormElementArgumentValue {
                                    Element = () => 
                                    {
                                        // This argument has the same late read, of the upper
                                        // create-date box. Both date bounds are sent as separate
                                        // arguments.
                                        return this._dtmbCreateDateTo;
                                    }
                                }
                            }, 
                            new MVCViewArgument {
                                Name = "pPI", 
                                Value = new MVCViewFormElementArgumentValue {
                                    Element = () => 
                                    {
                                        // This argument has the same late read, of the PPI text
                                        // box. Its argument name pPI matches the one used in the
                                        // row detail link URL.
                                        return this._txtPPI;
                                    }
                                }
                            }
                        })
                });
                // The link goes to the action configuration under
                // "ComparativeAnalysisManagement.ChangePagingStyle", which matches the trigger's
                // ControllerName and ActionName. It runs only inside the null check, so it happens
                // once per cached link.
                GetServiceActionConfiguration(new List<string> {
                            "ComparativeAnalysisManagement.ChangePagingStyle"
                        }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }
    }
}
