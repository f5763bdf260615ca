/*
 * Builds, on demand, the header row of the custom-fields list table on the
 * add-fields-to-field-group page: seven header cells, each holding a single label. Each cell
 * initializer creates its MVCViewTableHeaderCell, attaches it to the shared header-row field, then
 * calls the matching label initializer and adds the resulting label as the cell's only child.
 * Every initializer checks its own backing field for null first, so repeated calls reuse the
 * objects already built. The order matters: the header-row field must be set before any cell is
 * built, and each cell is assigned before its label is created, because ParentElement is copied
 * from those fields at construction time.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.ServiceModel;
    using System.Web.Mvc;
    using System.Web.Routing;
    using System.Security.Authentication;
    using Newtonsoft.Json;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Attributes;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Data;
    using Fenlalio.CommonLibrary.DataContracts;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Localization;
    using Fenlalio.CommonLibrary.Log;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Localization;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Security;
    using Fenlalio.CommonLibrary.Settings;
    using Fenlalio.CommonLibrary.Validation;
    using Fenlalio.ReferenceData.Common;
    using Fenlalio.Translator.Common;
    using Fenlalio.Translator.DataContracts;
    using AlneDex.CommonBusiness.Mvc.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using AlneDex.ReferenceData.Services.Client;
    using AlneDex.Services.Community.Client;

    /// <summary>
    /// Generated controller class AddFieldsToFieldGroupSupportController.
    /// </summary>
    public abstract partial class AddFieldsToFieldGroupSupportControllerGenerated :
        AlneDexMVCSupportControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigEditModel>
    {
        
        /// <summary>
        /// Public virtual method to initialize the "trFormRowSelectCustom_tdCell1_tblCustomFieldsListTable_thrHeaderRow_thCell1" element of type MVCViewTableHeaderCell. Name "trFormRowSelectCustom_tdCell1_tblCustomFieldsListTable_thrHeaderRow_thCell1".
        /// </summary>
        public virtual void InitializeFormRowSelectCustomCell1CustomFieldsListTableHeaderRowCell1Element()
        {
            // The null check makes repeated calls harmless: a second call, whether from the row
            // setup or from an override, returns without building a second cell or adding the
            // label twice, and the children already attached stay in place.
            if (_trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell1 == null)
            {
                // ParentElement is read from the header-row field at this moment. The row field
                // therefore has to be assigned before this runs; if it is still null, the cell
                // keeps a null parent, because this method never revisits it.
                _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell()
                {
                    Controller = this, Id = "trFormRowSelectCustom_tdCell1_tblCustomFieldsListTable_thrHeaderRow_thCell1", ParentElement = _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRow
                };
                // A new child collection is created only inside the null guard, so labels added
                // here are not wiped when the method is called again later.
                _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                // The cell field is assigned above before this call because the label initializer
                // copies that field into the label's ParentElement. If the label was already built
                // by an earlier direct call, its own null guard skips construction, and its parent
                // stays whatever the cell field held at that time.
                InitializeCustomFieldNameLabelElement();
                // The label is read from its field after the call returns, so an override of the
                // label initializer has to leave that field set for the cell to get its child.
                _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell1.ChildElements.Add(_lblCustomFieldNameLabel);
            }
        }
        
        /// <summary>
        /// Public virtual method to initialize the "lblCustomFieldName" element of type MVCViewLabel. Name "lblCustomFieldName".
        /// </summary>
        public virtual void InitializeCustomFieldNameLabelElement()
        {
            // The label is built once per controller instance. Later calls, including the one made
            // from the cell initializer, return immediately and keep the existing object with its
            // attributes.
            if (_lblCustomFieldNameLabel == null)
            {
                // One wrapper instance carries the literal column caption and is shared by
                // HelpText, Title and Text below, so changing the string here changes all three at
                // once.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sentence = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Field");
                
                // The constructor argument is a dotted string made from area, page and label name,
                // separate from the short Id. ParentElement takes the header cell that the caller
                // assigned just before invoking this method.
                _lblCustomFieldNameLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Companies.AddFieldsToFieldGroup.lblCustomFieldNameLabel")
                {
                    Controller = this, Id = "lblCustomFieldNameLabel", ParentElement = _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell1, HelpText = sentence, Title = sentence, Text = sentence
                };
                
                // This branch depends on the runtime type of Text after construction. Only a
                // StringFormatValueWrapper causes its arguments to be written to Attributes; any
                // other wrapper leaves the label without a data-sentencevalues entry.
                if (_lblCustomFieldNameLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> stringFormatObjectValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormat = _lblCustomFieldNameLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Values is walked in its own order, so the serialized list keeps the
                    // arguments in the same positions as the format string expects them.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in stringFormat.Values)
                    {
                        // Each argument becomes an anonymous object with an empty name. A wrapper
                        // whose HasValue is false contributes an empty string rather than null.
                        // For Values holding "3" and then an unset wrapper, the list becomes {name
                        // "", value "3"}, {name "", value ""}.
                        stringFormatObjectValues.Add(new {name = "", value = value.HasValue ? value.Value : ""});
                    }
                    // The attribute is overwritten, not merged, if it already exists. An empty
                    // Values collection still writes an entry, produced from an empty list.
                    _lblCustomFieldNameLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringFormatObjectValues);
                }
            }
        }
        
        /// <summary>
        /// Public virtual method to initialize the "trFormRowSelectCustom_tdCell1_tblCustomFieldsListTable_thrHeaderRow_thCell2" element of type MVCViewTableHeaderCell. Name "trFormRowSelectCustom_tdCell1_tblCustomFieldsListTable_thrHeaderRow_thCell2".
        /// </summary>
        public virtual void InitializeFormRowSelectCustomCell1CustomFieldsListTableHeaderRowCell2Element()
        {
            // The second column header follows the same build-once rule. A cell created here keeps
            // the label it received first, even if the label field is later replaced.
            if (_trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell2 == null)
            {
                // All seven header cells share the same ParentElement field and differ only in Id
                // and child label. Reordering the columns therefore means changing which
                // initializer the row calls, not this property.
                _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell()
                {
                    Controller = this, Id = "trFormRowSelectCustom_tdCell1_tblCustomFieldsListTable_thrHeaderRow_thCell2", ParentElement = _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRow
                };
                // The collection is created before the label is added below; adding to
                // ChildElements while it is still unset would fail.
                _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                // This builds the directory-profile label, whose parent is taken from the cell
                // field assigned a few lines above.
                InitializeCustomFieldDisplayInDirectoryProfileLabelElement();
                // After this line, the cell and the label reference each other: the cell through
                // ChildElements and the label through ParentElement.
                _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell2.ChildElements.Add(_lblCustomFieldDisplayInDirectoryProfileLabel);
            }
        }
        
        /// <summary>
        /// Public virtual method to initialize the "lblCustomFieldDisplayInDirectoryProfile" element of type MVCViewLabel. Name "lblCustomFieldDisplayInDirectoryProfile".
        /// </summary>
        public virtual void InitializeCustomFieldDisplayInDirectoryProfileLabelElement()
        {
            if (_lblCustomFieldDisplayInDirectoryProfileLabel == null)
            {
                // The caption is a question because the column heads a per-field yes/no setting in
                // the list below the header.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sentence = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Display in directory profile?");
                
                // The key string and the Id both end in the label name, so the two must be kept in
                // step when the label is renamed.
                _lblCustomFieldDisplayInDirectoryProfileLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Companies.AddFieldsToFieldGroup.lblCustomFieldDisplayInDirectoryProfileLabel")
                {
                    Controller = this, Id = "lblCustomFieldDisplayInDirectoryProfileLabel", ParentElement = _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell2, HelpText = sentence, Title = sentence, Text = sentence
                };
                
                // The same type test as in the field-name label decides whether
                // data-sentencevalues is written for this label.
                if (_lblCustomFieldDisplayInDirectoryProfileLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> stringFormatObjectValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormat = _lblCustomFieldDisplayInDirectoryProfileLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in stringFormat.Values)
                    {
                        // The ternary keeps null out of the serialized list, so client code
                        // reading the attribute always sees a string value.
                        stringFormatObjectValues.Add(new {name = "", value = value.HasValue ? value.Value : ""});
                    }
                    _lblCustomFieldDisplayInDirectoryProfileLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringFormatObjectValues);
                }
            }
        }
        
        /// <summary>
        /// Public virtual method to initialize the "trFormRowSelectCustom_tdCell1_tblCustomFieldsListTable_thrHeaderRow_thCell3" element of type MVCViewTableHeaderCell. Name "trFormRowSelectCustom_tdCell1_tblCustomFieldsListTable_thrHeaderRow_thCell3".
        /// </summary>
        public virtual void InitializeFormRowSelectCustomCell1CustomFieldsListTableHeaderRowCell3Element()
        {
            // The third column header, for the registry-display label, keeps the same null-guarded
            // construction as the first two cells.
            if (_trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell3 == null)
            {
                _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell()
                {
                    Controller = this, Id = "trFormRowSelectCustom_tdCell1_tblCustomFieldsListTable_thrHeaderRow_thCell3", ParentElement = _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRow
                };
                _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell3.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                // The registry label's ParentElement is this third cell, because the cell field
                // was set just before this call.
                InitializeCustomFieldDisplayInRegistryLabelElement();
                _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell3.ChildElements.Add(_lblCustomFieldDisplayInRegistryLabel);
            }
        }
        
        /// <summary>
        /// Public virtual method to initialize the "lblCustomFieldDisplayInRegistry" element of type MVCViewLabel. Name "lblCustomFieldDisplayInRegistry".
        /// </summary>
        public virtual void InitializeCustomFieldDisplayInRegistryLabelElement()
        {
            // A label built here outside the cell initializer would capture whatever the third
            // cell field held at that time, possibly null.
            if (_lblCustomFieldDisplayInRegistryLabel == null)
            {
                // The caption text is shared by HelpText, Title and Text, so a tooltip shows the
                // same words as the header.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sentence = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Display in company registry?");
                
                _lblCustomFieldDisplayInRegistryLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Companies.AddFieldsToFieldGroup.lblCustomFieldDisplayInRegistryLabel")
                {
                    Controller = this, Id = "lblCustomFieldDisplayInRegistryLabel", ParentElement = _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell3, HelpText = sentence, Title = sentence, Text = sentence
                };
                
                // When Text is not a format wrapper, this label is finished at construction and
                // Attributes is left untouched.
                if (_lblCustomFieldDisplayInRegistryLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> stringFormatObjectValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormat = _lblCustomFieldDisplayInRegistryLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in stringFormat.Values)
                    {
                        // Entries are added one per argument, so the list length always equals the
                        // number of items in Values.
                        stringFormatObjectValues.Add(new {name = "", value = value.HasValue ? value.Value : ""});
                    }
                    _lblCustomFieldDisplayInRegistryLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringFormatObjectValues);
                }
            }
        }
        
        /// <summary>
        /// Public virtual method to initialize the "trFormRowSelectCustom_tdCell1_tblCustomFieldsListTable_thrHeaderRow_thCell4" element of type MVCViewTableHeaderCell. Name "trFormRowSelectCustom_tdCell1_tblCustomFieldsListTable_thrHeaderRow_thCell4".
        /// </summary>
        public virtual void InitializeFormRowSelectCustomCell1CustomFieldsListTableHeaderRowCell4Element()
        {
            // The fourth cell, for the mandatory-flag header, is created only when its field is
            // still null.
            if (_trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell4 == null)
            {
                // The Id repeats the element path of row, table and cell, which keeps it distinct
                // from the Ids of the other six cells.
                _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell()
                {
                    Controller = this, Id = "trFormRowSelectCustom_tdCell1_tblCustomFieldsListTable_thrHeaderRow_thCell4", ParentElement = _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRow
                };
                _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell4.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                // The mandatory label must exist before the next line reads its field and adds it
                // to the cell.
                InitializeCustomFieldIsMandatoryLabelElement();
                _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell4.ChildElements.Add(_lblCustomFieldIsMandatoryLabel);
            }
        }
        
        /// <summary>
        /// Public virtual method to initialize the "lblCustomFieldIsMandatory" element of type MVCViewLabel. Name "lblCustomFieldIsMandatory".
        /// </summary>
        public virtual void InitializeCustomFieldIsMandatoryLabelElement()
        {
            // A second call after the label exists does not rebuild the attribute list, even if
            // its Values have changed since then.
            if (_lblCustomFieldIsMandatoryLabel == null)
            {
                // Only this literal feeds the label. Other output comes from the key string and Id
                // only if the MVCViewLabel type uses them.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sentence = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Is Mandatory?");
                
                _lblCustomFieldIsMandatoryLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Companies.AddFieldsToFieldGroup.lblCustomFieldIsMandatoryLabel")
                {
                    Controller = this, Id = "lblCustomFieldIsMandatoryLabel", ParentElement = _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell4, HelpText = sentence, Title = sentence, Text = sentence
                };
                
                // The format arguments are collected only when the type test passes, and the cast
                // on the next line then yields a non-null reference.
                if (_lblCustomFieldIsMandatoryLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> stringFormatObjectValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormat = _lblCustomFieldIsMandatoryLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in stringFormat.Values)
                    {
                        stringFormatObjectValues.Add(new {name = "", value = value.HasValue ? value.Value : ""});
                    }
                    _lblCustomFieldIsMandatoryLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringFormatObjectValues);
                }
            }
        }
        
        /// <summary>
        /// Public virtual method to initialize the "trFormRowSelectCustom_tdCell1_tblCustomFieldsListTable_thrHeaderRow_thCell5" element of type MVCViewTableHeaderCell. Name "trFormRowSelectCustom_tdCell1_tblCustomFieldsListTable_thrHeaderRow_thCell5".
        /// </summary>
        public virtual void InitializeFormRowSelectCustomCell1CustomFieldsListTableHeaderRowCell5Element()
        {
            // The fifth cell, for the editable-flag header, follows the same sequence: create the
            // cell, create the collection, build the label, add it.
            if (_trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell5 == null)
            {
                _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell()
                {
                    Controller = this, Id = "trFormRowSelectCustom_tdCell1_tblCustomFieldsListTable_thrHeaderRow_thCell5", ParentElement = _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRow
                };
                _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell5.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                // Because the cell field is assigned first, the editable label's parent is this
                // fifth cell rather than null.
                InitializeCustomFieldIsEditableLabelElement();
                _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell5.ChildElements.Add(_lblCustomFieldIsEditableLabel);
            }
        }
        
        /// <summary>
        /// Public virtual method to initialize the "lblCustomFieldIsEditable" element of type MVCViewLabel. Name "lblCustomFieldIsEditable".
        /// </summary>
        public virtual void InitializeCustomFieldIsEditableLabelElement()
        {
            // The guard ties the label to the first cell that caused its construction; later cells
            // cannot re-parent it through this method.
            if (_lblCustomFieldIsEditableLabel == null)
            {
                // The caption ends in a question mark like the other flag columns, matching the
                // yes/no values listed under it.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sentence = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Is Editable?");
                
                _lblCustomFieldIsEditableLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Companies.AddFieldsToFieldGroup.lblCustomFieldIsEditableLabel")
                {
                    Controller = this, Id = "lblCustomFieldIsEditableLabel", ParentElement = _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell5, HelpText = sentence, Title = sentence, Text = sentence
                };
                
                // The attribute written in this branch is stored on the label object, so it
                // persists for as long as this controller instance keeps the label.
                if (_lblCustomFieldIsEditableLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> stringFormatObjectValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormat = _lblCustomFieldIsEditableLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in stringFormat.Values)
                    {
                        stringFormatObjectValues.Add(new {name = "", value = value.HasValue ? value.Value : ""});
                    }
                    _lblCustomFieldIsEditableLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringFormatObjectValues);
                }
            }
        }
        
        /// <summary>
        /// Public virtual method to initialize the "trFormRowSelectCustom_tdCell1_tblCustomFieldsListTable_thrHeaderRow_thCell6" element of type MVCViewTableHeaderCell. Name "trFormRowSelectCustom_tdCell1_tblCustomFieldsListTable_thrHeaderRow_thCell6".
        /// </summary>
        public virtual void InitializeFormRowSelectCustomCell1CustomFieldsListTableHeaderRowCell6Element()
        {
            // The sixth cell, for the buyer-availability header, is built only once per controller
            // instance.
            if (_trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell6 == null)
            {
                _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell6 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell()
                {
                    Controller = this, Id = "trFormRowSelectCustom_tdCell1_tblCustomFieldsListTable_thrHeaderRow_thCell6", ParentElement = _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRow
                };
                _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell6.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                // The buyer-field label is created here with this sixth cell as its parent,
                // because the cell field was set first.
                InitializeCustomFieldIsBuyerFieldLabelElement();
                _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell6.ChildElements.Add(_lblCustomFieldIsBuyerFieldLabel);
            }
        }
        
        /// <summary>
        /// Public virtual method to initialize the "lblCustomFieldIsBuyerField" element of type MVCViewLabel. Name "lblCustomFieldIsBuyerField".
        /// </summary>
        public virtual void InitializeCustomFieldIsBuyerFieldLabelElement()
        {
            // If the buyer label already exists, the caller still adds it to the sixth cell,
            // relying on the existing object.
            if (_lblCustomFieldIsBuyerFieldLabel == null)
            {
                // The caption is fixed English text wrapped once and reused for help text, title
                // and display text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sentence = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Available to Buyers?");
                
                _lblCustomFieldIsBuyerFieldLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Companies.AddFieldsToFieldGroup.lblCustomFieldIsBuyerFieldLabel")
                {
                    Controller = this, Id = "lblCustomFieldIsBuyerFieldLabel", ParentElement = _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell6, HelpText = sentence, Title = sentence, Text = sentence
                };
                
                // The buyer label follows the same type test, so it gains data-sentencevalues only
                // when Text is a format wrapper.
                if (_lblCustomFieldIsBuyerFieldLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> stringFormatObjectValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormat = _lblCustomFieldIsBuyerFieldLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in stringFormat.Values)
                    {
                        stringFormatObjectValues.Add(new {name = "", value = value.HasValue ? value.Value : ""});
                    }
                    _lblCustomFieldIsBuyerFieldLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringFormatObjectValues);
                }
            }
        }
        
        /// <summary>
        /// Public virtual method to initialize the "trFormRowSelectCustom_tdCell1_tblCustomFieldsListTable_thrHeaderRow_thCell7" element of type MVCViewTableHeaderCell. Name "trFormRowSelectCustom_tdCell1_tblCustomFieldsListTable_thrHeaderRow_thCell7".
        /// </summary>
        public virtual void InitializeFormRowSelectCustomCell1CustomFieldsListTableHeaderRowCell7Element()
        {
            // The seventh and last header cell, for the supplier-availability column, closes the
            // row with the same build-once pattern.
            if (_trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell7 == null)
            {
                // Like the other cells, it points to the shared header-row field, so all seven
                // columns sit under one row element.
                _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell7 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell()
                {
                    Controller = this, Id = "trFormRowSelectCustom_tdCell1_tblCustomFieldsListTable_thrHeaderRow_thCell7", ParentElement = _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRow
                };
                // The child collection starts empty, and the supplier label added below is its
                // only entry.
                _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell7.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                // This call has to leave _lblCustomFieldIsSupplierFieldLabel set, because the next
                // line adds that field to the cell as it stands.
                InitializeCustomFieldIsSupplierFieldLabelElement();
                // After this add, every header cell from one to seven holds exactly one label,
                // provided each label field was set by its initializer.
                _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell7.ChildElements.Add(_lblCustomFieldIsSupplierFieldLabel);
            }
        }
    }
}
