/*
 * Builds the per-row span elements of the matching-results grid for a credit pack bulk action
 * screen. Each of the five initializers takes a parent column element, one result row and that
 * row's index, and returns a span bound to one field of the row. Every method follows the same
 * order of steps. It creates the span with an id ending in the row index, then sets the span's
 * text from the field when both the row and the field have a value. When that text is a format
 * wrapper, it stores the wrapper's parts as a JSON attribute. Last, it tags an enabled field node
 * with an identifier whose name equals the span id. The credits-type initializer also registers a
 * screen code and passes a key built from it to the span constructor.
 */
using AlneDex.Mvc.Community.Credits.Models;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    /// <summary>
    /// Controller class for presentation of BulkAction
    /// </summary>
    public abstract partial class CreditPackBulkActionControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Credits.Models.CreditPackBulkActionModel>
    {
        /// <summary>
        /// Initializer for Name element
        /// </summary>
        public virtual MVCViewSpan InitializeNameElement(MVCViewElement nameColumn, CreditPackSearchQueryResultSetModelValueNode item, int rowIdxMatchingResults)
        {
            // The id suffix keeps spans unique across grid rows: row index 3 gives
            // "grdMatchingResults_tdName_spnName_3". ValueNode is a lambda, so item.Value.PackName
            // is read each time it is invoked, not once here.
            MVCViewSpan nameElement = new MVCViewSpan()
            {
                Controller = this,
                Id = @"grdMatchingResults_tdName_spnName_" + rowIdxMatchingResults,
                ValueNode = () => item.Value.PackName,
                ParentElement = nameColumn
            };
                // The field node itself is assigned as the text, and only when the row has a value
                // and the name node reports one; in every other case the text is null.
                nameElement.Text = item.HasValue && item.Value.PackName.HasValue ? item.Value.PackName : null;
                // A null text fails this type test, so rows without a name never get the
                // data-sentencevalues attribute.
                if (nameElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var strMask = nameElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                    // Each part of the format wrapper becomes one entry with an empty key k and
                    // its string s. A part without a value is written as an empty string, so the
                    // entry count always matches the part count.
                    foreach (var textBit in strMask.Values)
                    {
                        values.Add(new { k = @"", s = textBit.HasValue ? textBit.Value : string.Empty});
                    }
                    // The list is serialized for use inside an HTML attribute, so the page's
                    // script can read the parts from the rendered span.
                    nameElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }

                // Enabled name nodes are the only ones given an identifier; a disabled or absent
                // node keeps whatever NodeId it had.
                if (item.HasValue && !(item.Value.PackName is null) && item.Value.PackName.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(item.Value.PackName);
                    // The identifier name is the same string as the span id, which links the model
                    // node to its rendered element for this row.
                    nodeId.Name = @"grdMatchingResults_tdName_spnName_" + rowIdxMatchingResults;
                    item.Value.PackName.NodeId = nodeId;
                }

                // The span is returned to the caller rather than attached here; only ParentElement
                // records the link to the column.
                return nameElement;
        }
        /// <summary>
        /// Initializer for Description element
        /// </summary>
        public virtual MVCViewSpan InitializeDescriptionElement(MVCViewElement descriptionColumn, CreditPackSearchQueryResultSetModelValueNode item, int rowIdxMatchingResults)
        {
            // Same construction as the name span, with the Description field and a
            // tdDescription/spnDescription id for the given row.
            MVCViewSpan descriptionElement = new MVCViewSpan()
            {
                Controller = this,
                Id = @"grdMatchingResults_tdDescription_spnDescription_" + rowIdxMatchingResults,
                ValueNode = () => item.Value.Description,
                ParentElement = descriptionColumn
            };
                // When the description node has no value, the text is null, so the format-wrapper
                // branch below is skipped.
                descriptionElement.Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null;
                if (descriptionElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var strMask = descriptionElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                    foreach (var textBit in strMask.Values)
                    {
                        values.Add(new { k = @"", s = textBit.HasValue ? textBit.Value : string.Empty});
                    }
                    descriptionElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }

                // The null check runs before IsEnabled is read, so an absent description node is
                // skipped without touching its members.
                if (item.HasValue && !(item.Value.Description is null) && item.Value.Description.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(item.Value.Description);
                    nodeId.Name = @"grdMatchingResults_tdDescription_spnDescription_" + rowIdxMatchingResults;
                    item.Value.Description.NodeId = nodeId;
                }

                return descriptionElement;
        }
        /// <summary>
        /// Initializer for CreditsType element
        /// </summary>
        public virtual MVCViewSpan InitializeCreditsTypeElement(MVCViewElement creditsTypeColumn, CreditPackSearchQueryResultSetModelValueNode item, int rowIdxMatchingResults)
        {
            // Registers the credit pack type screen code once; AddIfNew means repeated calls for
            // later rows do not add duplicates.
            this.IncludedScreenCodes.AddIfNew(@"CommonLibrary.Common.CreditPackType");
            // The constructor key is the registered screen code, a dot, and the text of the row's
            // credits type value. A value whose text is "X" gives
            // "CommonLibrary.Common.CreditPackType.X". This argument is evaluated before any of
            // the HasValue checks below.
            MVCViewSpan creditsTypeElement = new MVCViewSpan(@"CommonLibrary.Common.CreditPackType." + item.Value.CreditsType.Value.ToString())
            {
                Controller = this,
                Id = @"grdMatchingResults_tdCreditsType_spnCreditsType_" + rowIdxMatchingResults,
                ValueNode = () => item.Value.CreditsType,
                ParentElement = creditsTypeColumn
            };
                // Unlike the key above, the displayed text is guarded: it stays null unless both
                // the row and its credits type have a value.
                creditsTypeElement.Text = item.HasValue && item.Value.CreditsType.HasValue ? item.Value.CreditsType : null;
                if (creditsTypeElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var strMask = creditsTypeElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                    foreach (var textBit in strMask.Values)
                    {
                        values.Add(new { k = @"", s = textBit.HasValue ? textBit.Value : string.Empty});
                    }
                    creditsTypeElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }

                if (item.HasValue && !(item.Value.CreditsType is null) && item.Value.CreditsType.IsEnabled)
                {
                    // The identifier wraps the credits type node and is named after this row's
                    // span id.
                    var nodeId = new MVCViewElementNodeIdentifier(item.Value.CreditsType);
                    nodeId.Name = @"grdMatchingResults_tdCreditsType_spnCreditsType_" + rowIdxMatchingResults;
                    item.Value.CreditsType.NodeId = nodeId;
                }

                return creditsTypeElement;
        }
        /// <summary>
        /// Initializer for NrCredits element
        /// </summary>
        public virtual MVCViewSpan InitializeNrCreditsElement(MVCViewElement nrCreditsColumn, CreditPackSearchQueryResultSetModelValueNode item, int rowIdxMatchingResults)
        {
            // Same construction again, this time for the NrCredits field of the given row.
            MVCViewSpan nrCreditsElement = new MVCViewSpan()
            {
                Controller = this,
                Id = @"grdMatchingResults_tdNrCredits_spnNrCredits_" + rowIdxMatchingResults,
                ValueNode = () => item.Value.NrCredits,
                ParentElement = nrCreditsColumn
            };
                // The credit count node is the text only when it has a value; the span text is not
                // converted or formatted here.
                nrCreditsElement.Text = item.HasValue && item.Value.NrCredits.HasValue ? item.Value.NrCredits : null;
                if (nrCreditsElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var strMask = nrCreditsElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                    foreach (var textBit in strMask.Values)
                    {
                        values.Add(new { k = @"", s = textBit.HasValue ? textBit.Value : string.Empty});
                    }
                    nrCreditsElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }

                // The node identifier is set only for an enabled credit count node in a row that
                // has a value.
                if (item.HasValue && !(item.Value.NrCredits is null) && item.Value.NrCredits.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(item.Value.NrCredits);
                    nodeId.Name = @"grdMatchingResults_tdNrCredits_spnNrCredits_" + rowIdxMatchingResults;
                    item.Value.NrCredits.NodeId = nodeId;
                }

                return nrCreditsElement;
        }
        /// <summary>
        /// Initializer for PackPrice element
        /// </summary>
        public virtual MVCViewSpan InitializePackPriceElement(MVCViewElement packPriceColumn, CreditPackSearchQueryResultSetModelValueNode item, int rowIdxMatchingResults)
        {
            // The price span follows the same steps, with a tdPackPrice/spnPackPrice id.
            MVCViewSpan packPriceElement = new MVCViewSpan()
            {
                Controller = this,
                Id = @"grdMatchingResults_tdPackPrice_spnPackPrice_" + rowIdxMatchingResults,
                ValueNode = () => item.Value.PackPrice,
                ParentElement = packPriceColumn
            };
                // The price node is assigned as the text unchanged; any formatting of the price is
                // left to the text object.
                packPriceElement.Text = item.HasValue && item.Value.PackPrice.HasValue ? item.Value.PackPrice : null;
                if (packPriceElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var strMask = packPriceElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                    foreach (var textBit in strMask.Values)
                    {
                        values.Add(new { k = @"", s = textBit.HasValue ? textBit.Value : string.Empty});
                    }
                    packPriceElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }

                // Mirrors the other fields: an enabled price node is tagged with an identifier
                // named after the span id.
                if (item.HasValue && !(item.Value.PackPrice is null) && item.Value.PackPrice.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(item.Value.PackPrice);
                    nodeId.Name = @"grdMatchingResults_tdPackPrice_spnPackPrice_" + rowIdxMatchingResults;
                    item.Value.PackPrice.NodeId = nodeId;
                }

                // The caller gets the price span with its text, attributes and parent already set.
                return packPriceElement;
        }
    }
}
