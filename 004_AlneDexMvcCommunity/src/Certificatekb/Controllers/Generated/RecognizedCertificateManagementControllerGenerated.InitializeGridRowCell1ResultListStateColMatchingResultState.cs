/* --- GENERATED CODE --- */

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.EventArguments;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Conditions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Resources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Validations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Grid;
using System;
using System.Collections.Generic;
using AlneDex.Mvc.Community.Certificatekb.Models;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    #region RecognizedCertificateManagementControllerGenerated
    
    /// <summary>
    /// Represents the RecognizedCertificateManagementControllerGenerated, which is the generated base for any controller class which is
    /// defined in the Community:Certificatekb.RecognizedCertificateManagement TSML View.
    /// </summary>
    public abstract partial class RecognizedCertificateManagementControllerGenerated : CommunityManagementControllerBase<Models.RecognizedCertificateManagementModel>
    {
        /// <summary>
        /// Initializes the InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement part of Certificatekb.RecognizedCertificateManagement.
        /// </summary>
        /// <param name="item">The value of the column for its row.</param>
        /// <param name="rowIdxResultList">The row number for the column being created.</param>
        /// <returns>Returns an instance of the InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement element.</returns>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(MVCViewElement stateColColumn, RecognizedCertificateSearchQueryQueryResultSetModelValueNode item, Int32 rowIdxResultList)
        {
            this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
            // The span's resource key is the BaseState code plus the state value, so the displayed
            // text is the translation for that state; the code list is registered first so its
            // texts are available. A row without a value or state gets the BaseState code alone as
            // its key.
            MVCViewSpan spn = new MVCViewSpan((item.HasValue && item.Value.State != null && item.Value.State.HasValue) ? "CommonLibrary.Common.BaseState." + item.Value.State.Value : "CommonLibrary.Common.BaseState") {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList),
                ValueNode = new Func<INode>(() =>
                {
                    // The lambda reads the row's State node only when ValueNode is invoked, not
                    // when the span is built, so it sees the node the row holds at that time.
                    return item.Value.State;
                }),
                ParentElement = stateColColumn
            };
            
            // When the row has a state value, the State node itself becomes the span's text;
            // otherwise the text is null. The null case then skips the format block below, because
            // an "is" test on null is false.
            spn.Text = (item.HasValue && item.Value.State.HasValue) ? item.Value.State : null;
            // The block runs only when the text is a format wrapper. Its argument values are
            // copied into a JSON attribute on the element.
            if (spn.Text is StringFormatValueWrapper)
            {
                // Each entry is an anonymous object with "raw" left empty and "str" holding the
                // argument's text. A wrapper with no value contributes an empty string rather than
                // being dropped, so entry positions keep matching the format's argument positions.
                List<Object> spnSentenceValues = new List<Object>();
                StringFormatValueWrapper spnTextAsStringFormat = (spn.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<String> msgf in spnTextAsStringFormat.Values)
                {
                    spnSentenceValues.Add(new {
                        raw = String.Empty,
                        str = msgf.HasValue ? msgf.Value : String.Empty
                    });
                }
                // The list is serialized with the HTML-attribute helper and stored as
                // data-sentencevalues. For two arguments "A" and an unset one, the attribute holds
                // two entries whose str values are "A" and "".
                spn.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnSentenceValues);
            }
            // An identifier is attached only when State is non-null and enabled; otherwise the
            // node keeps whatever NodeId it already had.
            if (item.HasValue && item.Value.State != null && item.Value.State.IsEnabled)
            {
                MVCViewElementNodeIdentifier __id = new MVCViewElementNodeIdentifier(item.Value.State);
                // The identifier's Name is exactly the span's Id, so for row 3 both are
                // "…_spnMatchingResultState_3". This ties the model node to this row's rendered
                // span.
                __id.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList);
                // Assigning NodeId writes onto the node from the row's value, so each call for the
                // same row overwrites the previous identifier.
                item.Value.State.NodeId = __id;
            }
            // The span is returned to the caller, which places it in the state column passed as
            // stateColColumn.
            return spn;
        }
        
        /// <summary>
        /// Initializes the InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement part of Certificatekb.RecognizedCertificateManagement.
        /// </summary>
        /// <param name="item">The value of the column for its row.</param>
        /// <param name="rowIdxResultList">The row number for the column being created.</param>
        /// <returns>Returns an instance of the InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement element.</returns>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, RecognizedCertificateSearchQueryQueryResultSetModelValueNode item, Int32 rowIdxResultList)
        {
            // One wrapper instance is shared by HelpText, Title and Text, so the three show the
            // same "Edit" string.
            StringValueWrapper lnkHelpTextTitleText = new StringValueWrapper("Edit");
            // The resource key is the view path of the edit link followed by "@". The per-row Id
            // repeats that path with the row index appended, which keeps element ids unique across
            // the grid.
            MVCViewLink lnk = new MVCViewLink("Community.Certificatekb.RecognizedCertificateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@") {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList),
                ParentElement = editColColumn,
                HelpText = lnkHelpTextTitleText,
                Title = lnkHelpTextTitleText,
                Text = lnkHelpTextTitleText,
                OpenInNewWindow = new DelegateValueWrapper<Boolean>(() =>
                {
                    // The delegate always yields false, so the edit link never opens in a new
                    // window.
                    return false;
                })
            };
            
            // This is the same sentence-values step as for the state span; it applies only if the
            // link text is a format wrapper.
            if (lnk.Text is StringFormatValueWrapper)
            {
                List<Object> lnkSentenceValues = new List<Object>();
                StringFormatValueWrapper lnkTextAsStringFormat = (lnk.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<String> msgf in lnkTextAsStringFormat.Values)
                {
                    // Each format argument becomes an entry whose raw field is empty and whose str
                    // field holds the argument's text, or an empty string when it has none.
                    lnkSentenceValues.Add(new {
                        raw = String.Empty,
                        str = msgf.HasValue ? msgf.Value : String.Empty
                    });
                }
                // The attribute name and serialization match the state span, so the client reads
                // links and spans alike.
                lnk.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkSentenceValues);
            }
            // Three query arguments are built: the row's Id and the current page's name and URL
            // from the model. Unlike the state span, item.Value is read here without a HasValue
            // check, so the row passed in is expected to carry a value.
            MVCViewArgumentCollection lnkArgs = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument {
                                Name = "id",
                                Value = item.Value.Id
                            },
                            new MVCViewArgument {
                                Name = "prevCtxLbl",
                                Value = this.Model.CurrentPageName
                            },
                            new MVCViewArgument {
                                Name = "prevCtxUrl",
                                Value = this.Model.CurrentUrl
                            }});
            // The URL targets the Update action of the RecognizedCertificateEdit controller in
            // this controller's area, carrying the three arguments. The final false is passed
            // through to CreateUrl unchanged.
            lnk.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "RecognizedCertificateEdit", "Update", lnkArgs, false));
            // The link is handed to GetServiceActionConfiguration together with the same
            // controller.action pair its Href points at, "RecognizedCertificateEdit.Update".
            this.GetServiceActionConfiguration(new string[] {
                            "RecognizedCertificateEdit.Update"}, lnk);
            // Callers receive a fully configured link, so any change to Href or attributes after
            // this point is up to them.
            return lnk;
        }
        
        /// <summary>
        /// Initializes the InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement part of Certificatekb.RecognizedCertificateManagement.
        /// </summary>
        /// <param name="item">The value of the column for its row.</param>
        /// <param name="rowIdxResultList">The row number for the column being created.</param>
        /// <returns>Returns an instance of the InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement element.</returns>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, RecognizedCertificateSearchQueryQueryResultSetModelValueNode item, Int32 rowIdxResultList)
        {
            // As with the edit link, one "Detail" wrapper supplies the help text, title and
            // visible text.
            StringValueWrapper lnkHelpTextTitleText = new StringValueWrapper("Detail");
            // The key and Id follow the edit link's pattern with the detail column's path, and the
            // Id ends in the row index.
            MVCViewLink lnk = new MVCViewLink("Community.Certificatekb.RecognizedCertificateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@") {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList),
                ParentElement = detailColColumn,
                HelpText = lnkHelpTextTitleText,
                Title = lnkHelpTextTitleText,
                Text = lnkHelpTextTitleText,
                OpenInNewWindow = new DelegateValueWrapper<Boolean>(() =>
                {
                    // The detail link also always opens in the same window.
                    return false;
                })
            };
            
            // This is the same conversion of format arguments into the data-sentencevalues
            // attribute, run only for a format-wrapper text.
            if (lnk.Text is StringFormatValueWrapper)
            {
                List<Object> lnkSentenceValues = new List<Object>();
                StringFormatValueWrapper lnkTextAsStringFormat = (lnk.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<String> msgf in lnkTextAsStringFormat.Values)
                {
                    lnkSentenceValues.Add(new {
                        raw = String.Empty,
                        str = msgf.HasValue ? msgf.Value : String.Empty
                    });
                }
                lnk.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkSentenceValues);
            }
            // The arguments match the edit link's set (row Id, page name, page URL), so both
            // targets receive the same context from the grid.
            MVCViewArgumentCollection lnkArgs = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument {
                                Name = "id",
                                Value = item.Value.Id
                            },
                            new MVCViewArgument {
                                Name = "prevCtxLbl",
                                Value = this.Model.CurrentPageName
                            },
                            new MVCViewArgument {
                                Name = "prevCtxUrl",
                                Value = this.Model.CurrentUrl
                            }});
            // The only differences from the edit link are the target, the Index action of
            // RecognizedCertificateDisplay, and the resource key and Id.
            lnk.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "RecognizedCertificateDisplay", "Index", lnkArgs, false));
            // The action pair given here, "RecognizedCertificateDisplay.Index", is kept identical
            // to the Href target above; change both together.
            this.GetServiceActionConfiguration(new string[] {
                            "RecognizedCertificateDisplay.Index"}, lnk);
            return lnk;
        }
    }
    #endregion
}
