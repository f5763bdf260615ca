/*
 * Builds the view elements for one row of the operation-type result grid. Three read-only spans
 * show the row's reference, name and state nodes, and two links lead to the edit and detail
 * screens. Every method takes the grid column as parent element and the row index, which is
 * appended to a fixed element path so each row's ids are distinct. The span methods also write
 * that same id back onto the bound model node as its NodeId when the node is enabled, which ties
 * the model to the rendered element. When an element's text is a StringFormatValueWrapper, its
 * values are serialized into a data-sentencevalues attribute.
 */
using AlneDex.Mvc.Community.Operations.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Xml.XPath;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common.Reflection;
using Fenlalio.CommonLibrary.Common.Diagnostics;
using Fenlalio.CommonLibrary.Common.Serialization;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Client;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Permissions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    /// <summary>
    /// Base class of generated "Community.OperationTypeManagement" controller.
    /// </summary>
    public abstract partial class OperationTypeManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementModel>
    {

        /// <summary>
        /// Initializes 'matchingResultReference' element of screen 'OperationTypeManagement'.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListReferenceColMatchingResultReferenceElement(
            MVCViewElement referenceColColumn,
            OperationTypeSearchQueryResultSetModelValueNode item,
            int rowIdxResultList)
        {
            // The row index makes the id unique per row: with rowIdxResultList 3 the id ends in
            // "spnMatchingResultReference_3". The same string is reused as the node identifier
            // name further down.
            MVCViewSpan referenceElement = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol_spnMatchingResultReference_{0}", (object)rowIdxResultList),
                ValueNode = delegate()
                {
                    // The delegate reads item.Value.Reference each time it is invoked, not when
                    // the span is built, so it returns whatever node the row holds at that moment.
                    return (INode)item.Value.Reference;
                },
                ParentElement = referenceColColumn,
            };

            // The Reference node itself is used as the text wrapper only when both the row and the
            // node hold a value. Otherwise Text is null, and an empty row or a missing reference
            // renders as an empty span.
            referenceElement.Text = (IValueWrapper<string>)(item.HasValue && item.Value.Reference.HasValue ? item.Value.Reference : null);

            // A null Text fails this type test, so spans without a value never get the
            // data-sentencevalues attribute.
            if (referenceElement.Text is StringFormatValueWrapper)
            {
                List<object> referenceElementSentenceValues = new List<object>();
                StringFormatValueWrapper referenceElementSentenceValuesOriginal = referenceElement.Text as StringFormatValueWrapper;

                // Each format value becomes an object with an empty key, in the wrapper's order,
                // and unset values become empty strings. For example, the values "A" and one unset
                // value give [{key:"",value:"A"},{key:"",value:""}].
                foreach (IValueWrapper<string> item_ in referenceElementSentenceValuesOriginal.Values)
                {
                    referenceElementSentenceValues.Add(new {
                        key = string.Empty,
                        value = item_.HasValue ? item_.Value : string.Empty
                    });
                }

                // The list is serialized into a form that can be placed in an HTML attribute, so
                // it can be read back on the client under this attribute name.
                referenceElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(referenceElementSentenceValues);
            }


            // Here the node is checked for null and for IsEnabled before it is touched. A disabled
            // reference node is left without a NodeId.
            if (item.HasValue && item.Value.Reference != null && item.Value.Reference.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Reference);
                // The name is formatted exactly like the span's Id above. If either format string
                // changes, the other must change with it, or the node and the element stop
                // matching.
                nodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol_spnMatchingResultReference_{0}", (object)rowIdxResultList);
                // This step changes the model node, not only the view element, so calling the
                // method again for another row index overwrites the node's identifier.
                item.Value.Reference.NodeId = nodeIdentifier;
            }

            // The span is returned without being added to the parent; ParentElement only records
            // which column it belongs to.
            return referenceElement;
        }
        /// <summary>
        /// Initializes 'matchingResultName' element of screen 'OperationTypeManagement'.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(
            MVCViewElement nameColColumn,
            OperationTypeSearchQueryResultSetModelValueNode item,
            int rowIdxResultList)
        {
            // This follows the same pattern as the reference span, but it is bound to the row's
            // Name node and uses the tdNameCol element path with the row index.
            MVCViewSpan nameElement = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", (object)rowIdxResultList),
                ValueNode = delegate()
                {
                    // The node is read lazily, as in the reference span, so the delegate reflects
                    // the row's Name node at the time it is called.
                    return (INode)item.Value.Name;
                },
                ParentElement = nameColColumn,
            };

            // The text stays null unless both the row and its Name node have values, which leaves
            // the cell blank.
            nameElement.Text = (IValueWrapper<string>)(item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null);

            if (nameElement.Text is StringFormatValueWrapper)
            {
                List<object> nameElementSentenceValues = new List<object>();
                StringFormatValueWrapper nameElementSentenceValuesOriginal = nameElement.Text as StringFormatValueWrapper;

                // Each format value is turned into a key/value pair with an empty key, and unset
                // values are replaced by empty strings.
                foreach (IValueWrapper<string> item_ in nameElementSentenceValuesOriginal.Values)
                {
                    nameElementSentenceValues.Add(new {
                        key = string.Empty,
                        value = item_.HasValue ? item_.Value : string.Empty
                    });
                }

                nameElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(nameElementSentenceValues);
            }


            // Only an existing, enabled Name node receives an identifier. Its name is the same
            // string as the span's Id.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Name);
                nodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", (object)rowIdxResultList);
                item.Value.Name.NodeId = nodeIdentifier;
            }

            return nameElement;
        }
        /// <summary>
        /// Initializes 'matchingResultState' element of screen 'OperationTypeManagement'.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListActivationStateColMatchingResultStateElement(
            MVCViewElement activationStateColColumn,
            OperationTypeSearchQueryResultSetModelValueNode item,
            int rowIdxResultList)
        {
            // The BaseState screen code is registered because the span's resource key below is
            // built under that prefix. AddIfNew keeps the collection free of duplicates when this
            // runs once per row.
            IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");

            // The resource key is built only when the row and its State node have a value, as
            // the Text assignment below checks; otherwise the span gets no key and renders empty.
            MVCViewSpan stateElement = new MVCViewSpan((item.HasValue && item.Value.State.HasValue) ? "CommonLibrary.Common.BaseState." + item.Value.State.Value.ToString() : (string)null)
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActivationStateCol_spnMatchingResultState_{0}", (object)rowIdxResultList),
                ValueNode = delegate()
                {
                    // This reads the State node lazily, like the other spans.
                    return (INode)item.Value.State;
                },
                ParentElement = activationStateColColumn,
            };

            // Same null fallback for the state text.
            stateElement.Text = (IValueWrapper<string>)(item.HasValue && item.Value.State.HasValue ? item.Value.State : null);

            // This block is reached only when the state text is a format wrapper. A null text from
            // the fallback above skips it.
            if (stateElement.Text is StringFormatValueWrapper)
            {
                List<object> stateElementSentenceValues = new List<object>();
                StringFormatValueWrapper stateElementSentenceValuesOriginal = stateElement.Text as StringFormatValueWrapper;

                foreach (IValueWrapper<string> item_ in stateElementSentenceValuesOriginal.Values)
                {
                    stateElementSentenceValues.Add(new {
                        key = string.Empty,
                        value = item_.HasValue ? item_.Value : string.Empty
                    });
                }

                stateElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stateElementSentenceValues);
            }


            // The NodeId is assigned only to an existing, enabled State node, using the same id
            // string as the span.
            if (item.HasValue && item.Value.State != null && item.Value.State.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.State);
                nodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActivationStateCol_spnMatchingResultState_{0}", (object)rowIdxResultList);
                item.Value.State.NodeId = nodeIdentifier;
            }

            return stateElement;
        }

        /// <summary>
        /// Initializes 'editColLink' element of screen 'OperationTypeManagement'.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, OperationTypeSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
// One fixed wrapper serves as the link's help text, title and visible text, so changing it changes
// all three.
StringValueWrapper editColLinkText = new StringValueWrapper("Edit");
            MVCViewLink linkElement = new MVCViewLink("Community.Operations.OperationTypeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", (object)rowIdxResultList),
                ParentElement = editColColumn,
                HelpText = editColLinkText,
                Title = editColLinkText,
                Text = editColLinkText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(
                        delegate()
                        {
                            
                            // The delegate is evaluated when the value is needed and returns
                            // false, so the edit link opens in the same window.
                            return false;

                        }
                    ),
            };

            // The sentence-values attribute is added only if the link text is a format wrapper,
            // the same check the spans use.
            if (linkElement.Text is StringFormatValueWrapper)
            {
                List<object> linkElementSentenceValues = new List<object>();
                StringFormatValueWrapper linkElementSentenceValuesOriginal = linkElement.Text as StringFormatValueWrapper;

                foreach (IValueWrapper<string> item_ in linkElementSentenceValuesOriginal.Values)
                {
                    linkElementSentenceValues.Add(new {
                        key = string.Empty,
                        value = item_.HasValue ? item_.Value : string.Empty
                    });
                }

                linkElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(linkElementSentenceValues);
            }

            

            // The row's Id is read directly from item.Value without a HasValue check, so the
            // caller must pass a row that has a value. The current page name and URL are passed as
            // prevCtxLbl and prevCtxUrl.
            MVCViewArgumentCollection arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                new MVCViewArgument {
                            Name = "id",
                            Value = item.Value.Id
                },
                new MVCViewArgument {
                            Name = "prevCtxLbl",
                            Value = Model.CurrentPageName
                },
                new MVCViewArgument {
                            Name = "prevCtxUrl",
                            Value = Model.CurrentUrl
                },
            });

            // The link points to the Update action of the OperationTypeEdit controller in this
            // controller's area, with the three arguments above.
            linkElement.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "OperationTypeEdit", "Update", arguments, false));
// The service action name uses the same controller and action pair as the URL. Keep it in step
// with the CreateUrl call, or the link's configuration will refer to a different action than its
// target.
GetServiceActionConfiguration(new string[] { "OperationTypeEdit.Update" }, linkElement);
            
            // The link is returned with its Href already set; the parent column only records it
            // through ParentElement.
            return linkElement;
        }

        /// <summary>
        /// Initializes 'detailColLink' element of screen 'OperationTypeManagement'.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, OperationTypeSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
// The fixed "Detail" wrapper is shared by the help text, title and visible text of the detail
// link.
StringValueWrapper detailColLinkText = new StringValueWrapper("Detail");
            MVCViewLink linkElement = new MVCViewLink("Community.Operations.OperationTypeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", (object)rowIdxResultList),
                ParentElement = detailColColumn,
                HelpText = detailColLinkText,
                Title = detailColLinkText,
                Text = detailColLinkText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(
                        delegate()
                        {
                            
                            // The delegate returns false, so the detail link also opens in the
                            // same window.
                            return false;

                        }
                    ),
            };

            // The sentence-values attribute is built only when the link text is a format wrapper.
            if (linkElement.Text is StringFormatValueWrapper)
            {
                List<object> linkElementSentenceValues = new List<object>();
                StringFormatValueWrapper linkElementSentenceValuesOriginal = linkElement.Text as StringFormatValueWrapper;

                foreach (IValueWrapper<string> item_ in linkElementSentenceValuesOriginal.Values)
                {
                    linkElementSentenceValues.Add(new {
                        key = string.Empty,
                        value = item_.HasValue ? item_.Value : string.Empty
                    });
                }

                linkElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(linkElementSentenceValues);
            }

            

            // These are the same three arguments the edit link uses: the row Id, read without a
            // HasValue check, and the current page's name and URL.
            MVCViewArgumentCollection arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                new MVCViewArgument {
                            Name = "id",
                            Value = item.Value.Id
                },
                new MVCViewArgument {
                            Name = "prevCtxLbl",
                            Value = Model.CurrentPageName
                },
                new MVCViewArgument {
                            Name = "prevCtxUrl",
                            Value = Model.CurrentUrl
                },
            });

            // This link targets the Index action of the OperationTypeDisplay controller rather
            // than the edit screen.
            linkElement.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "OperationTypeDisplay", "Index", arguments, false));
// The configuration key must match the controller and action in the URL above, here
// OperationTypeDisplay.Index.
GetServiceActionConfiguration(new string[] { "OperationTypeDisplay.Index" }, linkElement);
            
            // This method changes no model node, unlike the span methods, so it only builds and
            // returns the link.
            return linkElement;
        }

    }
}
