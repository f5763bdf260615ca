/*
 * Builds the per-row view elements of a terms-of-use result grid: three spans (name, target,
 * published version), a disabled date-time box for the published version date, and an edit link.
 * Each method takes the parent column element, the row's result node and the row index. It returns
 * a new element whose ParentElement is that column and whose Id joins a fixed grid path, a column
 * suffix and the row index, so each row gets its own ids. When the row's field node is present and
 * enabled, the methods also store a node identifier on that model node, so calling them changes
 * the row model as well as returning an element.
 */
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    using AlneDex.Mvc.Community.Administration.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    
    
    /// <summary>
    /// Generated controller part that builds the elements of the result grid rows of the "Terms Of Use Management" view.
    /// </summary>
    public abstract partial class TermsOfUseManagementControllerGenerated : CommunityManagementControllerBase<TermsOfUseManagementModel>
    {
        
        /// <summary>
        /// This function initializes element "MVCViewSpan" with name "spnMatchingResultName".
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(MVCViewElement nameColColumn, TermsOfUseSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // ValueNode is a lambda, so item.Value.Name is read only when the delegate is called,
            // not here. Example Id for row 3:
            // "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_3".
            MVCViewSpan spnMatchingResultName = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Concat(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_", string.Concat(@"tdNameCol_spnMatchingResultName_", rowIdxResultList)),
                ValueNode = () => item.Value.Name,
                ParentElement = nameColColumn,
            };
            // The span's text is the Name node itself, but only when both the row and its Name
            // hold a value; otherwise Text is null and the format check below finds nothing to do.
            spnMatchingResultName.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
            // Only a text of the StringFormatValueWrapper type gets format arguments; any other
            // text, or null, leaves the span without a data-sentencevalues attribute.
            if ((spnMatchingResultName.Text is StringFormatValueWrapper))
            {
                // Each entry in this list matches one format argument in the wrapper's Values, in
                // the same order.
                List<object> sentenceFormatPart = new List<object>();
                StringFormatValueWrapper stringFormatValueWrapper = spnMatchingResultName.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> currentStringFormatArgument in stringFormatValueWrapper.Values)
                {
                    // Each argument becomes an object with an empty key and its value. An argument
                    // with no value becomes an empty string rather than being dropped. For
                    // example, two arguments "A" and a missing one give
                    // [{key:"",arg:"A"},{key:"",arg:""}].
                    sentenceFormatPart.Add(new
                        { 
                        key = string.Empty,
                        arg = currentStringFormatArgument.HasValue == true ? currentStringFormatArgument.Value : string.Empty,
                    });
                }
                // The list is serialized through JsonHelper into an HTML attribute value, so the
                // argument values travel with the rendered span.
                spnMatchingResultName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceFormatPart);
            }
            // The checks run left to right and stop early. IsEnabled is read only after the row is
            // known to have a value and Name is a non-null reference. ReferenceEquals tests the
            // reference itself and ignores any overloaded equality.
            if (((item.HasValue && !ReferenceEquals(item.Value.Name, null)) && item.Value.Name.IsEnabled))
            {
                MVCViewElementNodeIdentifier spnMatchingResultNameNodeId = new MVCViewElementNodeIdentifier(item.Value.Name);
                // The identifier's name is the same string as the span's Id, so the model node and
                // the element share one key for this row.
                spnMatchingResultNameNodeId.Name = string.Concat(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_", string.Concat(@"tdNameCol_spnMatchingResultName_", rowIdxResultList));
                item.Value.Name.NodeId = spnMatchingResultNameNodeId;
            }
            return spnMatchingResultName;
        }
        
        /// <summary>
        /// This function initializes element "MVCViewSpan" with name "spnMatchingResultTarget".
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTargetColMatchingResultTargetElement(MVCViewElement targetColColumn, TermsOfUseSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Registers the "Community.Administration.TargetTypes" screen code on the controller
            // before the span is built with a key under that prefix. The name suggests an existing
            // code is not added twice.
            this.IncludedScreenCodes.AddIfNew("Community.Administration.TargetTypes");
            // The constructor key appends the target's current value to the prefix. Unlike the
            // Text assignment below, this read has no HasValue check.
            MVCViewSpan spnMatchingResultTarget = new MVCViewSpan("Community.Administration.TargetTypes." + item.Value.Target.Value)
            {
                Controller = this,
                Id = string.Concat(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_", string.Concat(@"tdTargetCol_spnMatchingResultTarget_", rowIdxResultList)),
                ValueNode = () => item.Value.Target,
                ParentElement = targetColColumn,
            };
            // As with the name span, Text is the Target node only when the row and its Target both
            // hold a value; otherwise it is null.
            spnMatchingResultTarget.Text = item.HasValue && item.Value.Target.HasValue ? item.Value.Target : null;
            if ((spnMatchingResultTarget.Text is StringFormatValueWrapper))
            {
                List<object> sentenceFormatPart = new List<object>();
                StringFormatValueWrapper stringFormatValueWrapper = spnMatchingResultTarget.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> currentStringFormatArgument in stringFormatValueWrapper.Values)
                {
                    sentenceFormatPart.Add(new
                        { 
                        key = string.Empty,
                        arg = currentStringFormatArgument.HasValue == true ? currentStringFormatArgument.Value : string.Empty,
                    });
                }
                spnMatchingResultTarget.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceFormatPart);
            }
            // The NodeId is set only for an enabled, non-null Target on a row with a value.
            // Disabled or missing targets keep whatever NodeId they had.
            if (((item.HasValue && !ReferenceEquals(item.Value.Target, null)) && item.Value.Target.IsEnabled))
            {
                MVCViewElementNodeIdentifier spnMatchingResultTargetNodeId = new MVCViewElementNodeIdentifier(item.Value.Target);
                spnMatchingResultTargetNodeId.Name = string.Concat(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_", string.Concat(@"tdTargetCol_spnMatchingResultTarget_", rowIdxResultList));
                item.Value.Target.NodeId = spnMatchingResultTargetNodeId;
            }
            return spnMatchingResultTarget;
        }
        
        /// <summary>
        /// This function initializes element "MVCViewSpan" with name "spnMatchingResultPublishedVersion".
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListVersionCountColMatchingResultPublishedVersionElement(MVCViewElement versionCountColColumn, TermsOfUseSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // This span belongs to the VersionCount column but shows PublishedVersion. Its Id uses
            // the "tdVersionCountCol_spnMatchingResultPublishedVersion_" suffix plus the row
            // index.
            MVCViewSpan spnMatchingResultPublishedVersion = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Concat(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_", string.Concat(@"tdVersionCountCol_spnMatchingResultPublishedVersion_", rowIdxResultList)),
                ValueNode = () => item.Value.PublishedVersion,
                ParentElement = versionCountColColumn,
            };
            // PublishedVersion is shown only when both the row and the field hold a value;
            // otherwise Text is null.
            spnMatchingResultPublishedVersion.Text = item.HasValue && item.Value.PublishedVersion.HasValue ? item.Value.PublishedVersion : null;
            if ((spnMatchingResultPublishedVersion.Text is StringFormatValueWrapper))
            {
                List<object> sentenceFormatPart = new List<object>();
                StringFormatValueWrapper stringFormatValueWrapper = spnMatchingResultPublishedVersion.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> currentStringFormatArgument in stringFormatValueWrapper.Values)
                {
                    sentenceFormatPart.Add(new
                        { 
                        key = string.Empty,
                        arg = currentStringFormatArgument.HasValue == true ? currentStringFormatArgument.Value : string.Empty,
                    });
                }
                spnMatchingResultPublishedVersion.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceFormatPart);
            }
            // Same guard as the other spans: the row must have a value and PublishedVersion must
            // be a non-null, enabled node before its NodeId is replaced.
            if (((item.HasValue && !ReferenceEquals(item.Value.PublishedVersion, null)) && item.Value.PublishedVersion.IsEnabled))
            {
                MVCViewElementNodeIdentifier spnMatchingResultPublishedVersionNodeId = new MVCViewElementNodeIdentifier(item.Value.PublishedVersion);
                spnMatchingResultPublishedVersionNodeId.Name = string.Concat(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_", string.Concat(@"tdVersionCountCol_spnMatchingResultPublishedVersion_", rowIdxResultList));
                item.Value.PublishedVersion.NodeId = spnMatchingResultPublishedVersionNodeId;
            }
            return spnMatchingResultPublishedVersion;
        }
        
        /// <summary>
        /// This function initializes element "MVCViewDateTimeBox" with name "dtmbMatchingResultPublishedVersionDate@".
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultPublishedVersionDateElement(MVCViewElement stateColColumn, TermsOfUseSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One wrapper around an empty string serves as both Title and HelpText for the box.
            StringValueWrapper dtmbMatchingResultPublishedVersionDateTitle = new StringValueWrapper("");
            // Id and Name are the same per-row string. IsEnabled is false, so the box is created
            // disabled. Value is read from the row now, while ValueNode defers the same read to a
            // delegate.
            MVCViewDateTimeBox dtmbMatchingResultPublishedVersionDate = new MVCViewDateTimeBox("Community.Administration.TermsOfUseManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_dtmbMatchingResultPublishedVersionDate@")
            {
                Controller = this,
                Id = string.Concat(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_", string.Concat(@"tdStateCol_dtmbMatchingResultPublishedVersionDate_", rowIdxResultList)),
                Name = string.Concat(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_", string.Concat(@"tdStateCol_dtmbMatchingResultPublishedVersionDate_", rowIdxResultList)),
                ValueNode = () => item.Value.PublishedVersionDate,
                IsEnabled = false,
                ParentElement = stateColColumn,
                HelpText = dtmbMatchingResultPublishedVersionDateTitle,
                Title = dtmbMatchingResultPublishedVersionDateTitle,
                Value = item.Value.PublishedVersionDate,
            };
            // Whatever ValidateWorkingHours returns for this box and the key
            // "item_PublishedVersionDate" is wrapped in a BooleanValueWrapper. The box must exist
            // first because it is passed in.
            dtmbMatchingResultPublishedVersionDate.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(dtmbMatchingResultPublishedVersionDate, "item_PublishedVersionDate"));
            if (((item.HasValue && !ReferenceEquals(item.Value.PublishedVersionDate, null)) && item.Value.PublishedVersionDate.IsEnabled))
            {
                MVCViewElementNodeIdentifier dtmbMatchingResultPublishedVersionDateNodeId = new MVCViewElementNodeIdentifier(item.Value.PublishedVersionDate);
                // This identifier name adds "_txt_" before the row index. For row 0 it ends in
                // "dtmbMatchingResultPublishedVersionDate_txt_0", so it differs from the box's Id.
                dtmbMatchingResultPublishedVersionDateNodeId.Name = string.Concat(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_", string.Concat(@"tdStateCol_dtmbMatchingResultPublishedVersionDate_txt_", rowIdxResultList));
                item.Value.PublishedVersionDate.NodeId = dtmbMatchingResultPublishedVersionDateNodeId;
            }
            return dtmbMatchingResultPublishedVersionDate;
        }
        
        /// <summary>
        /// This function initializes element "MVCViewLink" with name "lnkEditColLink".
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, TermsOfUseSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // A single "Edit" wrapper serves as the link's help text, title and visible text.
            StringValueWrapper Edit = new StringValueWrapper("Edit");
            // OpenInNewWindow is a delegate that always yields false.
            MVCViewLink lnkEditColLink = new MVCViewLink("Community.Administration.TermsOfUseManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@")
            {
                Controller = this,
                Id = string.Concat(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_", string.Concat(@"tdEditCol_lnkEditColLink_", rowIdxResultList)),
                ParentElement = editColColumn,
                HelpText = Edit,
                Title = Edit,
                Text = Edit,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };
            // The same format-argument step as the spans, applied to the link's text.
            if ((lnkEditColLink.Text is StringFormatValueWrapper))
            {
                List<object> sentenceFormatPart = new List<object>();
                StringFormatValueWrapper stringFormatValueWrapper = lnkEditColLink.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> currentStringFormatArgument in stringFormatValueWrapper.Values)
                {
                    sentenceFormatPart.Add(new
                        { 
                        key = string.Empty,
                        arg = currentStringFormatArgument.HasValue == true ? currentStringFormatArgument.Value : string.Empty,
                    });
                }
                lnkEditColLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceFormatPart);
            }
            // The URL arguments carry the row's Id, plus the current page name and URL from Model
            // under prevCtxLbl and prevCtxUrl.
            MVCViewArgumentCollection lnkEditColLinkHrefArgumentCollection = new MVCViewArgumentCollection(new MVCViewArgument[] {
                new MVCViewArgument()
                {
                    // Id is read straight from item.Value without a HasValue check.
                    Name = "id",
                    Value = item.Value.Id,
                },
                new MVCViewArgument()
                {
                    Name = "prevCtxLbl",
                    Value = Model.CurrentPageName,
                },
                new MVCViewArgument()
                {
                    Name = "prevCtxUrl", Value = Model.CurrentUrl,
                }});
            // The Href is built by MVCHelper.CreateUrl from AREA_NAME, controller
            // "TermsOfUseEdit", action "Update" and the argument collection above, then wrapped as
            // a string value.
            lnkEditColLink.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "TermsOfUseEdit", "Update", lnkEditColLinkHrefArgumentCollection, false, null));
            // The link is passed to GetServiceActionConfiguration with the single action name
            // "TermsOfUseEdit.Update" after its Href is set and before it is returned.
            this.GetServiceActionConfiguration(new string[] {
                        "TermsOfUseEdit.Update"}, lnkEditColLink);
            return lnkEditColLink;
        }
    }
}
