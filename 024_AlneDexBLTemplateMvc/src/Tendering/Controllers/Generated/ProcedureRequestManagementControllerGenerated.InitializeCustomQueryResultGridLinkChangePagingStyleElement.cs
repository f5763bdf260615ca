/*
 * Lazily builds two view elements of the procedure request management screen: a "Change paging
 * style" link inside the custom query result grid, and a separator row in the main form table.
 * Each initializer checks its backing field first and constructs the element only while that field
 * is still null, so later calls keep the first instance. The link is given a click trigger that
 * posts over AJAX to the ChangePagingStyle action of this controller's area. Its arguments mix
 * model values captured when the link is built, form elements looked up through delegates, and a
 * script expression for the browser. The separator row builds its one cell through a further
 * initializer and then attaches it.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;

    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Web.UI;

    using Fenlalio.BI.MvcLib;
    using Fenlalio.BI.MvcLib.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Controllers.Base;
    using Fenlalio.CommonLibrary.MvcBase.Controllers.Models;
    using Fenlalio.CommonLibrary.MvcLib.Application;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewHelpers;

    using Marketplace = AlneDex.Mvc.Marketplace.Tendering;

    public abstract partial class ProcedureRequestManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementModel>
    {
        /// <summary>
        /// Builds the paging-style link once and stores it in
        /// _grdCustomQueryResultGridLnkLinkChangePagingStyle. It needs Model to be populated,
        /// because the trigger arguments below read the model immediately. It also needs
        /// _grdCustomQueryResultGrid to be set beforehand if the link is to get a real parent,
        /// since ParentElement is assigned from that field at construction.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
        {
            // The null check makes the method idempotent. A second call returns without
            // rebuilding, so the trigger is not added twice, but it also does not pick up model
            // values that changed after the first call.
            if (this._grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text. All three show the
                // same caption, and replacing this one value changes them together.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _org_linkInnerText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Change paging style");

                // The constructor receives a dotted key combining business line, controller and
                // element name, while Id holds the shorter element id. They are two separate
                // strings and both must be edited if the element is renamed.
                this._grdCustomQueryResultGridLnkLinkChangePagingStyle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(@"BusinessLine.Tendering.ProcedureRequestManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = @"grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<global::System.Boolean>>(delegate
                    {
                        return true; // Visibility always on.
                    })
                    ,
                    ParentElement = this._grdCustomQueryResultGrid
                    , HelpText = _org_linkInnerText
                    , Title = _org_linkInnerText
                    , Text = _org_linkInnerText
                    , OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean>(delegate
                    {
                        // The link opens in the current window. This value is supplied through a
                        // delegate wrapper in the same way as IsVisible.
                        return false;
                    })
                };
                // This branch only runs when the Text wrapper is a StringFormatValueWrapper. In
                // that case the format's substitution values are exported to the client as a data
                // attribute.
                if (this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // Each entry becomes an anonymous object with an empty h and the value as v.
                    // This list is the exact shape that gets serialized into the attribute.
                    List<object> _wordsToReplaceLst = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _sentence = this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // The entries keep the order of the format values. For example, values "A" and
                    // one without a value produce [{h:"",v:"A"},{h:"",v:""}].
                    foreach (var _values in _sentence.Values)
                    {
                        // A value whose HasValue is false becomes an empty string instead of being
                        // skipped. The list length therefore always equals the number of format
                        // values.
                        _wordsToReplaceLst.Add(new
                                               {
                                                   h = string.Empty,
                                                   v = _values.HasValue ? _values.Value : string.Empty
                                               });
                    }

                    // The list is serialized into the data-sentencevalues attribute by
                    // JsonHelper.SerializeToHtmlAttribute. Any existing value under that attribute
                    // key is overwritten by the indexer assignment.
                    this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_wordsToReplaceLst);
                }
                // The click trigger posts to ProcedureRequestManagement.ChangePagingStyle in
                // AREA_NAME over AJAX with HttpVerbs.Post. BlockForm is set to true. The argument
                // names listed below are the parameter names that the action receives.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger _org_linkClickEvent = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = @"ProcedureRequestManagement",
                    ActionName = @"ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Post,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new List<Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument>
                        {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                // The perspective, initAction, pageNumber, startIndex, endIndex,
                                // currentPagingStyle, orderParam and searchExecuted arguments are
                                // built with ToString on model values at the moment of
                                // construction. They are therefore fixed strings from then on.
                                // Because of this, Model, and also SearchCriteria.Value for
                                // orderParam, must be non-null when the method runs.
                                // docUniqueIdentifier is passed as the model value itself.
                                // displayAdvancedParams is a literal jQuery expression that checks
                                // whether #trAdvancedSearchParams is visible; it is marked
                                // AvoidCommas and AvoidEncode so the script text is emitted as
                                // written.
                                Name = @"perspective",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())
                            }
                            , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                Name = @"initAction",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())
                            }
                            , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                Name = @"docUniqueIdentifier",
                                Value = this.Model.DocUniqueIdentifier
                            }
                            , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                Name = @"allWords2Search",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
                                {
                                    Element = delegate
                                   {
                                       // The form element is returned from a delegate. The
                                       // _txtAllWords2SearchAdvanced field is read only when the
                                       // delegate is invoked, not when this link is built, so that
                                       // text box may be initialized after this method.
                                       return _txtAllWords2SearchAdvanced;
                                   }
                                }
                            }
                            , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                Name = @"pageNumber",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.PageNumber.ToString())
                            }
                            , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                Name = @"startIndex",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.StartIndex.ToString())
                            }
                            , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                Name = @"endIndex",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.EndIndex.ToString())
                            }
                            , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                Name = @"currentPagingStyle",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
                            }
                            , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                Name = @"displayAdvancedParams",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')")
                                {
                                    AvoidCommas = true
                                },

                                AvoidEncode = true
                            }
                            , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                Name = @"orderParam",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())

                            }
                            , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                Name = @"searchExecuted",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchExecuted.ToString())
                            }
                            , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                Name = @"reference",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
                                {
                                    Element = delegate
                                   {
                                       // reference, name and uniqueIdentifier follow the same
                                       // delegate pattern. Each argument maps one search text box
                                       // onto the action parameter with the same name.
                                       return _txtReference;
                                   }
                                }
                            }
                            , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                Name = @"name",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
                                {
                                    Element = delegate
                                   {
                                       return _txtName;
                                   }
                                }
                            }
                            , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                Name = @"uniqueIdentifier",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
                                {
                                    Element = delegate
                                   {
                                       return _txtUniqueIdentifier;
                                   }
                                }
                            }
                            , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                Name = @"buyerDossierUniqueIdentifier",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
                                {
                                    Element = delegate
                                   {
                                       // Buyer dossier identifier text box, bound by the same lazy
                                       // lookup. If the field is still null when the delegate
                                       // runs, the delegate returns null.
                                       return _txtBuyerDossierUniqueIdentifier;
                                   }
                                }
                            }
                            , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                Name = @"procedureType",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
                                {
                                    Element = delegate
                                   {
                                       // Procedure type is read from a text box, not a select.
                                       // Country and base state, further down, come from select
                                       // elements.
                                       return _txtProcedureType;
                                   }
                                }
                            }
                            , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                Name = @"procedureCountry",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
                                {
                                    Element = delegate
                                   {
                                       // Country comes from the _selProcedureCountry select
                                       // element, again looked up through a delegate when the
                                       // argument is resolved.
                                       return _selProcedureCountry;
                                   }
                                }
                            }
                            , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                Name = @"businessOperation",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
                                {
                                    Element = delegate
                                   {
                                       // The business operation text box, bound the same way.
                                       return _txtBusinessOperation;
                                   }
                                }
                            }
                            , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                Name = @"createDateFrom",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
                                {
                                    Element = delegate
                                   {
                                       // createDateFrom and createDateTo come from two separate
                                       // date boxes. Each bound of the range is sent as its own
                                       // argument.
                                       return _dtmbCreateDateFrom;
                                   }
                                }
                            }
                            , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                Name = @"createDateTo",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
                                {
                                    Element = delegate
                                   {
                                       return _dtmbCreateDateTo;
                                   }
                                }
                            }
                            , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                Name = @"dueDateForReceivingRepliesFrom",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
                                {
                                    Element = delegate
                                   {
                                       // The due-date range for receiving replies is also sent as
                                       // two arguments from two date boxes. The bounds are not
                                       // checked against each other here.
                                       return _dtmbDueDateForReceivingRepliesFrom;
                                   }
                                }
                            }
                            , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                Name = @"dueDateForReceivingRepliesTo",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
                                {
                                    Element = delegate
                                   {
                                       return _dtmbDueDateForReceivingRepliesTo;
                                   }
                                }
                            }
                            , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                Name = @"baseState",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
                                {
                                    Element = delegate
                                   {
                                       // Base state is the last argument. Adding a new search
                                       // field means adding another MVCViewArgument to this list,
                                       // using a parameter name that the action accepts.
                                       return _selBaseState;
                                   }
                                }
                            }
                            })
                };
                // OnClick is a collection, and this call appends the trigger to it. The null guard
                // above is what keeps this line from running again for the same link.
                this._grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(_org_linkClickEvent);
                // This runs after the trigger is attached. The fully built link is passed to
                // GetServiceActionConfiguration together with the single action key
                // ProcedureRequestManagement.ChangePagingStyle.
                this.GetServiceActionConfiguration(new string[] { @"ProcedureRequestManagement.ChangePagingStyle" }, _grdCustomQueryResultGridLnkLinkChangePagingStyle);
            }
        }

        /// <summary>
        /// Builds the second separator row of the form table inside the main table's middle cell.
        /// It builds the row only once, guarded by its backing field.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            // The row is built only while its field is null, so repeated calls do not add the cell
            // again.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                // The row is parented to _tblMainTableTrRowMiddleTdCell1TblForm. It is given a new
                // empty cell collection so that the Add below has a collection to append to.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                                                                             {
                                                                                 Controller = this,
                                                                                 Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                                                                                 ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                                                                                 Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection()
                                                                             };
                // The cell initializer must run first, because the next line reads the cell's
                // backing field. Reversing the two lines would add whatever that field held before
                // initialization, which could be null.
                this.InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                // The row ends up with exactly one cell on this path, namely the cell that was
                // just initialized.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }
    }
}
