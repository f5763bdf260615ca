/*
 * Builds the span elements for five cells of one row in the credit-pack matching-results grid:
 * pack name, description, credits type, number of credits and pack price. Every method runs the
 * same steps. It creates a span whose Id ends in the row index and binds the span's ValueNode
 * lazily to the row's field. It sets the text only when both row and field have a value, and adds
 * a JSON data-sentencevalues attribute when that text is a StringFormatValueWrapper. When the
 * field is enabled, it stamps the field with a node identifier named like the span. Only the
 * credits type method touches controller state, through IncludedScreenCodes.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ServiceModel.Syndication;
using System.Web;
using System.Web.Security;
using System.Web.Routing;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Interfaces;
using Fenlalio.CommonLibrary.Common.TreeModel;
using Fenlalio.CommonLibrary.Common.Extensions;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

using Fenlalio.CommonLibrary.MvcBase.Resources;
using AlneDex.Mvc.Community.Credits.Models;

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    public abstract partial class CreditPackManagementControllerGenerated: CommunityControllerBase<CreditPackManagementModel>
    {
        #region Pack Name

        /// <summary>
        /// Returns the name cell's span for one row. For example, rowIdxMatchingResults 3 yields
        /// the Id "grdMatchingResults_tdName_spnName_3", so each row's span gets its own Id as long
        /// as callers pass distinct indexes.
        /// </summary>
        public virtual MVCViewSpan InitializeNameElement(MVCViewElement nameColumn, CreditPackSearchQueryResultSetModelValueNode item, int rowIdxMatchingResults)
        {
            // Passes null as the constructor argument, where the credits type cell passes a code
            // string. The ValueNode lambda reads item.Value only when invoked, so building the
            // span does not touch the row value.
            var nameElement = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("grdMatchingResults_tdName_spnName_{0}", rowIdxMatchingResults),
                ValueNode = () =>
                    item.Value.PackName,
                ParentElement = nameColumn,
            };
            // Leaves Text null when the row or its PackName has no value. The cast gives both
            // branches of the conditional the common type IValueWrapper<string>.
            nameElement.Text =
                item.HasValue && item.Value.PackName.HasValue ? item.Value.PackName : (IValueWrapper<string>) null;
           // Only formatted text gets the attribute; plain values and a null Text skip this block
           // entirely.
           if (nameElement.Text is StringFormatValueWrapper)
            {
                var dataSentenceValues = new List<object>();
                var stringFormatValue = nameElement.Text as StringFormatValueWrapper;
                foreach (var value in stringFormatValue.Values)
                {
                    // Each format argument becomes an object with an empty code and its value as
                    // description. For example, arguments "A" and one with no value serialize as
                    // [{code:"",description:"A"},{code:"",description:""}].
                    dataSentenceValues.Add(new { code = string.Empty, description = value.HasValue ? value.Value : string.Empty });
                }
                // The list is serialized for use as an HTML attribute value and replaces any
                // earlier data-sentencevalues entry.
                nameElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
            }

            // Unlike the text assignment above, this checks the field for null before use and
            // requires IsEnabled, so disabled fields get no node identifier.
            if (item.HasValue && item.Value.PackName != null && item.Value.PackName.IsEnabled)
            {
                var editNodeId = new MVCViewElementNodeIdentifier(item.Value.PackName);
                // The Name is the same string as the span Id, which ties the model field to the
                // rendered span of this row.
                editNodeId.Name = string.Format("grdMatchingResults_tdName_spnName_{0}", rowIdxMatchingResults);
                // Writes onto the row's model field itself, so the identifier stays on the model
                // after this method returns.
                item.Value.PackName.NodeId = editNodeId;
            }

            return nameElement;
        }

        #endregion

        #region Pack Description

        /// <summary>
        /// Builds the description cell with the same steps as the name cell, with Ids of the form
        /// "grdMatchingResults_tdDescription_spnDescription_{row}".
        /// </summary>
        public virtual MVCViewSpan InitializeDescriptionElement(MVCViewElement descriptionColumn, CreditPackSearchQueryResultSetModelValueNode item, int rowIdxMatchingResults)
        {
            var descriptionElement = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("grdMatchingResults_tdDescription_spnDescription_{0}", rowIdxMatchingResults),
                ValueNode = () =>
                    item.Value.Description,
                ParentElement = descriptionColumn,
            };
            // Null text when the row or its Description has no value.
            descriptionElement.Text =
                item.HasValue && item.Value.Description.HasValue ? item.Value.Description : (IValueWrapper<string>) null;
           if (descriptionElement.Text is StringFormatValueWrapper)
            {
                var dataSentenceValues = new List<object>();
                var stringFormatValue = descriptionElement.Text as StringFormatValueWrapper;
                foreach (var value in stringFormatValue.Values)
                {
                    dataSentenceValues.Add(new { code = string.Empty, description = value.HasValue ? value.Value : string.Empty });
                }
                descriptionElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
            }

            // Only an enabled, non-null Description gets an identifier whose Name matches the span
            // Id.
            if (item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
            {
                var editNodeId = new MVCViewElementNodeIdentifier(item.Value.Description);
                editNodeId.Name = string.Format("grdMatchingResults_tdDescription_spnDescription_{0}", rowIdxMatchingResults);
                item.Value.Description.NodeId = editNodeId;
            }

            return descriptionElement;
        }

        #endregion

        #region Credits Type

        /// <summary>
        /// Builds the credits type cell. Unlike the other cells, it registers a screen code and
        /// passes a code string into the span.
        /// </summary>
        public virtual MVCViewSpan InitializeCreditsTypeElement(MVCViewElement creditsTypeColumn, CreditPackSearchQueryResultSetModelValueNode item, int rowIdxMatchingResults)
        {
            // AddIfNew lets every row call this without adding the code more than once.
            IncludedScreenCodes.AddIfNew("CommonLibrary.Common.CreditPackType");
            // The argument is the prefix plus the field's value, so a value X gives
            // "CommonLibrary.Common.CreditPackType.X". It reads item.Value.CreditsType.Value
            // unconditionally, before the HasValue check a few lines below.
            var creditsTypeElement = new MVCViewSpan("CommonLibrary.Common.CreditPackType." + item.Value.CreditsType.Value.ToString())
            {
                Controller = this,
                Id = string.Format("grdMatchingResults_tdCreditsType_spnCreditsType_{0}", rowIdxMatchingResults),
                ValueNode = () =>
                    item.Value.CreditsType,
                ParentElement = creditsTypeColumn,
            };
            // The same value-or-null rule as the other cells, applied to CreditsType.
            creditsTypeElement.Text =
                item.HasValue && item.Value.CreditsType.HasValue ? item.Value.CreditsType : (IValueWrapper<string>) null;
           if (creditsTypeElement.Text is StringFormatValueWrapper)
            {
                var dataSentenceValues = new List<object>();
                var stringFormatValue = creditsTypeElement.Text as StringFormatValueWrapper;
                foreach (var value in stringFormatValue.Values)
                {
                    dataSentenceValues.Add(new { code = string.Empty, description = value.HasValue ? value.Value : string.Empty });
                }
                creditsTypeElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
            }

            // Identifier Names follow "grdMatchingResults_tdCreditsType_spnCreditsType_{row}",
            // matching the span Id.
            if (item.HasValue && item.Value.CreditsType != null && item.Value.CreditsType.IsEnabled)
            {
                var editNodeId = new MVCViewElementNodeIdentifier(item.Value.CreditsType);
                editNodeId.Name = string.Format("grdMatchingResults_tdCreditsType_spnCreditsType_{0}", rowIdxMatchingResults);
                item.Value.CreditsType.NodeId = editNodeId;
            }

            return creditsTypeElement;
        }

        #endregion

        #region Nr. Credits

        /// <summary>
        /// Builds the number-of-credits cell with the same steps, binding NrCredits and using
        /// tdNrCredits_spnNrCredits in the Ids.
        /// </summary>
        public virtual MVCViewSpan InitializeNrCreditsElement(MVCViewElement nrCreditsColumn, CreditPackSearchQueryResultSetModelValueNode item, int rowIdxMatchingResults)
        {
            var nrCreditsElement = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("grdMatchingResults_tdNrCredits_spnNrCredits_{0}", rowIdxMatchingResults),
                ValueNode = () =>
                    item.Value.NrCredits,
                ParentElement = nrCreditsColumn,
            };
            // NrCredits is assigned as IValueWrapper<string> text, so a missing row or value
            // leaves the span without text.
            nrCreditsElement.Text =
                item.HasValue && item.Value.NrCredits.HasValue ? item.Value.NrCredits : (IValueWrapper<string>) null;
           if (nrCreditsElement.Text is StringFormatValueWrapper)
            {
                var dataSentenceValues = new List<object>();
                var stringFormatValue = nrCreditsElement.Text as StringFormatValueWrapper;
                foreach (var value in stringFormatValue.Values)
                {
                    dataSentenceValues.Add(new { code = string.Empty, description = value.HasValue ? value.Value : string.Empty });
                }
                nrCreditsElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
            }

            // Only an enabled, non-null NrCredits field receives a node identifier.
            if (item.HasValue && item.Value.NrCredits != null && item.Value.NrCredits.IsEnabled)
            {
                var editNodeId = new MVCViewElementNodeIdentifier(item.Value.NrCredits);
                editNodeId.Name = string.Format("grdMatchingResults_tdNrCredits_spnNrCredits_{0}", rowIdxMatchingResults);
                item.Value.NrCredits.NodeId = editNodeId;
            }

            return nrCreditsElement;
        }

        #endregion

        #region Pack Price

        /// <summary>
        /// Builds the pack price cell with the same steps, binding PackPrice and using
        /// tdPackPrice_spnPackPrice in the Ids.
        /// </summary>
        public virtual MVCViewSpan InitializePackPriceElement(MVCViewElement packPriceColumn, CreditPackSearchQueryResultSetModelValueNode item, int rowIdxMatchingResults)
        {
            var packPriceElement = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("grdMatchingResults_tdPackPrice_spnPackPrice_{0}", rowIdxMatchingResults),
                ValueNode = () =>
                    item.Value.PackPrice,
                ParentElement = packPriceColumn,
            };
            // PackPrice fills the text only when both the row and the field have a value.
            packPriceElement.Text =
                item.HasValue && item.Value.PackPrice.HasValue ? item.Value.PackPrice : (IValueWrapper<string>) null;
           if (packPriceElement.Text is StringFormatValueWrapper)
            {
                var dataSentenceValues = new List<object>();
                var stringFormatValue = packPriceElement.Text as StringFormatValueWrapper;
                foreach (var value in stringFormatValue.Values)
                {
                    dataSentenceValues.Add(new { code = string.Empty, description = value.HasValue ? value.Value : string.Empty });
                }
                packPriceElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
            }

            // Attaches the identifier only when PackPrice is present and enabled; its Name repeats
            // the span Id, for example "grdMatchingResults_tdPackPrice_spnPackPrice_0" for row 0.
            if (item.HasValue && item.Value.PackPrice != null && item.Value.PackPrice.IsEnabled)
            {
                var editNodeId = new MVCViewElementNodeIdentifier(item.Value.PackPrice);
                editNodeId.Name = string.Format("grdMatchingResults_tdPackPrice_spnPackPrice_{0}", rowIdxMatchingResults);
                item.Value.PackPrice.NodeId = editNodeId;
            }

            return packPriceElement;
        }

        #endregion
    }
}
