/*
 * Builds two links for the result grid of the support-data management page. The first method
 * creates a new "Detail" link for each result row on every call and returns it. Its URL points at
 * the View action of SupportDataEdit and carries the current page name, the current URL and the
 * row's unique identifier. The second method builds the single "Change paging style" link once,
 * stores it in a controller field and attaches a click trigger that posts the current search,
 * paging and filter state by AJAX to ChangePagingStyle. Both methods read the controller's Model,
 * and the second also reads grid and form-element fields that other code of the class sets.
 */
namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.Mvc.Community.SupportData.Models;
    using Fenlalio.CommonLibrary.Exceptions.Security;
    using Fenlalio.CommonLibrary.Localization.Model;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers.Filters;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.Yod.ViewElements.Elements;
    using Fenlalio.CommunityManagement.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Resources;
    using Fenlalio.CommonLibrary.Communities;
    using Fenlalio.CommonLibrary.Services.Contracts.Communities;
    using Fenlalio.CommonLibrary.Helpers;
    using AlneDex.Mvc.Community.SupportData.Controllers;
    using Fenlalio.CommonLibrary.Context;
    
    
    public abstract partial class SupportDataManagementControllerGenerated : CommunityManagementControllerBase<SupportDataManagementModel>
    {
        /// <summary>
        /// Creates the view link for one result row and hands it back to the caller; nothing is
        /// stored on the controller, so each call yields a new element. viewColumn becomes the
        /// link's parent, item supplies the identifier that goes into the URL, and rowIdxResultList
        /// makes the element id unique per row. The caller must pass a non-null item whose Value is
        /// set, because item.Value.UniqueIdentifier is read below while the link is built.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListViewViewLinkElement(MVCViewElement viewColumn, SupportDataSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // A single wrapper instance is shared by HelpText, Title and Text below, so all three
            // show the same "Detail" string. Editing this literal changes the tooltip, the title
            // and the visible text together.
            StringValueWrapper _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdViewLnkViewLinkText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Detail");
            // The resource key passed to the constructor is the same for every row, while Id gets
            // the row index appended. For example, rowIdxResultList = 3 yields the id
            // "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdView_lnkViewLink_3",
            // and row 4 ends in "_4". Two rows rendered with the same index would therefore share
            // an id.
            MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdViewLnkViewLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.SupportData.SupportDataManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdView_lnkViewLink@")
                                                                                                                                                                                                           {
                                                                                                                                                                                                               Controller = this,
                                                                                                                                                                                                               Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdView_lnkViewLink_{0}", rowIdxResultList),
                                                                                                                                                                                                               ParentElement = viewColumn,
                                                                                                                                                                                                               HelpText = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdViewLnkViewLinkText,
                                                                                                                                                                                                               Title = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdViewLnkViewLinkText,
                                                                                                                                                                                                               Text = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdViewLnkViewLinkText,
                                                                                                                                                                                                               OpenInNewWindow = (IValueWrapper<bool>)new DelegateValueWrapper<bool>(() =>
                                                                                                                                                                                                                                                                                     {
                                                                                                                                                                                                                                                                                         // The delegate is read through the wrapper and
                                                                                                                                                                                                                                                                                         // returns the constant false, so the view link
                                                                                                                                                                                                                                                                                         // always opens in the same window whatever the model
                                                                                                                                                                                                                                                                                         // holds.
                                                                                                                                                                                                                                                                                         return false;
                                                                                                                                                                                                                                                                                     })
                                                                                                                                                                                                           };
            // Only a Text that is a StringFormatValueWrapper gets the extra data attribute. A text
            // of any other wrapper type skips this block, and the link is left with no
            // "data-sentencevalues" entry set here.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdViewLnkViewLink.Text is StringFormatValueWrapper)
            {
                // Collects one entry per format value, in the order the wrapper's Values
                // enumerates them, so the client side receives the placeholders in that same
                // order.
                List<object> sentenceValues = new List<object>();
                // The "as" cast cannot yield null here, because the "is" test above has already
                // confirmed the type.
                StringFormatValueWrapper _sfw = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdViewLnkViewLink.Text as StringFormatValueWrapper;
                // Each format value is itself a wrapper, and it may or may not hold a value at the
                // moment this loop runs.
                foreach (IValueWrapper<string> value in _sfw.Values)
                {
                    // Each entry is an anonymous object with an empty key and the value's current
                    // text. A wrapper whose HasValue is false contributes an empty string instead
                    // of its Value. For example, two values, "Alpha" and one with no value,
                    // produce [{key:"",value:"Alpha"},{key:"",value:""}]. The values are captured
                    // now, so later changes to the wrappers do not update the attribute.
                    sentenceValues.Add(new
                                       {
                                           key = string.Empty,
                                           value = value.HasValue ? value.Value : string.Empty
                                       });
                }
                // The list is serialized for use as an HTML attribute through
                // JsonHelper.SerializeToHtmlAttribute. The indexer assignment replaces any value
                // already stored under "data-sentencevalues".
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdViewLnkViewLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // These arguments become the query of the link's URL in the CreateUrl call below.
            MVCViewArgumentCollection arguments;
            // Three named arguments are passed. prevCtxLbl and prevCtxUrl take the Model's current
            // page name and URL as the previous context, and uniqueIdentifier takes the row item's
            // identifier. Renaming any of these names changes the URL the target action receives.
            arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                                                      {
                                                          new MVCViewArgument()
                                                          {
                                                              // The values are read from the Model at the moment
                                                              // the link is built, so both reflect the state of
                                                              // the page that is being rendered right now.
                                                              Name = "prevCtxLbl",
                                                              Value = Model.CurrentPageName
                                                          },
                                                          new MVCViewArgument()
                                                          {
                                                              Name = "prevCtxUrl",
                                                              Value = Model.CurrentUrl
                                                          },
                                                          new MVCViewArgument()
                                                          {
                                                              Name = "uniqueIdentifier",
                                                              Value = item.Value.UniqueIdentifier
                                                          }
                                                      });
            // The URL is built once, here, from the class's AREA_NAME, the controller name
            // "SupportDataEdit", the action name "View" and the arguments above, and it is then
            // wrapped in a plain StringValueWrapper. Because of that, later changes to the Model
            // or to the item are not reflected in the Href of a link that has already been
            // returned.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdViewLnkViewLink.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "SupportDataEdit", "View", arguments, false));
            // The key "SupportDataEdit.View" names the same controller and action as the Href. It
            // is passed together with the link, so a change to the target in the CreateUrl call
            // should be mirrored in this key to keep the two matched.
            this.GetServiceActionConfiguration(new[]
                                               {
                                                   "SupportDataEdit.View"
                                               }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdViewLnkViewLink);
            // The caller receives the fully configured link and owns it, since this method keeps
            // no reference to it.
            return _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdViewLnkViewLink;
        }

        /// <summary>
        /// Builds the grid's "Change paging style" link at most once per controller instance and
        /// stores it in its field. Unlike the view link, nothing is returned, so other code reads
        /// the link through the field after this call.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // The null check makes the method idempotent. Once the field is set, later calls
            // return at once, so the model values frozen into the trigger arguments below are
            // those from the first call. To pick up new paging state, the field has to be set back
            // to null before this method is called again.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                // This local has exactly the field's name and so shadows it. Inside the object
                // initializer below, the unqualified name refers to this string wrapper, and only
                // "this." reaches the field. Renaming one of the two without the other would
                // silently switch which object those assignments use.
                StringValueWrapper _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Change paging style");
                // Id has no row index because the grid has a single paging link. ParentElement
                // copies the grid field's value at this moment, so that field has to be
                // initialized before this method runs. If it is still null, the link keeps a null
                // parent even after the grid is created later.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.SupportData.SupportDataManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                                                                                                                                                                                      {
                                                                                                                                                                                          Controller = this,
                                                                                                                                                                                          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                                                                                                                                                                                          IsVisible = (IValueWrapper<bool?>)new DelegateValueWrapper<bool?>(() =>
                                                                                                                                                                                                                                                              {
                                                                                                                                                                                                                                                                  // IsVisible is a nullable bool wrapper whose
                                                                                                                                                                                                                                                                  // delegate always returns true, so the link is
                                                                                                                                                                                                                                                                  // always marked visible whenever the wrapper is
                                                                                                                                                                                                                                                                  // read.
                                                                                                                                                                                                                                                                  return true;
                                                                                                                                                                                                                                                              }),
                                                                                                                                                                                          ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                                                                                                                                                                                          HelpText = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle,
                                                                                                                                                                                          Title = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle,
                                                                                                                                                                                          Text = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle,
                                                                                                                                                                                          OpenInNewWindow = (IValueWrapper<bool>)new DelegateValueWrapper<bool>(() =>
                                                                                                                                                                                                                                                                {
                                                                                                                                                                                                                                                                    // As with the view link, the constant false keeps
                                                                                                                                                                                                                                                                    // the paging link in the current window.
                                                                                                                                                                                                                                                                    return false;
                                                                                                                                                                                                                                                                })
                                                                                                                                                                                      };
                // This block has the same shape as the one for the view link. A
                // StringFormatValueWrapper text gets its format values serialized into
                // "data-sentencevalues", and any other text skips the block.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    // One entry per format value, kept in enumeration order.
                    List<object> sentenceValues = new List<object>();
                    // The "is" test above guarantees that this cast succeeds.
                    StringFormatValueWrapper _sfw = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    // Each value is checked with HasValue individually inside the loop.
                    foreach (IValueWrapper<string> value in _sfw.Values)
                    {
                        // The key is always an empty string, and a missing value becomes an empty
                        // string. For example, a single value "5" gives [{key:"",value:"5"}].
                        sentenceValues.Add(new
                                           {
                                               key = string.Empty,
                                               value = value.HasValue ? value.Value : string.Empty
                                           });
                    }
                    // Assigning through the indexer overwrites any earlier "data-sentencevalues"
                    // entry on this link.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Appends a click trigger that calls the ChangePagingStyle action of
                // SupportDataManagement in the SupportData area, using AJAX, a POST and BlockForm
                // set to true. Add appends to the OnClick list, so calling this code twice would
                // register two triggers. The null guard above keeps that from happening.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
                                                                                                                            {
                                                                                                                                AreaName = "SupportData",
                                                                                                                                ControllerName = "SupportDataManagement",
                                                                                                                                ActionName = "ChangePagingStyle",
                                                                                                                                UseAjax = true,
                                                                                                                                BlockForm = true,
                                                                                                                                Method = HttpVerbs.Post,
                                                                                                                                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                                                                                                                                                                          {
                                                                                                                                                                              new MVCViewArgument()
                                                                                                                                                                              {
                                                                                                                                                                                  // Two kinds of argument values are mixed here. Each
                                                                                                                                                                                  // StringValueWrapper captures ToString() of a Model
                                                                                                                                                                                  // property now. For example, a PageNumber of 2 is
                                                                                                                                                                                  // frozen as "2" until the link is rebuilt. The
                                                                                                                                                                                  // MVCViewFormElementArgumentValue entries hold
                                                                                                                                                                                  // lambdas, so the text-box and select fields are
                                                                                                                                                                                  // read only when the lambda is invoked, not while
                                                                                                                                                                                  // this method runs.
                                                                                                                                                                                  // Model.SearchCriteria.Value.OrderParam is
                                                                                                                                                                                  // dereferenced right here, so the search criteria
                                                                                                                                                                                  // must already be set. displayAdvancedParams passes
                                                                                                                                                                                  // a jQuery visibility expression as literal text,
                                                                                                                                                                                  // with AvoidEncode and AvoidCommas set.
                                                                                                                                                                                  Name = "perspective",
                                                                                                                                                                                  Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                                                                                                                                                                              },
                                                                                                                                                                              new MVCViewArgument()
                                                                                                                                                                              {
                                                                                                                                                                                  Name = "initAction",
                                                                                                                                                                                  Value = new StringValueWrapper(Model.InitAction.ToString())
                                                                                                                                                                              },
                                                                                                                                                                              new MVCViewArgument()
                                                                                                                                                                              {
                                                                                                                                                                                  Name = "allWords2Search",
                                                                                                                                                                                  Value = new MVCViewFormElementArgumentValue()
                                                                                                                                                                                          {
                                                                                                                                                                                              Element = () => this._txtAllWords2SearchAdvanced
                                                                                                                                                                                          }
                                                                                                                                                                              },
                                                                                                                                                                              new MVCViewArgument()
                                                                                                                                                                              {
                                                                                                                                                                                  Name = "pageNumber",
                                                                                                                                                                                  Value = new StringValueWrapper(Model.PageNumber.ToString())
                                                                                                                                                                              },
                                                                                                                                                                              new MVCViewArgument()
                                                                                                                                                                              {
                                                                                                                                                                                  Name = "startIndex",
                                                                                                                                                                                  Value = new StringValueWrapper(Model.StartIndex.ToString())
                                                                                                                                                                              },
                                                                                                                                                                              new MVCViewArgument()
                                                                                                                                                                              {
                                                                                                                                                                                  Name = "endIndex",
                                                                                                                                                                                  Value = new StringValueWrapper(Model.EndIndex.ToString())
                                                                                                                                                                              },
                                                                                                                                                                              new MVCViewArgument()
                                                                                                                                                                              {
                                                                                                                                                                                  Name = "currentPagingStyle",
                                                                                                                                                                                  Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
                                                                                                                                                                              },
                                                                                                                                                                              new MVCViewArgument()
                                                                                                                                                                              {
                                                                                                                                                                                  Name = "displayAdvancedParams",
                                                                                                                                                                                  Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                                                                                                                                                                                          {
                                                                                                                                                                                              AvoidCommas = true
                                                                                                                                                                                          },
                                                                                                                                                                                  AvoidEncode = true
                                                                                                                                                                              },
                                                                                                                                                                              new MVCViewArgument()
                                                                                                                                                                              {
                                                                                                                                                                                  Name = "orderParam",
                                                                                                                                                                                  Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
                                                                                                                                                                              },
                                                                                                                                                                              new MVCViewArgument()
                                                                                                                                                                              {
                                                                                                                                                                                  Name = "searchExecuted",
                                                                                                                                                                                  Value = new StringValueWrapper(Model.SearchExecuted.ToString())
                                                                                                                                                                              },
                                                                                                                                                                              new MVCViewArgument()
                                                                                                                                                                              {
                                                                                                                                                                                  Name = "uniqueIdentifier",
                                                                                                                                                                                  Value = new MVCViewFormElementArgumentValue()
                                                                                                                                                                                          {
                                                                                                                                                                                              Element = () => _txtUniqueIdentifier
                                                                                                                                                                                          }
                                                                                                                                                                              },
                                                                                                                                                                              new MVCViewArgument()
                                                                                                                                                                              {
                                                                                                                                                                                  Name = "description",
                                                                                                                                                                                  Value = new MVCViewFormElementArgumentValue()
                                                                                                                                                                                          {
                                                                                                                                                                                              Element = () => _txtDescription
                                                                                                                                                                                          }
                                                                                                                                                                              },
                                                                                                                                                                              new MVCViewArgument()
                                                                                                                                                                              {
                                                                                                                                                                                  Name = "accessType",
                                                                                                                                                                                  Value = new MVCViewFormElementArgumentValue()
                                                                                                                                                                                          {
                                                                                                                                                                                              Element = () => _selAccessType
                                                                                                                                                                                          }
                                                                                                                                                                              },
                                                                                                                                                                              new MVCViewArgument()
                                                                                                                                                                              {
                                                                                                                                                                                  Name = "type",
                                                                                                                                                                                  Value = new MVCViewFormElementArgumentValue()
                                                                                                                                                                                          {
                                                                                                                                                                                              Element = () => _selType
                                                                                                                                                                                          }
                                                                                                                                                                              }
                                                                                                                                                                          })
                                                                                                                            });
                // The key "SupportDataManagement.ChangePagingStyle" matches the controller and
                // action of the click trigger above, and it is passed together with the stored
                // link. It sits inside the null guard, so it runs only once, when the link is
                // first built.
                this.GetServiceActionConfiguration(new[]
                                                   {
                                                       "SupportDataManagement.ChangePagingStyle"
                                                   }, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }
    }
}
