/*
 * Builds the view elements for one row of the custom-fields list inside the group-fields repeater
 * of the company registry configuration edit screen: a field-name label, a data-type span, and
 * checkboxes for directory-profile and registry display. Each cell method creates a table cell,
 * calls one element method with the same row node and indexes, and adds the result as the cell's
 * only child. Every element ID is formatted with rowIdxScreenPreview first and
 * rowIdxGroupFieldsList second, so rows get distinct IDs. When a bound model node is present and
 * enabled, the element method also gives that node an MVCViewElementNodeIdentifier named with the
 * element's ID, tying the model value to the rendered element.
 */
using System.Collections;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ModelValidation;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Querying;
using Fenlalio.CommonLibrary.DataContracts.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Mvc;
using Fenlalio.CommonLibrary.Security.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Contracts;
using Fenlalio.CommonLibrary.MetaModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.CommonLibrary.Common.Contracts;
using Fenlalio.CommonLibrary.Reporting;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Ext = Fenlalio.CommonLibrary.Extensions;
using FenlalioDocuments = Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.CertificateValidator.Client;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;
using Newtonsoft.Json.Linq;
using AlneDex.CommonBusiness.Services.Contracts;
using Newtonsoft.Json;
using AlneDex.Services.Community.Contracts.Common;


namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyRegistryConfigEditControllerGenerated : CommunityControllerBase<CompanyRegistryConfigEditModel>
    {
        /// <summary>
        /// Builds the read-only label that shows a custom field's name in cell 1 of a row; the
        /// label is bound to the FieldName node of the row's value.
        /// </summary>
        public virtual MVCViewLabel InitializeGroupFieldsListCustomFieldsListItemCustomFieldsListItemRowCustomFieldsListItemCell1CustomFieldsListItemFieldNameLabelElement(MVCViewElement parent, CompanyRegistryFieldModelValueNode groupFieldsListItem, int rowIdxGroupFieldsList, CompanyRegistryFieldGroupModelValueNode item, int rowIdxScreenPreview)
        {
            // The ID places rowIdxScreenPreview before rowIdxGroupFieldsList, so indexes 2 and 5
            // give "rptGroupFieldsList_2_..._CustomFieldsListItemRow_5_...". IsVisible is a
            // delegate, so visibility is decided when it is read: the label shows only when
            // KnownFieldType is null and FieldName is not null.
            MVCViewLabel viewLabel = new MVCViewLabel(null)
            {
                Controller = this,
                Id = string.Format(@"rptGroupFieldsList_{0}_rpteCustomFieldsListItem_trCustomFieldsListItemRow_{1}_tdCustomFieldsListItemCell1_lblCustomFieldsListItemFieldNameLabel", rowIdxScreenPreview, rowIdxGroupFieldsList),
                ValueNode = () => groupFieldsListItem.Value.FieldName,
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                    !(groupFieldsListItem.Value.KnownFieldType != null) && groupFieldsListItem.Value.FieldName != null),
                ParentElement = parent,
            };
            // The label text is the FieldName node itself when the row has a value and that node
            // holds a value; in every other case the text is null.
            viewLabel.Text =
                                                            groupFieldsListItem.HasValue &&
                                                            groupFieldsListItem.Value.FieldName.HasValue
                    ? groupFieldsListItem.Value.FieldName
                    : null;
            // Only text held in a StringFormatValueWrapper gets a data-sentencevalues attribute;
            // text of any other kind, or null text, adds no attribute.
            if (viewLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // Each format value becomes an object with an empty Title and a FormTitle. The
                // FormTitle is the value's content, or an empty string when the value has none, so
                // the list always has one entry per format value.
                List<object> helpTextSentenceValues = new List<object>();
                var sentenceValueWrapper = (viewLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var value in sentenceValueWrapper.Values)
                {
                    helpTextSentenceValues.Add(new
                    {
                        Title = string.Empty,
                        FormTitle = value.HasValue ? value.Value : string.Empty,
                    });
                }
                // The list is serialized as JSON fit for an HTML attribute value, so the page can
                // read the sentence values from the label element.
                viewLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(helpTextSentenceValues);
            }
            // The node identifier is set only for a present and enabled FieldName node. A disabled
            // or missing node keeps whatever NodeId it already had.
            if (groupFieldsListItem.HasValue && groupFieldsListItem.Value.FieldName != null && groupFieldsListItem.Value.FieldName.IsEnabled)
            {
                var nodeIdentifier1 = new MVCViewElementNodeIdentifier(groupFieldsListItem.Value.FieldName);
                // The identifier's name uses the same format and indexes as the label's Id, so the
                // model node and the label resolve to the same name.
                nodeIdentifier1.Name = string.Format(@"rptGroupFieldsList_{0}_rpteCustomFieldsListItem_trCustomFieldsListItemRow_{1}_tdCustomFieldsListItemCell1_lblCustomFieldsListItemFieldNameLabel", rowIdxScreenPreview, rowIdxGroupFieldsList);
                groupFieldsListItem.Value.FieldName.NodeId = nodeIdentifier1;
            }
            return viewLabel;
        }
        
        /// <summary>
        /// Builds cell 2 of the row. The data-type span is created with this cell as its parent
        /// before it is added to ChildElements, so parent and child links agree.
        /// </summary>
        public virtual MVCViewTableCell InitializeGroupFieldsListCustomFieldsListItemCustomFieldsListItemRowCustomFieldsListItemCell2Element(MVCViewElement parent, CompanyRegistryFieldModelValueNode groupFieldsListItem, int rowIdxGroupFieldsList, CompanyRegistryFieldGroupModelValueNode item, int rowIdxScreenPreview)
        {
            MVCViewTableCell viewTableCell = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format(@"rptGroupFieldsList_{0}_rpteCustomFieldsListItem_trCustomFieldsListItemRow_{1}_tdCustomFieldsListItemCell2", rowIdxScreenPreview, rowIdxGroupFieldsList),
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
            };
            var field = InitializeCustomFieldDataTypeElement(viewTableCell, groupFieldsListItem, rowIdxGroupFieldsList, item, rowIdxScreenPreview);
            viewTableCell.ChildElements.Add(field);
            return viewTableCell;
        }
        
        /// <summary>
        /// Builds the span that shows the custom field's data type, bound to the DataType node of
        /// the row's value.
        /// </summary>
        public virtual MVCViewSpan InitializeCustomFieldDataTypeElement(MVCViewElement parent, CompanyRegistryFieldModelValueNode groupFieldsListItem, int rowIdxGroupFieldsList, CompanyRegistryFieldGroupModelValueNode item, int rowIdxScreenPreview)
        {
            ((ICollection<string>)base.IncludedScreenCodes).AddIfNew("Community.Companies.CompanyRegistryFieldDataType");
            // The span's key is the data-type prefix plus the string form of the current DataType
            // value; a value X gives "Community.Companies.CompanyRegistryFieldDataType.X".
            MVCViewSpan viewSpan = new MVCViewSpan("Community.Companies.CompanyRegistryFieldDataType." + groupFieldsListItem.Value.DataType.Value.ToString())
            {
                Controller = this,
                Id = string.Format(@"spnCustomFieldDataType_{0}_{1}", rowIdxScreenPreview, rowIdxGroupFieldsList),
                ValueNode = () => groupFieldsListItem.Value.DataType,
                ParentElement = parent,
            };
            // The cast gives the conditional a single IValueWrapper<string> type. The text is the
            // DataType node when the row and that node both hold values, otherwise null.
            viewSpan.Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(
                                                            groupFieldsListItem.HasValue &&
                                                            groupFieldsListItem.Value.DataType.HasValue
                    ? groupFieldsListItem.Value.DataType
                    : null);
            // As with the label, sentence values are written to an attribute only when the text is
            // a StringFormatValueWrapper.
            if (viewSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> helpTextSentenceValues = new List<object>();
                var sentenceValueWrapper = (viewSpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var value in sentenceValueWrapper.Values)
                {
                    helpTextSentenceValues.Add(new
                    {
                        Title = string.Empty,
                        FormTitle = value.HasValue ? value.Value : string.Empty,
                    });
                }
                viewSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(helpTextSentenceValues);
            }
            // A present and enabled DataType node gets an identifier named like the span's Id,
            // such as "spnCustomFieldDataType_2_5".
            if (groupFieldsListItem.HasValue && groupFieldsListItem.Value.DataType != null && groupFieldsListItem.Value.DataType.IsEnabled)
            {
                var nodeIdentifier1 = new MVCViewElementNodeIdentifier(groupFieldsListItem.Value.DataType);
                nodeIdentifier1.Name = string.Format(@"spnCustomFieldDataType_{0}_{1}", rowIdxScreenPreview, rowIdxGroupFieldsList);
                groupFieldsListItem.Value.DataType.NodeId = nodeIdentifier1;
            }
            return viewSpan;
        }

        /// <summary>
        /// Builds cell 3 of the row, holding only the directory-profile checkbox.
        /// </summary>
        public virtual MVCViewTableCell InitializeGroupFieldsListCustomFieldsListItemCustomFieldsListItemRowCustomFieldsListItemCell3Element(MVCViewElement parent, CompanyRegistryFieldModelValueNode groupFieldsListItem, int rowIdxGroupFieldsList, CompanyRegistryFieldGroupModelValueNode item, int rowIdxScreenPreview)
        {
            MVCViewTableCell viewTableCell = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format(@"rptGroupFieldsList_{0}_rpteCustomFieldsListItem_trCustomFieldsListItemRow_{1}_tdCustomFieldsListItemCell3", rowIdxScreenPreview, rowIdxGroupFieldsList),
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
            };
            var field = InitializeCustomFieldDisplayInDirectoryProfileElement(viewTableCell, groupFieldsListItem, rowIdxGroupFieldsList, item, rowIdxScreenPreview);
            viewTableCell.ChildElements.Add(field);
            return viewTableCell;
        }
        
        /// <summary>
        /// Builds the checkbox bound to DisplayInDirectoryProfile for this row.
        /// </summary>
        public virtual MVCViewCheckBox InitializeCustomFieldDisplayInDirectoryProfileElement(MVCViewElement parent, CompanyRegistryFieldModelValueNode groupFieldsListItem, int rowIdxGroupFieldsList, CompanyRegistryFieldGroupModelValueNode item, int rowIdxScreenPreview)
        {
            // One empty StringValueWrapper is shared as both help text and title, so the two
            // always hold the same text.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper HelpText_0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            // Id and Name come from the same format, so the posted form field name matches the
            // element ID for each row.
            MVCViewCheckBox viewCheckBox = new MVCViewCheckBox(@"Community.Companies.CompanyRegistryConfigEdit.chkCustomFieldDisplayInDirectoryProfile@@")
            {
                Controller = this,
                Id = string.Format(@"chkCustomFieldDisplayInDirectoryProfile_{0}_{1}", rowIdxScreenPreview, rowIdxGroupFieldsList),
                Name = string.Format(@"chkCustomFieldDisplayInDirectoryProfile_{0}_{1}", rowIdxScreenPreview, rowIdxGroupFieldsList),
                ValueNode = () => groupFieldsListItem.Value.DisplayInDirectoryProfile,
                ParentElement = parent,
                HelpText = HelpText_0,
                Title = HelpText_0,
            };
            // The node gets its identifier only when present and enabled; its name matches the
            // checkbox's Id and Name.
            if (groupFieldsListItem.HasValue && groupFieldsListItem.Value.DisplayInDirectoryProfile != null && groupFieldsListItem.Value.DisplayInDirectoryProfile.IsEnabled)
            {
                var nodeIdentifier1 = new MVCViewElementNodeIdentifier(groupFieldsListItem.Value.DisplayInDirectoryProfile);
                nodeIdentifier1.Name = string.Format(@"chkCustomFieldDisplayInDirectoryProfile_{0}_{1}", rowIdxScreenPreview, rowIdxGroupFieldsList);
                groupFieldsListItem.Value.DisplayInDirectoryProfile.NodeId = nodeIdentifier1;
            }
            return viewCheckBox;
        }

        /// <summary>
        /// Builds cell 4 of the row, holding only the registry-display checkbox.
        /// </summary>
        public virtual MVCViewTableCell InitializeGroupFieldsListCustomFieldsListItemCustomFieldsListItemRowCustomFieldsListItemCell4Element(MVCViewElement parent, CompanyRegistryFieldModelValueNode groupFieldsListItem, int rowIdxGroupFieldsList, CompanyRegistryFieldGroupModelValueNode item, int rowIdxScreenPreview)
        {
            MVCViewTableCell viewTableCell = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format(@"rptGroupFieldsList_{0}_rpteCustomFieldsListItem_trCustomFieldsListItemRow_{1}_tdCustomFieldsListItemCell4", rowIdxScreenPreview, rowIdxGroupFieldsList),
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
            };
            var field = InitializeCustomFieldDisplayInRegistryElement(viewTableCell, groupFieldsListItem, rowIdxGroupFieldsList, item, rowIdxScreenPreview);
            viewTableCell.ChildElements.Add(field);
            return viewTableCell;
        }
        
        /// <summary>
        /// Builds the checkbox bound to DisplayInRegistry. It follows the same steps as the
        /// directory-profile checkbox, with its own resource key and ID prefix.
        /// </summary>
        public virtual MVCViewCheckBox InitializeCustomFieldDisplayInRegistryElement(MVCViewElement parent, CompanyRegistryFieldModelValueNode groupFieldsListItem, int rowIdxGroupFieldsList, CompanyRegistryFieldGroupModelValueNode item, int rowIdxScreenPreview)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper HelpText_0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            MVCViewCheckBox viewCheckBox = new MVCViewCheckBox(@"Community.Companies.CompanyRegistryConfigEdit.chkCustomFieldDisplayInRegistry@@")
            {
                Controller = this,
                Id = string.Format(@"chkCustomFieldDisplayInRegistry_{0}_{1}", rowIdxScreenPreview, rowIdxGroupFieldsList),
                Name = string.Format(@"chkCustomFieldDisplayInRegistry_{0}_{1}", rowIdxScreenPreview, rowIdxGroupFieldsList),
                ValueNode = () => groupFieldsListItem.Value.DisplayInRegistry,
                ParentElement = parent,
                HelpText = HelpText_0,
                Title = HelpText_0,
            };
            // A present and enabled DisplayInRegistry node is named like
            // "chkCustomFieldDisplayInRegistry_2_5" for indexes 2 and 5, matching the checkbox's
            // Id.
            if (groupFieldsListItem.HasValue && groupFieldsListItem.Value.DisplayInRegistry != null && groupFieldsListItem.Value.DisplayInRegistry.IsEnabled)
            {
                var nodeIdentifier1 = new MVCViewElementNodeIdentifier(groupFieldsListItem.Value.DisplayInRegistry);
                nodeIdentifier1.Name = string.Format(@"chkCustomFieldDisplayInRegistry_{0}_{1}", rowIdxScreenPreview, rowIdxGroupFieldsList);
                groupFieldsListItem.Value.DisplayInRegistry.NodeId = nodeIdentifier1;
            }
            return viewCheckBox;
        }
    }
}
