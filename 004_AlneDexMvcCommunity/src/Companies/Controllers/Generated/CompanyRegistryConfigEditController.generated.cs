/*
 * Builds, for one entry of a screen preview list, a tree of view elements describing a company
 * registry field group, plus a separate literal for the group's warning text. Each Initialize
 * method creates one element, sets its Controller to this controller, its parent and an Id built
 * from the row indexes, then calls the initializers for its children in a fixed order and attaches
 * what they return. Control flows from the group row down through a cell and a table to a
 * repeater; for each field, the repeater builds a row of ten cells. The outer index
 * rowIdxScreenPreview is passed unchanged to every level, and inside the repeater the field index
 * rowIdxGroupFieldsList is passed as well, so Ids stay unique across groups and fields. Besides
 * building elements, some methods write NodeId values back onto model nodes and add screen codes
 * to IncludedScreenCodes.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    /// <summary>
    /// A base controller model for the CompanyRegistryConfigEdit screen.
    /// </summary>
    public abstract partial class CompanyRegistryConfigEditControllerGenerated : CommunityControllerBase<Models.CompanyRegistryConfigEditModel>
    {
        #region View Elements

        #region Element initializers

        /// <summary>
        /// Builds a literal whose Text is the group's WarningMessage after DecodeHtml, with an Id
        /// that differs only by preview row, so rowIdxScreenPreview 3 gives "litInfoText_3".
        /// </summary>
        public virtual MVCViewLiteral InitializeInfoTextElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Models.CompanyRegistryFieldGroupModelValueNode item, int rowIdxScreenPreview)
        {
            var element =
            new MVCViewLiteral()
            {
                Controller = this,
                Id = string.Format("litInfoText_{0}", rowIdxScreenPreview),
                ParentElement = parent,
                Text = this.DecodeHtml(item.Value.WarningMessage),
            }
;
            // When the text is a format wrapper, its argument values are copied into a
            // data-sentencevalues attribute; plain text gets no such attribute.
            if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var valueArray = new List<object>();
                var formatedObj = element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var v in formatedObj.Values)
                {
                    // Each argument becomes a pair with an empty key, and an argument without a
                    // value becomes an empty string, so values (present "5", absent) serialize as
                    // two pairs whose values are "5" and "".
                    valueArray.Add(new { key = "", value = v.HasValue ? v.Value : "" });
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueArray);
            }

            return element;
        }

        /// <summary>
        /// Creates the third row of the field group table, which holds exactly one cell, the region
        /// content cell; rowIdxScreenPreview 2 gives the Id
        /// "fdsFieldGroup_2_tblTableFieldGroup_trRow3".
        /// </summary>
        public virtual MVCViewTableRow InitializeFieldGroupTableFieldGroupRow3Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Models.CompanyRegistryFieldGroupModelValueNode item, int rowIdxScreenPreview)
        {
            var element =
            new MVCViewTableRow()
            {
                Controller = this,
                Id = string.Format("fdsFieldGroup_{0}_tblTableFieldGroup_trRow3", rowIdxScreenPreview),
                ParentElement = parent,
            }
;
            {
                // A fresh cell collection is assigned before the add, so any cells the row held
                // before this point are discarded.
                element.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                var child = InitializeRegionContentElement(element, item, rowIdxScreenPreview);
                element.Cells.Add(child);
            }


            return element;
        }

        /// <summary>
        /// Wraps the custom fields table in a single cell; its Id prefix "tdRegionContent_{n}" is
        /// reused by the nested table's Id.
        /// </summary>
        public virtual MVCViewTableCell InitializeRegionContentElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Models.CompanyRegistryFieldGroupModelValueNode item, int rowIdxScreenPreview)
        {
            var element =
            new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("tdRegionContent_{0}", rowIdxScreenPreview),
                ParentElement = parent,
            }
;
            {
                element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                var child = InitializeRegionContentCustomFieldsListTableElement(element, item, rowIdxScreenPreview);
                element.ChildElements.Add(child);
            }


            return element;
        }

        /// <summary>
        /// Builds the table that lists a group's fields, styled with the CustomFieldsListTable
        /// class.
        /// </summary>
        public virtual MVCViewTable InitializeRegionContentCustomFieldsListTableElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Models.CompanyRegistryFieldGroupModelValueNode item, int rowIdxScreenPreview)
        {
            var element =
            new MVCViewTable()
            {
                Controller = this,
                Id = string.Format("tdRegionContent_{0}_tblCustomFieldsListTable", rowIdxScreenPreview),
                CssClass = "CustomFieldsListTable",
                ParentElement = parent,
            }
;
            {
                element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                {
                    // The header row goes into HeaderRow rather than ChildElements, so it is kept
                    // apart from the repeated body and not counted among the children.
                    var headerRow = InitializeRegionContentCustomFieldsListTableHeaderRowElement(element, item, rowIdxScreenPreview);
                    element.HeaderRow = headerRow;
                }
                {
                    // The repeater is the table's only child; every field row comes from it.
                    var child = InitializeGroupFieldsListElement(element, item, rowIdxScreenPreview);
                    element.ChildElements.Add(child);
                }
            }


            return element;
        }

        /// <summary>
        /// Creates the repeater over the group's Fields and sets up how each field becomes a
        /// repeater element; it also links the Fields node back to this repeater by name.
        /// </summary>
        public virtual MVCViewRepeater InitializeGroupFieldsListElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Models.CompanyRegistryFieldGroupModelValueNode item, int rowIdxScreenPreview)
        {

            var rptGroupFieldsList =
            new MVCViewRepeater()
            {
                Controller = this,
                Id = string.Format("rptGroupFieldsList_{0}", rowIdxScreenPreview),
                ValueNode = () => item.Value.Fields,
                ParentElement = parent,
            }
;
            // Called with a field index and that field's node; the result is one repeater element
            // holding one item, which holds one table row, so each field contributes exactly one
            // row.
            var groupFieldsList_ElementCreator = new MVCViewRepeaterElementCreator<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldModelValueNode>((rowIdxGroupFieldsList, groupFieldsListItem) =>
            {
                    var rptGroupFieldsListItem =
                    new MVCViewRepeaterElement(rptGroupFieldsList, rowIdxGroupFieldsList, null)
                    {
                        Controller = this,
                    }
;
                    var newOne = new MVCViewRepeaterElementItem(rptGroupFieldsListItem, null);
                    // The item is given the repeater element as its parent, so parent links from
                    // the row lead back through the item and the element to the repeater.
                    newOne.ParentElement = rptGroupFieldsListItem;
                    rptGroupFieldsListItem.Items.Add(newOne);
                    {
                        // Both the field-level pair (node, index) and the group-level pair are
                        // passed on, because the cell Ids below combine rowIdxScreenPreview and
                        // rowIdxGroupFieldsList.
                        var trCustomFieldsListItemRow = InitializeGroupFieldsListCustomFieldsListItemCustomFieldsListItemRowElement(newOne, groupFieldsListItem, rowIdxGroupFieldsList,  item, rowIdxScreenPreview);
                        newOne.Elements.Add(trCustomFieldsListItemRow);
                    }
                return rptGroupFieldsListItem;
            });
            // Unlike ValueNode, the Fields node is read here at construction time and handed to
            // the creator together with the per-field lambda.
            rptGroupFieldsList.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldModelValueNode, AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldModel>(item.Value.Fields, groupFieldsList_ElementCreator);

            // NodeId is set only when the group node has a value and its Fields node exists and is
            // enabled; otherwise the node keeps whatever identifier it had.
            if (item.HasValue && item.Value.Fields != null && item.Value.Fields.IsEnabled)
            {
                var rptGroupFieldsList_NodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Fields);
                // The identifier name equals the repeater's Id, so rowIdxScreenPreview 1 names
                // both "rptGroupFieldsList_1".
                rptGroupFieldsList_NodeIdentifier.Name = string.Format("rptGroupFieldsList_{0}", rowIdxScreenPreview);
                item.Value.Fields.NodeId = rptGroupFieldsList_NodeIdentifier;
            }
            return rptGroupFieldsList;
        }

        /// <summary>
        /// Builds one field's row with ten cells, added as cells 1 through 9 and then cell 0, so
        /// cell 0 ends up last in the collection. For rowIdxScreenPreview 2 and field 4 the Id is
        /// "rptGroupFieldsList_2_rpteCustomFieldsListItem_trCustomFieldsListItemRow_4".
        /// </summary>
        public virtual MVCViewTableRow InitializeGroupFieldsListCustomFieldsListItemCustomFieldsListItemRowElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Models.CompanyRegistryFieldModelValueNode groupFieldsListItem, int rowIdxGroupFieldsList, Models.CompanyRegistryFieldGroupModelValueNode item, int rowIdxScreenPreview)
        {
            var element =
            new MVCViewTableRow()
            {
                Controller = this,
                Id = string.Format("rptGroupFieldsList_{0}_rpteCustomFieldsListItem_trCustomFieldsListItemRow_{1}", rowIdxScreenPreview,rowIdxGroupFieldsList),
                ParentElement = parent,
            }
;
            {
                element.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                var child = InitializeGroupFieldsListCustomFieldsListItemCustomFieldsListItemRowCustomFieldsListItemCell1Element(element, groupFieldsListItem, rowIdxGroupFieldsList,  item, rowIdxScreenPreview);
                element.Cells.Add(child);
            }
            {
                var child = InitializeGroupFieldsListCustomFieldsListItemCustomFieldsListItemRowCustomFieldsListItemCell2Element(element, groupFieldsListItem, rowIdxGroupFieldsList,  item, rowIdxScreenPreview);
                element.Cells.Add(child);
            }
            {
                var child = InitializeGroupFieldsListCustomFieldsListItemCustomFieldsListItemRowCustomFieldsListItemCell3Element(element, groupFieldsListItem, rowIdxGroupFieldsList,  item, rowIdxScreenPreview);
                element.Cells.Add(child);
            }
            {
                var child = InitializeGroupFieldsListCustomFieldsListItemCustomFieldsListItemRowCustomFieldsListItemCell4Element(element, groupFieldsListItem, rowIdxGroupFieldsList,  item, rowIdxScreenPreview);
                element.Cells.Add(child);
            }
            {
                var child = InitializeGroupFieldsListCustomFieldsListItemCustomFieldsListItemRowCustomFieldsListItemCell5Element(element, groupFieldsListItem, rowIdxGroupFieldsList,  item, rowIdxScreenPreview);
                element.Cells.Add(child);
            }
            {
                var child = InitializeGroupFieldsListCustomFieldsListItemCustomFieldsListItemRowCustomFieldsListItemCell6Element(element, groupFieldsListItem, rowIdxGroupFieldsList,  item, rowIdxScreenPreview);
                element.Cells.Add(child);
            }
            {
                var child = InitializeGroupFieldsListCustomFieldsListItemCustomFieldsListItemRowCustomFieldsListItemCell7Element(element, groupFieldsListItem, rowIdxGroupFieldsList,  item, rowIdxScreenPreview);
                element.Cells.Add(child);
            }
            {
                var child = InitializeGroupFieldsListCustomFieldsListItemCustomFieldsListItemRowCustomFieldsListItemCell8Element(element, groupFieldsListItem, rowIdxGroupFieldsList,  item, rowIdxScreenPreview);
                element.Cells.Add(child);
            }
            {
                var child = InitializeGroupFieldsListCustomFieldsListItemCustomFieldsListItemRowCustomFieldsListItemCell9Element(element, groupFieldsListItem, rowIdxGroupFieldsList,  item, rowIdxScreenPreview);
                element.Cells.Add(child);
            }
            {
                var child = InitializeGroupFieldsListCustomFieldsListItemCustomFieldsListItemRowCustomFieldsListItemCell0Element(element, groupFieldsListItem, rowIdxGroupFieldsList,  item, rowIdxScreenPreview);
                element.Cells.Add(child);
            }


            return element;
        }

        /// <summary>
        /// The first cell holds two labels, the known field label and then the field name label, in
        /// that order. Its Id appends "_tdCustomFieldsListItemCell1" to the row Id.
        /// </summary>
        public virtual MVCViewTableCell InitializeGroupFieldsListCustomFieldsListItemCustomFieldsListItemRowCustomFieldsListItemCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Models.CompanyRegistryFieldModelValueNode groupFieldsListItem, int rowIdxGroupFieldsList, Models.CompanyRegistryFieldGroupModelValueNode item, int rowIdxScreenPreview)
        {
            var element =
            new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("rptGroupFieldsList_{0}_rpteCustomFieldsListItem_trCustomFieldsListItemRow_{1}_tdCustomFieldsListItemCell1", rowIdxScreenPreview,rowIdxGroupFieldsList),
                ParentElement = parent,
            }
;
            {
                element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                var child = InitializeGroupFieldsListCustomFieldsListItemCustomFieldsListItemRowCustomFieldsListItemCell1CustomFieldsListItemLabelElement(element, groupFieldsListItem, rowIdxGroupFieldsList,  item, rowIdxScreenPreview);
                element.ChildElements.Add(child);
            }
            {
                var child = InitializeGroupFieldsListCustomFieldsListItemCustomFieldsListItemRowCustomFieldsListItemCell1CustomFieldsListItemFieldNameLabelElement(element, groupFieldsListItem, rowIdxGroupFieldsList,  item, rowIdxScreenPreview);
                element.ChildElements.Add(child);
            }


            return element;
        }

        /// <summary>
        /// Builds the label for a field's known field type, visible only while that type node
        /// exists.
        /// </summary>
        public virtual MVCViewLabel InitializeGroupFieldsListCustomFieldsListItemCustomFieldsListItemRowCustomFieldsListItemCell1CustomFieldsListItemLabelElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Models.CompanyRegistryFieldModelValueNode groupFieldsListItem, int rowIdxGroupFieldsList, Models.CompanyRegistryFieldGroupModelValueNode item, int rowIdxScreenPreview)
        {
            // AddIfNew leaves the list unchanged when the code is already there, so building many
            // field rows registers it only once.
            this.IncludedScreenCodes.AddIfNew("Community.Companies.CompanyRegistryKnownField");
            // The constructor argument joins the fixed prefix with the string form of the known
            // field type's value; a value whose string is "Tax" gives
            // "Community.Companies.CompanyRegistryKnownField.Tax".
            var element =
            new MVCViewLabel("Community.Companies.CompanyRegistryKnownField." + groupFieldsListItem.Value.KnownFieldType.Value.ToString())
            {
                Controller = this,
                Id = string.Format("rptGroupFieldsList_{0}_rpteCustomFieldsListItem_trCustomFieldsListItemRow_{1}_tdCustomFieldsListItemCell1_lblCustomFieldsListItemLabel", rowIdxScreenPreview,rowIdxGroupFieldsList),
                ValueNode = () => groupFieldsListItem.Value.KnownFieldType,
                IsVisible = new DelegateValueWrapper<bool?>(() => groupFieldsListItem.Value.KnownFieldType !=  null),
                ParentElement = parent,
            }
;
            // Text is the type node itself only when both the field and its type have values; in
            // every other case Text is null, so the wrapper check below is skipped.
            element.Text = groupFieldsListItem.HasValue && groupFieldsListItem.Value.KnownFieldType.HasValue ? groupFieldsListItem.Value.KnownFieldType : 
            null;
            if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var valueArray = new List<object>();
                var formatedObj = element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var v in formatedObj.Values)
                {
                    valueArray.Add(new { key = "", value = v.HasValue ? v.Value : "" });
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueArray);
            }

            // The cast to object turns the null test into a plain reference comparison that does
            // not use any != operator defined on the node type. NodeId is then set only for a
            // present, enabled type node.
            if (groupFieldsListItem.HasValue && (object)groupFieldsListItem.Value.KnownFieldType != null && groupFieldsListItem.Value.KnownFieldType.IsEnabled)
            {
                var lblCustomFieldsListItemLabel_NodeIdentifier = new MVCViewElementNodeIdentifier(groupFieldsListItem.Value.KnownFieldType);
                // The name is the same string as the label's Id, which ties the model node to this
                // specific label for that preview row and field.
                lblCustomFieldsListItemLabel_NodeIdentifier.Name = string.Format("rptGroupFieldsList_{0}_rpteCustomFieldsListItem_trCustomFieldsListItemRow_{1}_tdCustomFieldsListItemCell1_lblCustomFieldsListItemLabel", rowIdxScreenPreview,rowIdxGroupFieldsList);
                groupFieldsListItem.Value.KnownFieldType.NodeId = lblCustomFieldsListItemLabel_NodeIdentifier;
            }

            return element;
        }


        #endregion Element initializers
        #endregion


    }
}
