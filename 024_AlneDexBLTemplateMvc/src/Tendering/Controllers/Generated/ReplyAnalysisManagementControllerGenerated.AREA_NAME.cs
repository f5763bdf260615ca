/*
 * Declares the fixed area and controller names for the reply-analysis management view and lazily
 * builds the grid link that asks the server to switch paging style. The link is created only while
 * its field is null, so repeated initialization reuses the first instance. It is attached to the
 * result grid field as its parent and carries a click trigger that posts over AJAX to the
 * ChangePagingStyle action of this same area and controller. The posted arguments mix model values
 * fixed at build time with live form inputs, so search criteria and paging state travel with the
 * request. The search text boxes and date boxes that feed those inputs live in the protected
 * fields shared with the rest of this partial class.
 */
using System.Web.Mvc;
using System.Collections.Generic;
using System.Web.Routing;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Design;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Authorization;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated MVC controller for the view model <see cref="ReplyAnalysisManagementModel" />.
    /// </summary>
    public abstract partial class ReplyAnalysisManagementControllerGenerated : BusinessLineManagementControllerBase<ReplyAnalysisManagementModel>
    {
        /// <summary>
        /// Area name of this view.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        
        /// <summary>
        /// Gets the area name of this controller.
        /// </summary>
        /// <value>
        /// The area name.
        /// </value>
        public override string AreaName
        {
            get
            {
                // Returns the same constant that the click trigger below uses, so routing from
                // properties and from triggers cannot drift apart.
                return AREA_NAME;
            }
        }
        
        /// <summary>
        /// Gets the controller name.
        /// </summary>
        /// <value>
        /// The name of the controller.
        /// </value>
        public override string ControllerName
        {
            get
            {
                // This literal is repeated in the trigger's ControllerName and the service action
                // key, so a rename must change all three places.
                return "ReplyAnalysisManagement";
            }
        }
        
        /// <summary>
        /// MVC View Text Box.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        
        /// <summary>
        /// MVC View Text Box.
        /// </summary>
        protected MVCViewTextBox _txtReference;
        
        /// <summary>
        /// MVC View Text Box.
        /// </summary>
        protected MVCViewTextBox _txtBuyerDossierUniqueIdentifier;
        
        /// <summary>
        /// MVC View DateTimeBox.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbCreateDateFrom;
        
        /// <summary>
        /// MVC View DateTimeBox.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbCreateDateTo;
        
        /// <summary>
        /// MVC View Grid.
        /// </summary>
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        
        /// <summary>
        /// MVC View Link.
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        
        /// <summary>
        /// Initializes the MVCViewLink ResultList_LinkChangePagingStyle.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // Lazy guard: once the link exists, later calls keep it together with its trigger
            // list, and no second click trigger is added.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                // One wrapper instance is shared by the help text, title and visible text, so all
                // three show the same caption.
                var __Caption = new StringValueWrapper("Change paging style");
                // The dotted string passed to the constructor is distinct from the DOM Id set
                // below; keep both in step if the view layout changes.
                var __Item = new MVCViewLink("BusinessLine.Tendering.ReplyAnalysisManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle");
                // Gives the element a reference back to this controller instance.
                __Item.Controller = this;
                __Item.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle";
                // Visibility is a delegate evaluated on demand, here constantly true, so the link
                // is always shown.
                __Item.IsVisible = new DelegateValueWrapper<bool?>(() =>
                {
                    return true;
                });
                // The grid field is read at this moment, so the grid should be initialized first;
                // otherwise the link's parent stays null even if the grid is built later.
                __Item.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
                __Item.HelpText = __Caption;
                __Item.Title = __Caption;
                __Item.Text = __Caption;
                // Also a delegate returning a constant: the link never opens a new window, which
                // matters because the click is handled as an AJAX post.
                __Item.OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                {
                    return false;
                });
                // Stored before the steps below, which read and modify the element through the
                // field.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = __Item;
                //Add the parameters needed for sentence.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    // Runs only when Text is a format wrapper; each format value becomes an object
                    // with an empty key and its text, or an empty string when the wrapper has no
                    // value.
                    var __Aux = new List<object>();
                    var __Wrapper = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> __WrapperIterator in __Wrapper.Values)
                    {
                        // Example: format values "a" and an unset wrapper give
                        // [{key:"",value:"a"},{key:"",value:""}], which is serialized into the
                        // data-sentencevalues HTML attribute.
                        __Aux.Add(new
                        {
                            key = string.Empty,
                            value = __WrapperIterator.HasValue ?  __WrapperIterator.Value : string.Empty,
                        });                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__Aux);
                }
                // BlockForm and Post with AJAX mean the form is held while the request runs. Each
                // argument below becomes a named parameter of ChangePagingStyle, so names must
                // match that action's signature.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ReplyAnalysisManagement",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>()
                    {
                        new MVCViewArgument()
                        {
                            // Model-backed values are converted to strings right now, so they are
                            // a snapshot taken when the link is built, not when it is clicked.
                            // Form-element values use lambdas that read the element fields when
                            // the argument is evaluated, so the user's current input is sent.
                            // displayAdvancedParams is a raw client-side jQuery expression that
                            // reports whether the advanced search row is visible. It is exempt
                            // from encoding and comma handling, so it is emitted as script rather
                            // than as a quoted string. The search criteria's OrderParam is taken
                            // as it stands at build time.
                            Name = "perspective",
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(this.Model.InitAction.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "allWords2Search",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtAllWords2SearchAdvanced,
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "pageNumber",
                            Value = new StringValueWrapper(this.Model.PageNumber.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "startIndex",
                            Value = new StringValueWrapper(this.Model.StartIndex.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "endIndex",
                            Value = new StringValueWrapper(this.Model.EndIndex.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "currentPagingStyle",
                            Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "displayAdvancedParams",
                            Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')")
                            {
                                AvoidCommas = true,
                            },
                            AvoidEncode = true,
                        },
                        new MVCViewArgument()
                        {
                            Name = "orderParam",
                            Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "searchExecuted",
                            Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "reference",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtReference,
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "buyerDossierUniqueIdentifier",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtBuyerDossierUniqueIdentifier,
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "createDateFrom",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._dtmbCreateDateFrom,
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "createDateTo",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._dtmbCreateDateTo,
                            },
                        },
                    }),
                });
                // The link is handed over with the ChangePagingStyle service action key only after
                // its caption, attributes and trigger are in place.
                this.GetServiceActionConfiguration(new string[] { "ReplyAnalysisManagement.ChangePagingStyle" }, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            };
        }
    }
}
