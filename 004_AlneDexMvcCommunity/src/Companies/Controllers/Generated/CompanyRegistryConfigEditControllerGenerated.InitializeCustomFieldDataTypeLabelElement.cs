/*
 * Builds part of a view-element tree for the company registry configuration edit screen: the
 * header cells numbered 3 to 9 of the custom fields list table, and the caption label placed
 * inside each of cells 3 to 8. Each header-cell initializer creates an MVCViewTableHeaderCell,
 * gives it a new child collection, calls the matching label initializer with the cell as parent,
 * and adds the returned label. Each label initializer sets an English default caption, a resource
 * key and an Id suffixed with rowIdxScreenPreview. It adds a data-sentencevalues attribute only
 * when the label's text is a StringFormatValueWrapper. Every method is public virtual on an
 * abstract partial controller, so a subclass can replace any single element.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Messages;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyRegistryConfigEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigEditModel>
    {
        /// <summary>
        /// Builds the caption label for the data type column; it has no header-cell initializer
        /// among these methods, so whoever calls it supplies the parent. The caller owns the
        /// returned label and must add it to the parent's ChildElements itself, because this method
        /// only sets ParentElement.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeCustomFieldDataTypeLabelElement(
            Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, 
            AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldGroupModelValueNode item, 
            int rowIdxScreenPreview)
        {
            // One wrapper holds the English default "Data Type" and is shared by HelpText, Title
            // and Text below, so all three start from the same value.
            StringValueWrapper lblCustomFieldDataTypeLabel_Title = new StringValueWrapper("Data Type");
            // The string passed to the constructor is the label's resource key, built as screen
            // path plus element name. The Id ends in rowIdxScreenPreview, so with index 3 it
            // becomes "lblCustomFieldDataTypeLabel_3" and labels built for different indexes get
            // different Ids.
            MVCViewLabel lblCustomFieldDataTypeLabel = new MVCViewLabel("Community.Companies.CompanyRegistryConfigEdit.lblCustomFieldDataTypeLabel@")
            {
                Controller = this,
                Id = string.Format("lblCustomFieldDataTypeLabel_{0}", rowIdxScreenPreview),
                ParentElement = parent,
                HelpText = lblCustomFieldDataTypeLabel_Title,
                Title = lblCustomFieldDataTypeLabel_Title,
                Text = lblCustomFieldDataTypeLabel_Title
            };

            //init resource bundles
            if (lblCustomFieldDataTypeLabel.Text is StringFormatValueWrapper lblCustomFieldDataTypeLabel_Format)
            {
                // This list is filled in the same order as the format's Values, so the position of
                // each entry matches the position of its value in the format.
                List<object> lblCustomFieldDataTypeLabel_Format_ValueObjects = new List<object>();
                // Runs once for each value in the format; if Values is empty, the list stays empty
                // and is still serialized below.
                foreach 
                (
                    IValueWrapper<string> lblCustomFieldDataTypeLabel_Format_Value in lblCustomFieldDataTypeLabel_Format.Values
                )
                {
                    // Every entry has an empty property and the wrapped string, or an empty string
                    // when HasValue is false. For values "A" and an unset one, the list holds
                    // {property "", value "A"} and {property "", value ""}.
                    lblCustomFieldDataTypeLabel_Format_ValueObjects.Add(new { property = string.Empty, value = (lblCustomFieldDataTypeLabel_Format_Value.HasValue ? lblCustomFieldDataTypeLabel_Format_Value.Value : string.Empty) });
                }
                // Stores the serialized list on the label under data-sentencevalues. When Text is
                // not a StringFormatValueWrapper, this branch is skipped and the label carries no
                // such attribute.
                lblCustomFieldDataTypeLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblCustomFieldDataTypeLabel_Format_ValueObjects);
            }
            // Returns the label with ParentElement already set to the given parent.
            return lblCustomFieldDataTypeLabel;
        }
        /// <summary>
        /// Builds header cell 3 and fills it with the directory-profile caption label. The item and
        /// index are passed unchanged to the label initializer, so the label's Id uses the same
        /// index as the cell.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell InitializeRegionContentCustomFieldsListTableHeaderRowCell3Element(
            Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, 
            AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldGroupModelValueNode item, 
            int rowIdxScreenPreview)
        {
            // The Id puts the index in the middle: with index 3 it reads
            // "tdRegionContent_3_tblCustomFieldsListTable_thrHeaderRow_thCell3". The width is 5%,
            // the same as cells 4 to 8.
            MVCViewTableHeaderCell tdRegionContent_CustomFieldsListTable_thrHeaderRow_thCell3 = new MVCViewTableHeaderCell
            {
                Controller = this,
                Id = string.Format("tdRegionContent_{0}_tblCustomFieldsListTable_thrHeaderRow_thCell3", rowIdxScreenPreview),
                Width = new System.Web.UI.WebControls.Unit("5%"),
                ParentElement = parent,
            };

            //Construct child container.
            tdRegionContent_CustomFieldsListTable_thrHeaderRow_thCell3.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

            // The child collection is assigned first, so Add has a container to write into. The
            // label is built with this cell as its parent and then added, linking both directions:
            // the label's ParentElement and the cell's ChildElements. Because the initializer is
            // virtual, an override in a subclass is the one called here.
            MVCViewLabel lblCustomFieldDisplayInDirectoryProfileLabel = InitializeCustomFieldDisplayInDirectoryProfileLabelElement(tdRegionContent_CustomFieldsListTable_thrHeaderRow_thCell3, item, rowIdxScreenPreview); tdRegionContent_CustomFieldsListTable_thrHeaderRow_thCell3.ChildElements.Add(lblCustomFieldDisplayInDirectoryProfileLabel);
            
            // Returns the cell holding exactly one child, the caption label.
            return tdRegionContent_CustomFieldsListTable_thrHeaderRow_thCell3;
        }
        /// <summary>
        /// Builds the caption label for the "display in directory profile" column, which sits
        /// inside header cell 3.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeCustomFieldDisplayInDirectoryProfileLabelElement(
            Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, 
            AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldGroupModelValueNode item, 
            int rowIdxScreenPreview)
        {
            // Shared English default for HelpText, Title and Text.
            StringValueWrapper lblCustomFieldDisplayInDirectoryProfileLabel_Title = new StringValueWrapper("Display in directory profile?");
            // The resource key follows the same screen-path pattern as the other labels. The Id
            // becomes "lblCustomFieldDisplayInDirectoryProfileLabel_" followed by the index.
            MVCViewLabel lblCustomFieldDisplayInDirectoryProfileLabel = new MVCViewLabel("Community.Companies.CompanyRegistryConfigEdit.lblCustomFieldDisplayInDirectoryProfileLabel@")
            {
                Controller = this,
                Id = string.Format("lblCustomFieldDisplayInDirectoryProfileLabel_{0}", rowIdxScreenPreview),
                ParentElement = parent,
                HelpText = lblCustomFieldDisplayInDirectoryProfileLabel_Title,
                Title = lblCustomFieldDisplayInDirectoryProfileLabel_Title,
                Text = lblCustomFieldDisplayInDirectoryProfileLabel_Title
            };

            //init resource bundles
            if (lblCustomFieldDisplayInDirectoryProfileLabel.Text is StringFormatValueWrapper lblCustomFieldDisplayInDirectoryProfileLabel_Format)
            {
                // Holds one entry for each format value, in the format's order.
                List<object> lblCustomFieldDisplayInDirectoryProfileLabel_Format_ValueObjects = new List<object>();
                foreach 
                (
                    IValueWrapper<string> lblCustomFieldDisplayInDirectoryProfileLabel_Format_Value in lblCustomFieldDisplayInDirectoryProfileLabel_Format.Values
                )
                {
                    // A value with HasValue false is written as an empty string, so the list
                    // always has as many entries as Values has items.
                    lblCustomFieldDisplayInDirectoryProfileLabel_Format_ValueObjects.Add(new { property = string.Empty, value = (lblCustomFieldDisplayInDirectoryProfileLabel_Format_Value.HasValue ? lblCustomFieldDisplayInDirectoryProfileLabel_Format_Value.Value : string.Empty) });
                }
                // The attribute is set only inside this branch, so a label with plain text has no
                // data-sentencevalues attribute.
                lblCustomFieldDisplayInDirectoryProfileLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(
                    lblCustomFieldDisplayInDirectoryProfileLabel_Format_ValueObjects);
            }
            return lblCustomFieldDisplayInDirectoryProfileLabel;
        }
        /// <summary>
        /// Builds header cell 4, 5% wide, and fills it with the "display in company registry"
        /// caption label, passing item and index through.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell InitializeRegionContentCustomFieldsListTableHeaderRowCell4Element(
            Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, 
            AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldGroupModelValueNode item, 
            int rowIdxScreenPreview)
        {
            // With index 0 the Id is
            // "tdRegionContent_0_tblCustomFieldsListTable_thrHeaderRow_thCell4".
            MVCViewTableHeaderCell tdRegionContent_CustomFieldsListTable_thrHeaderRow_thCell4 = new MVCViewTableHeaderCell
            {
                Controller = this,
                Id = string.Format("tdRegionContent_{0}_tblCustomFieldsListTable_thrHeaderRow_thCell4", rowIdxScreenPreview),
                Width = new System.Web.UI.WebControls.Unit("5%"),
                ParentElement = parent,
            };

            //Construct child container.
            tdRegionContent_CustomFieldsListTable_thrHeaderRow_thCell4.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

            // The collection must exist before Add runs; the label is parented to this cell and
            // then added as its only child.
            MVCViewLabel lblCustomFieldDisplayInRegistryLabel = InitializeCustomFieldDisplayInRegistryLabelElement(tdRegionContent_CustomFieldsListTable_thrHeaderRow_thCell4, item, rowIdxScreenPreview); tdRegionContent_CustomFieldsListTable_thrHeaderRow_thCell4.ChildElements.Add(lblCustomFieldDisplayInRegistryLabel);
            
            return tdRegionContent_CustomFieldsListTable_thrHeaderRow_thCell4;
        }
        /// <summary>
        /// Builds the caption label for the "display in company registry" column shown in header
        /// cell 4.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeCustomFieldDisplayInRegistryLabelElement(
            Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, 
            AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldGroupModelValueNode item, 
            int rowIdxScreenPreview)
        {
            // One wrapper is shared by HelpText, Title and Text, so they start from the same
            // English default.
            StringValueWrapper lblCustomFieldDisplayInRegistryLabel_Title = new StringValueWrapper("Display in company registry?");
            MVCViewLabel lblCustomFieldDisplayInRegistryLabel = new MVCViewLabel("Community.Companies.CompanyRegistryConfigEdit.lblCustomFieldDisplayInRegistryLabel@")
            {
                Controller = this,
                Id = string.Format("lblCustomFieldDisplayInRegistryLabel_{0}", rowIdxScreenPreview),
                ParentElement = parent,
                HelpText = lblCustomFieldDisplayInRegistryLabel_Title,
                Title = lblCustomFieldDisplayInRegistryLabel_Title,
                Text = lblCustomFieldDisplayInRegistryLabel_Title
            };

            //init resource bundles
            if (lblCustomFieldDisplayInRegistryLabel.Text is StringFormatValueWrapper lblCustomFieldDisplayInRegistryLabel_Format)
            {
                // The entries are built in the same order as the format values, so each one keeps
                // its position.
                List<object> lblCustomFieldDisplayInRegistryLabel_Format_ValueObjects = new List<object>();
                foreach 
                (
                    IValueWrapper<string> lblCustomFieldDisplayInRegistryLabel_Format_Value in lblCustomFieldDisplayInRegistryLabel_Format.Values
                )
                {
                    // Each entry has an empty property and either the value's string or an empty
                    // string when the value is unset.
                    lblCustomFieldDisplayInRegistryLabel_Format_ValueObjects.Add(new { property = string.Empty, value = (lblCustomFieldDisplayInRegistryLabel_Format_Value.HasValue ? lblCustomFieldDisplayInRegistryLabel_Format_Value.Value : string.Empty) });
                }
                // Serializes the entries into data-sentencevalues; skipped entirely unless Text is
                // a StringFormatValueWrapper.
                lblCustomFieldDisplayInRegistryLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(
                    lblCustomFieldDisplayInRegistryLabel_Format_ValueObjects);
            }
            return lblCustomFieldDisplayInRegistryLabel;
        }
        /// <summary>
        /// Builds header cell 5, 5% wide, holding the "is mandatory" caption label.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell InitializeRegionContentCustomFieldsListTableHeaderRowCell5Element(
            Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, 
            AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldGroupModelValueNode item, 
            int rowIdxScreenPreview)
        {
            // With index 2 the Id is
            // "tdRegionContent_2_tblCustomFieldsListTable_thrHeaderRow_thCell5".
            MVCViewTableHeaderCell tdRegionContent_CustomFieldsListTable_thrHeaderRow_thCell5 = new MVCViewTableHeaderCell
            {
                Controller = this,
                Id = string.Format("tdRegionContent_{0}_tblCustomFieldsListTable_thrHeaderRow_thCell5", rowIdxScreenPreview),
                Width = new System.Web.UI.WebControls.Unit("5%"),
                ParentElement = parent,
            };

            //Construct child container.
            tdRegionContent_CustomFieldsListTable_thrHeaderRow_thCell5.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

            // Creates the label with this cell as parent, then adds it to the collection assigned
            // just above; the two steps together link child and parent.
            MVCViewLabel lblCustomFieldIsMandatoryLabel = InitializeCustomFieldIsMandatoryLabelElement(tdRegionContent_CustomFieldsListTable_thrHeaderRow_thCell5, item, rowIdxScreenPreview); tdRegionContent_CustomFieldsListTable_thrHeaderRow_thCell5.ChildElements.Add(lblCustomFieldIsMandatoryLabel);
            
            return tdRegionContent_CustomFieldsListTable_thrHeaderRow_thCell5;
        }
        /// <summary>
        /// Builds the caption label for the "is mandatory" column in header cell 5.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeCustomFieldIsMandatoryLabelElement(
            Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, 
            AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldGroupModelValueNode item, 
            int rowIdxScreenPreview)
        {
            // English default shared by HelpText, Title and Text.
            StringValueWrapper lblCustomFieldIsMandatoryLabel_Title = new StringValueWrapper("Is Mandatory?");
            MVCViewLabel lblCustomFieldIsMandatoryLabel = new MVCViewLabel("Community.Companies.CompanyRegistryConfigEdit.lblCustomFieldIsMandatoryLabel@")
            {
                Controller = this,
                Id = string.Format("lblCustomFieldIsMandatoryLabel_{0}", rowIdxScreenPreview),
                ParentElement = parent,
                HelpText = lblCustomFieldIsMandatoryLabel_Title,
                Title = lblCustomFieldIsMandatoryLabel_Title,
                Text = lblCustomFieldIsMandatoryLabel_Title
            };

            //init resource bundles
            if (lblCustomFieldIsMandatoryLabel.Text is StringFormatValueWrapper lblCustomFieldIsMandatoryLabel_Format)
            {
                // Collects one entry for each format value in order; an empty Values gives an
                // empty list.
                List<object> lblCustomFieldIsMandatoryLabel_Format_ValueObjects = new List<object>();
                foreach 
                (
                    IValueWrapper<string> lblCustomFieldIsMandatoryLabel_Format_Value in lblCustomFieldIsMandatoryLabel_Format.Values
                )
                {
                    // An unset value is written as an empty string, so positions stay aligned with
                    // the format's values.
                    lblCustomFieldIsMandatoryLabel_Format_ValueObjects.Add(new { property = string.Empty, value = (lblCustomFieldIsMandatoryLabel_Format_Value.HasValue ? lblCustomFieldIsMandatoryLabel_Format_Value.Value : string.Empty) });
                }
                // Written only when the label's text is a format wrapper; otherwise no
                // data-sentencevalues attribute is added.
                lblCustomFieldIsMandatoryLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(
                    lblCustomFieldIsMandatoryLabel_Format_ValueObjects);
            }
            return lblCustomFieldIsMandatoryLabel;
        }
        /// <summary>
        /// Builds header cell 6, 5% wide, holding the "is editable" caption label.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell InitializeRegionContentCustomFieldsListTableHeaderRowCell6Element(
            Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, 
            AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldGroupModelValueNode item, 
            int rowIdxScreenPreview)
        {
            // The Id embeds the index after "tdRegionContent_", so cells built for different
            // indexes get different Ids.
            MVCViewTableHeaderCell tdRegionContent_CustomFieldsListTable_thrHeaderRow_thCell6 = new MVCViewTableHeaderCell
            {
                Controller = this,
                Id = string.Format("tdRegionContent_{0}_tblCustomFieldsListTable_thrHeaderRow_thCell6", rowIdxScreenPreview),
                Width = new System.Web.UI.WebControls.Unit("5%"),
                ParentElement = parent,
            };

            //Construct child container.
            tdRegionContent_CustomFieldsListTable_thrHeaderRow_thCell6.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

            // The label is parented to this cell and added to the collection assigned just before;
            // an override of the virtual label initializer takes effect here.
            MVCViewLabel lblCustomFieldIsEditableLabel = InitializeCustomFieldIsEditableLabelElement(tdRegionContent_CustomFieldsListTable_thrHeaderRow_thCell6, item, rowIdxScreenPreview); tdRegionContent_CustomFieldsListTable_thrHeaderRow_thCell6.ChildElements.Add(lblCustomFieldIsEditableLabel);
            
            return tdRegionContent_CustomFieldsListTable_thrHeaderRow_thCell6;
        }
        /// <summary>
        /// Builds the caption label for the "is editable" column in header cell 6.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeCustomFieldIsEditableLabelElement(
            Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, 
            AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldGroupModelValueNode item, 
            int rowIdxScreenPreview)
        {
            // English default "Is Editable?" shared by HelpText, Title and Text.
            StringValueWrapper lblCustomFieldIsEditableLabel_Title = new StringValueWrapper("Is Editable?");
            MVCViewLabel lblCustomFieldIsEditableLabel = new MVCViewLabel("Community.Companies.CompanyRegistryConfigEdit.lblCustomFieldIsEditableLabel@")
            {
                Controller = this,
                Id = string.Format("lblCustomFieldIsEditableLabel_{0}", rowIdxScreenPreview),
                ParentElement = parent,
                HelpText = lblCustomFieldIsEditableLabel_Title,
                Title = lblCustomFieldIsEditableLabel_Title,
                Text = lblCustomFieldIsEditableLabel_Title
            };

            //init resource bundles
            if (lblCustomFieldIsEditableLabel.Text is StringFormatValueWrapper lblCustomFieldIsEditableLabel_Format)
            {
                // Holds one entry for each format value in the format's order.
                List<object> lblCustomFieldIsEditableLabel_Format_ValueObjects = new List<object>();
                foreach 
                (
                    IValueWrapper<string> lblCustomFieldIsEditableLabel_Format_Value in lblCustomFieldIsEditableLabel_Format.Values
                )
                {
                    // Unset values become empty strings, so each entry lines up by position with
                    // its format value.
                    lblCustomFieldIsEditableLabel_Format_ValueObjects.Add(new { property = string.Empty, value = (lblCustomFieldIsEditableLabel_Format_Value.HasValue ? lblCustomFieldIsEditableLabel_Format_Value.Value : string.Empty) });
                }
                // Stored under data-sentencevalues only for format text; plain text leaves the
                // attribute unset.
                lblCustomFieldIsEditableLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(
                    lblCustomFieldIsEditableLabel_Format_ValueObjects);
            }
            return lblCustomFieldIsEditableLabel;
        }
        /// <summary>
        /// Builds header cell 7, 5% wide, holding the buyer-availability caption label.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell InitializeRegionContentCustomFieldsListTableHeaderRowCell7Element(
            Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, 
            AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldGroupModelValueNode item, 
            int rowIdxScreenPreview)
        {
            // With index 1 the Id is
            // "tdRegionContent_1_tblCustomFieldsListTable_thrHeaderRow_thCell7".
            MVCViewTableHeaderCell tdRegionContent_CustomFieldsListTable_thrHeaderRow_thCell7 = new MVCViewTableHeaderCell
            {
                Controller = this,
                Id = string.Format("tdRegionContent_{0}_tblCustomFieldsListTable_thrHeaderRow_thCell7", rowIdxScreenPreview),
                Width = new System.Web.UI.WebControls.Unit("5%"),
                ParentElement = parent,
            };

            //Construct child container.
            tdRegionContent_CustomFieldsListTable_thrHeaderRow_thCell7.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

            // The cell's collection exists before Add; the label gets this cell as parent and is
            // its only child.
            MVCViewLabel lblCustomFieldIsBuyerFieldLabel = InitializeCustomFieldIsBuyerFieldLabelElement(tdRegionContent_CustomFieldsListTable_thrHeaderRow_thCell7, item, rowIdxScreenPreview); tdRegionContent_CustomFieldsListTable_thrHeaderRow_thCell7.ChildElements.Add(lblCustomFieldIsBuyerFieldLabel);
            
            return tdRegionContent_CustomFieldsListTable_thrHeaderRow_thCell7;
        }
        /// <summary>
        /// Builds the caption label for the buyer-availability column in header cell 7.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeCustomFieldIsBuyerFieldLabelElement(
            Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, 
            AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldGroupModelValueNode item, 
            int rowIdxScreenPreview)
        {
            // English default "Available to Buyers?" shared by HelpText, Title and Text.
            StringValueWrapper lblCustomFieldIsBuyerFieldLabel_Title = new StringValueWrapper("Available to Buyers?");
            MVCViewLabel lblCustomFieldIsBuyerFieldLabel = new MVCViewLabel("Community.Companies.CompanyRegistryConfigEdit.lblCustomFieldIsBuyerFieldLabel@")
            {
                Controller = this,
                Id = string.Format("lblCustomFieldIsBuyerFieldLabel_{0}", rowIdxScreenPreview),
                ParentElement = parent,
                HelpText = lblCustomFieldIsBuyerFieldLabel_Title,
                Title = lblCustomFieldIsBuyerFieldLabel_Title,
                Text = lblCustomFieldIsBuyerFieldLabel_Title
            };

            //init resource bundles
            if (lblCustomFieldIsBuyerFieldLabel.Text is StringFormatValueWrapper lblCustomFieldIsBuyerFieldLabel_Format)
            {
                // Entries are added in the order of the format's Values.
                List<object> lblCustomFieldIsBuyerFieldLabel_Format_ValueObjects = new List<object>();
                foreach 
                (
                    IValueWrapper<string> lblCustomFieldIsBuyerFieldLabel_Format_Value in lblCustomFieldIsBuyerFieldLabel_Format.Values
                )
                {
                    // Each value is written with an empty property; a value whose HasValue is
                    // false becomes an empty string.
                    lblCustomFieldIsBuyerFieldLabel_Format_ValueObjects.Add(new { property = string.Empty, value = (lblCustomFieldIsBuyerFieldLabel_Format_Value.HasValue ? lblCustomFieldIsBuyerFieldLabel_Format_Value.Value : string.Empty) });
                }
                lblCustomFieldIsBuyerFieldLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(
                    lblCustomFieldIsBuyerFieldLabel_Format_ValueObjects);
            }
            return lblCustomFieldIsBuyerFieldLabel;
        }
        /// <summary>
        /// Builds header cell 8, 5% wide, holding the supplier-availability caption label.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell InitializeRegionContentCustomFieldsListTableHeaderRowCell8Element(
            Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, 
            AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldGroupModelValueNode item, 
            int rowIdxScreenPreview)
        {
            // With index 4 the Id is
            // "tdRegionContent_4_tblCustomFieldsListTable_thrHeaderRow_thCell8".
            MVCViewTableHeaderCell tdRegionContent_CustomFieldsListTable_thrHeaderRow_thCell8 = new MVCViewTableHeaderCell
            {
                Controller = this,
                Id = string.Format("tdRegionContent_{0}_tblCustomFieldsListTable_thrHeaderRow_thCell8", rowIdxScreenPreview),
                Width = new System.Web.UI.WebControls.Unit("5%"),
                ParentElement = parent,
            };

            //Construct child container.
            tdRegionContent_CustomFieldsListTable_thrHeaderRow_thCell8.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

            // Assigns the parent on the label and adds the label to the cell's collection, so both
            // sides of the link are set.
            MVCViewLabel lblCustomFieldIsSupplierFieldLabel = InitializeCustomFieldIsSupplierFieldLabelElement(tdRegionContent_CustomFieldsListTable_thrHeaderRow_thCell8, item, rowIdxScreenPreview); tdRegionContent_CustomFieldsListTable_thrHeaderRow_thCell8.ChildElements.Add(lblCustomFieldIsSupplierFieldLabel);
            
            return tdRegionContent_CustomFieldsListTable_thrHeaderRow_thCell8;
        }
        /// <summary>
        /// Builds the caption label for the supplier-availability column in header cell 8.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeCustomFieldIsSupplierFieldLabelElement(
            Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, 
            AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldGroupModelValueNode item, 
            int rowIdxScreenPreview)
        {
            // English default "Available to Suppliers?" shared by HelpText, Title and Text.
            StringValueWrapper lblCustomFieldIsSupplierFieldLabel_Title = new StringValueWrapper("Available to Suppliers?");
            MVCViewLabel lblCustomFieldIsSupplierFieldLabel = new MVCViewLabel("Community.Companies.CompanyRegistryConfigEdit.lblCustomFieldIsSupplierFieldLabel@")
            {
                Controller = this,
                Id = string.Format("lblCustomFieldIsSupplierFieldLabel_{0}", rowIdxScreenPreview),
                ParentElement = parent,
                HelpText = lblCustomFieldIsSupplierFieldLabel_Title,
                Title = lblCustomFieldIsSupplierFieldLabel_Title,
                Text = lblCustomFieldIsSupplierFieldLabel_Title
            };

            //init resource bundles
            if (lblCustomFieldIsSupplierFieldLabel.Text is StringFormatValueWrapper lblCustomFieldIsSupplierFieldLabel_Format)
            {
                // One entry for each format value, kept in order.
                List<object> lblCustomFieldIsSupplierFieldLabel_Format_ValueObjects = new List<object>();
                foreach 
                (
                    IValueWrapper<string> lblCustomFieldIsSupplierFieldLabel_Format_Value in lblCustomFieldIsSupplierFieldLabel_Format.Values
                )
                {
                    // Unset values are written as empty strings.
                    lblCustomFieldIsSupplierFieldLabel_Format_ValueObjects.Add(new { property = string.Empty, value = (lblCustomFieldIsSupplierFieldLabel_Format_Value.HasValue ? lblCustomFieldIsSupplierFieldLabel_Format_Value.Value : string.Empty) });
                }
                lblCustomFieldIsSupplierFieldLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(
                    lblCustomFieldIsSupplierFieldLabel_Format_ValueObjects);
            }
            return lblCustomFieldIsSupplierFieldLabel;
        }
        /// <summary>
        /// Builds header cell 9, which has no caption label. Unlike cells 3 to 8, it gets no
        /// ChildElements collection and calls no label initializer, so it returns with no children;
        /// the item parameter is not used here.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell InitializeRegionContentCustomFieldsListTableHeaderRowCell9Element(
            Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, 
            AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldGroupModelValueNode item, 
            int rowIdxScreenPreview)
        {
            // The width is 10% and the span is two columns, which matches two of the 5% columns
            // used by cells 3 to 8.
            MVCViewTableHeaderCell tdRegionContent_CustomFieldsListTable_thrHeaderRow_thCell9 = new MVCViewTableHeaderCell
            {
                Controller = this,
                Id = string.Format("tdRegionContent_{0}_tblCustomFieldsListTable_thrHeaderRow_thCell9", rowIdxScreenPreview),
                Width = new System.Web.UI.WebControls.Unit("10%"),
                ParentElement = parent,
                ColumnSpan = new IntValueWrapper(2),
            };

            
            // ColumnSpan is assigned again after construction with the same value, so the cell
            // still spans two columns.
            tdRegionContent_CustomFieldsListTable_thrHeaderRow_thCell9.ColumnSpan = new IntValueWrapper(2);
            
            // Returns the cell with its parent, width and two-column span set.
            return tdRegionContent_CustomFieldsListTable_thrHeaderRow_thCell9;
        }
    }
}
