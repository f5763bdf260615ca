/*
 * Builds the per-row view elements for a grid of administrative document templates. The elements
 * are an order-number span, a "selected" check image, three amendment-status icons and a
 * name-column div that nests more elements. Each method takes the parent column element, the row's
 * value node and the row index. It creates one element tied to this controller, gives it an id
 * ending in the row index so ids differ between rows, and links it to its parent. Visibility and
 * text are wired as delegates or wrappers over the row model, so they read the model when
 * evaluated rather than when the element is built.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Diagnostics;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Diagnostics;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Filtering;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Filters;
using Fenlalio.CommonLibrary.MvcLib.Diagnostics;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Messaging;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Infrastructure;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Models.Generated;
using AlneDex.Mvc.Marketplace.Services;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Services;
using AlneDex.ProcurementProcedureProfile.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Mvc.Models.Generated;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Mvc.Services;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RequestAttestationDocumentsControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAttestationDocumentsModel> 
    {
        /// <summary>
        ///  Auto-generated configuration method for spnOrderNumber element in numberColumn column.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeAdministrativeDocumentTemplateGridnumberColumnspnOrderNumberElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement numberColumnColumn, global::AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode item, int rowIdxAdministrativeDocumentTemplate)
        {
            // The cast tells the compiler which constructor overload the null argument targets;
            // without it a bare null could be ambiguous between overloads.
            var returnValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan((string)null);
            returnValue.Controller = this;
            // The row index makes the id unique per row, so row 3 yields
            // "grdAdministrativeDocumentTemplateGrid_tdnumberColumn_spnspnOrderNumber_3"; the same
            // string is reused below as the node identifier name.
            returnValue.Id = string.Format("grdAdministrativeDocumentTemplateGrid_tdnumberColumn_spnspnOrderNumber_{0}", rowIdxAdministrativeDocumentTemplate);
            // A lambda is stored rather than the node itself, so OrderNumber is looked up on each
            // call; it relies on item.Value being the generated result-set model, because the `as`
            // cast yields null for any other type.
            returnValue.ValueNode = () => { return (item.Value as global::AlneDex.Mvc.Community.Administrativedocuments.Models.Generated.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelGenerated).OrderNumber; };
            returnValue.ParentElement = numberColumnColumn;
            // Text is the OrderNumber node itself, cast to a string wrapper, so the span shows
            // whatever that node holds. It is set only when the row has a value and the node
            // reports HasValue; otherwise Text is null and the format-string block below is
            // skipped.
            returnValue.Text = (IValueWrapper<string>)((item.HasValue && (item.Value as global::AlneDex.Mvc.Community.Administrativedocuments.Models.Generated.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelGenerated).OrderNumber.HasValue) ? (item.Value as global::AlneDex.Mvc.Community.Administrativedocuments.Models.Generated.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelGenerated).OrderNumber : null);
            // Only a format-string wrapper carries a list of parameter values; for a plain wrapper
            // or null Text, the data-sentencevalues attribute is not written.
            if (returnValue.Text is StringFormatValueWrapper)
            {
                // Collected in the same order as stringFormatValueWrapper.Values so each entry
                // keeps its position in the format.
                System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                StringFormatValueWrapper stringFormatValueWrapper = returnValue.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                {
                	// A value without HasValue becomes an empty string rather than being dropped,
                	// so positions still line up. For example, values "A", (none), "C" give three
                	// entries with Value "A", "", "C", each with an empty Key.
                	sentenceValues.Add(new {Key = string.Empty, Value = (value.HasValue) ? value.Value : string.Empty});
                }
                // The list is serialized through JsonHelper.SerializeToHtmlAttribute so it can be
                // stored as an HTML attribute value on the span.
                returnValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The && chain short-circuits, so item.Value is not read when the row has no value,
            // and IsEnabled is not read when OrderNumber is null. A disabled or missing node gets
            // no identifier. This test checks OrderNumber against null, whereas the Text
            // assignment checks its HasValue.
            if (item.HasValue && (item.Value as global::AlneDex.Mvc.Community.Administrativedocuments.Models.Generated.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelGenerated).OrderNumber != null && (item.Value as global::AlneDex.Mvc.Community.Administrativedocuments.Models.Generated.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelGenerated).OrderNumber.IsEnabled)
            {
                // The identifier wraps the model node so the node and the rendered span can be
                // matched to each other.
                MVCViewElementNodeIdentifier rowNodeIdentifier = new MVCViewElementNodeIdentifier((item.Value as global::AlneDex.Mvc.Community.Administrativedocuments.Models.Generated.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelGenerated).OrderNumber);
                // The name is the same string as the span's Id, so the model node and the element
                // carry one identifier for this row.
                rowNodeIdentifier.Name = string.Format("grdAdministrativeDocumentTemplateGrid_tdnumberColumn_spnspnOrderNumber_{0}", rowIdxAdministrativeDocumentTemplate);
                (item.Value as global::AlneDex.Mvc.Community.Administrativedocuments.Models.Generated.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelGenerated).OrderNumber.NodeId = rowNodeIdentifier;
            }
            // The element is returned detached; the caller is expected to add it to the column's
            // children, as the div method below does for its own children.
            return returnValue;
        }

        /// <summary>
        ///  Auto-generated configuration method for imgImageSelected element in checkIconColumn column.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeImageSelectedElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement checkIconColumnColumn, global::AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode item, int rowIdxAdministrativeDocumentTemplate)
        {
            // One wrapper instance is assigned to both HelpText and Title, so those two always
            // show the same text; Alt gets its own wrapper with the same literal.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("This document is selected");
            // The sentence code is passed by name to pick the constructor parameter; the element
            // id below carries the row index, while the sentence code is the same for every row.
            var returnValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(sentenceCode: "BusinessLine.Tendering.RequestAttestationDocuments.imgImageSelected@Alt");
            returnValue.Controller = this;
            // Unlike the span id, this id has no grid or column prefix, only the element name and
            // row index, for example "imgImageSelected_0".
            returnValue.Id = string.Format("imgImageSelected_{0}", rowIdxAdministrativeDocumentTemplate);
            // Visibility is evaluated from the delegate each time it is read. It is true only when
            // DocumentTemplateSelected has a value equal to true. A missing value or false hides
            // the icon, and the && means Value is not read when HasValue is false. This delegate
            // does not check item.HasValue first.
            returnValue.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return (item.Value as global::AlneDex.Mvc.Community.Administrativedocuments.Models.Generated.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelGenerated).DocumentTemplateSelected.HasValue && object.Equals((item.Value as global::AlneDex.Mvc.Community.Administrativedocuments.Models.Generated.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelGenerated).DocumentTemplateSelected.Value, true); });
            returnValue.Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("This document is selected");
            returnValue.ParentElement = checkIconColumnColumn;
            returnValue.HelpText = helpText;
            returnValue.Title = helpText;
            // The relative icon path is passed through GenerateContentUrl, and the result is
            // wrapped as a fixed image source for every row.
            returnValue.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl(@"Images\Icons\check_small.png"));
            return returnValue;
        }

        /// <summary>
        ///  Auto-generated configuration method for imgImageAdded element in amendmentIconsColumn column.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeImageAddedElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement amendmentIconsColumn, global::AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode item, int rowIdxAdministrativeDocumentTemplate)
        {
            // Same pattern as the selected-check image; the help text is shared by HelpText and
            // Title.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("This document was added on the current amendment");
            var returnValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(sentenceCode: "BusinessLine.Tendering.RequestAttestationDocuments.imgImageAdded@Alt");
            returnValue.Controller = this;
            // Id pattern "imgImageAdded_{row}", distinct from the removed and changed icons that
            // share the same parent column.
            returnValue.Id = string.Format("imgImageAdded_{0}", rowIdxAdministrativeDocumentTemplate);
            // Shown only when AddedOnAmendment has a value equal to true. The three amendment
            // icons each test their own flag and nothing excludes the others, so a row with
            // several flags set shows several icons.
            returnValue.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return (item.Value as global::AlneDex.Mvc.Community.Administrativedocuments.Models.Generated.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelGenerated).AddedOnAmendment.HasValue && object.Equals((item.Value as global::AlneDex.Mvc.Community.Administrativedocuments.Models.Generated.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelGenerated).AddedOnAmendment.Value, true); });
            returnValue.Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("This document was added on the current amendment");
            returnValue.ParentElement = amendmentIconsColumn;
            returnValue.HelpText = helpText;
            returnValue.Title = helpText;
            // Plus icon for added rows; the path goes through GenerateContentUrl like the other
            // icons.
            returnValue.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\plus.png"));
            return returnValue;
        }

        /// <summary>
        ///  Auto-generated configuration method for imgImageRemoved element in amendmentIconsColumn column.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeImageRemovedElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement amendmentIconsColumn, global::AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode item, int rowIdxAdministrativeDocumentTemplate)
        {
            // Removed-on-amendment icon; it follows the added icon's pattern with its own text,
            // id, flag and image.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("This document was removed on the current amendment");
            var returnValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(sentenceCode: "BusinessLine.Tendering.RequestAttestationDocuments.imgImageRemoved@Alt");
            returnValue.Controller = this;
            // Row index suffix keeps "imgImageRemoved_{row}" unique across rows.
            returnValue.Id = string.Format("imgImageRemoved_{0}", rowIdxAdministrativeDocumentTemplate);
            // Visible only when RemovedOnAmendment has a value equal to true; null or false hides
            // it.
            returnValue.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return (item.Value as global::AlneDex.Mvc.Community.Administrativedocuments.Models.Generated.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelGenerated).RemovedOnAmendment.HasValue && object.Equals((item.Value as global::AlneDex.Mvc.Community.Administrativedocuments.Models.Generated.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelGenerated).RemovedOnAmendment.Value, true); });
            returnValue.Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("This document was removed on the current amendment");
            returnValue.ParentElement = amendmentIconsColumn;
            returnValue.HelpText = helpText;
            returnValue.Title = helpText;
            // Cross icon; the Alt and help texts above describe the removal.
            returnValue.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\cross.png"));
            return returnValue;
        }

        /// <summary>
        ///  Auto-generated configuration method for imgImageChanged element in amendmentIconsColumn column.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeImageChangedElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement amendmentIconsColumn, global::AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode item, int rowIdxAdministrativeDocumentTemplate)
        {
            // Changed-on-amendment icon, the third of the icons placed under the amendment icons
            // column.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("This document was changed on the current amendment");
            var returnValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(sentenceCode: "BusinessLine.Tendering.RequestAttestationDocuments.imgImageChanged@Alt");
            returnValue.Controller = this;
            // Row-indexed id "imgImageChanged_{row}", for example "imgImageChanged_2" on row 2.
            returnValue.Id = string.Format("imgImageChanged_{0}", rowIdxAdministrativeDocumentTemplate);
            // Visible only when ChangedOnAmendment has a value equal to true, independent of the
            // added and removed flags.
            returnValue.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return (item.Value as global::AlneDex.Mvc.Community.Administrativedocuments.Models.Generated.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelGenerated).ChangedOnAmendment.HasValue && object.Equals((item.Value as global::AlneDex.Mvc.Community.Administrativedocuments.Models.Generated.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelGenerated).ChangedOnAmendment.Value, true); });
            returnValue.Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("This document was changed on the current amendment");
            returnValue.ParentElement = amendmentIconsColumn;
            returnValue.HelpText = helpText;
            returnValue.Title = helpText;
            // Pencil icon resolved through GenerateContentUrl like the others.
            returnValue.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"));
            return returnValue;
        }

        /// <summary>
        ///  Auto-generated configuration method for divAdministrativeDocument element in administrativeDocumentTemplateNameColumn column.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv InitializeAdministrativeDocumentElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement administrativeDocumentTemplateNameColumn, global::AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode item, int rowIdxAdministrativeDocumentTemplate)
        {
            // Same null-argument constructor pattern as the span; this div exists to hold three
            // child elements.
            var returnValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv((string)null);
            returnValue.Controller = this;
            returnValue.Id = string.Format("divAdministrativeDocument_{0}", rowIdxAdministrativeDocumentTemplate);
            // The "pull-left" CSS class is set on the container, not on each child.
            returnValue.CssClass = @"pull-left";
            returnValue.ParentElement = administrativeDocumentTemplateNameColumn;
            // The collection must exist before the Add calls below; a new one is made for each
            // call, so rows never share children.
            returnValue.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // Each child is built with this div as its parent argument and the same item and row
            // index, so child ids follow the same row. The order of the Add calls is the order of
            // ChildElements.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnAdministrativeDocumentTemplateDocumentTemplateNameElement = InitializeAdministrativeDocumentAdministrativeDocumentTemplateDocumentTemplateNameElement(returnValue, item, rowIdxAdministrativeDocumentTemplate);
            returnValue.ChildElements.Add(spnAdministrativeDocumentTemplateDocumentTemplateNameElement);
            // Second child; the method called is InitializeAdministrativeDocumentImageElement, and
            // its result is stored in imgImageMandatoryElement.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage imgImageMandatoryElement = InitializeAdministrativeDocumentImageElement(returnValue, item, rowIdxAdministrativeDocumentTemplate);
            returnValue.ChildElements.Add(imgImageMandatoryElement);
            // Third and last child, a div built by InitializeDocumentValidationPeriodElement.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv divDocumentValidationPeriodElement = InitializeDocumentValidationPeriodElement(returnValue, item, rowIdxAdministrativeDocumentTemplate);
            returnValue.ChildElements.Add(divDocumentValidationPeriodElement);
            // Returns the div with its three children attached; as with the other methods, the
            // caller attaches it to the column.
            return returnValue;
        }
    }
}
