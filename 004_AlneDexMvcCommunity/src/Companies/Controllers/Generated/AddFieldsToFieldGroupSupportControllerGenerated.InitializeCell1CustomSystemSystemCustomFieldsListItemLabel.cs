/*
 * Builds the view elements for one row of a custom-fields list: the field-name label of cell 1,
 * and cells 2 to 5, each holding a single checkbox bound to one member of the row's model node.
 * Every element gets this controller, its parent and an Id that embeds the row index, so the
 * elements of different rows never share an Id. Bindings are ValueNode delegates that read the row
 * item when invoked rather than at build time. When the backing model node exists and is enabled,
 * its NodeId is stamped with the element's Id, which links the model node back to the element
 * built for it. Each cell method creates its child collection first, then calls the matching
 * checkbox builder with the cell as parent and the same item and row index.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class AddFieldsToFieldGroupSupportControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCSupportControllerBase<Models.CompanyRegistryConfigEditModel>
    {
        /// <summary>
        /// Builds the read-only label that shows the row's field name, with sentence values
        /// attached as a data attribute when the text is a format wrapper.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeCustomFieldsListCustomFieldsListItemCustomFieldsListItemRowCustomFieldsListItemCell1CustomSystemSystemCustomFieldsListItemLabelElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Mvc.Community.Companies.Models.CompanyRegistryFieldModelValueNode item, int rowIdxCustomFieldsList)
        {
            // The row index goes into the middle of the Id, so row 3 gives
            // "rptCustomFieldsList_..._trCustomFieldsListItemRow_3_tdCustomFieldsListItemCell1CustomSystem_lblSystemCustomFieldsListItemLabel".
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel result_1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel()
            {
                Controller = this,
                Id = string.Format("rptCustomFieldsList_rpteCustomFieldsListItem_trCustomFieldsListItemRow_{0}_tdCustomFieldsListItemCell1CustomSystem_lblSystemCustomFieldsListItemLabel", rowIdxCustomFieldsList),
                ValueNode = delegate
                {
                    // Evaluated lazily, so it reads item.Value at the moment the element asks for
                    // its value.
                    return item.Value.FieldName;
                },
                ParentElement = parent
            };
            // Text gets a value only when both the item and its FieldName have values; otherwise
            // it is null, and the wrapper check below then fails, so no attribute is written.
            result_1.Text = item.HasValue && item.Value.FieldName.HasValue ? item.Value.FieldName : null;
            // The is test is false for null and for plain string wrappers, so only format wrappers
            // reach the serialization step.
            if (result_1.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // One anonymous entry is collected per wrapped value, in the wrapper's order, and
                // each has an empty SentenceName.
                System.Collections.Generic.List<object> tmp_1669 = new System.Collections.Generic.List<object>();
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> tmp_1634 in (result_1.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values)
                {
                    tmp_1669.Add(new
                    {
                        SentenceName = string.Empty,
                        SentenceValue = tmp_1634.HasValue ? tmp_1634.Value : string.Empty
                    });
                }

                // The entry list is serialized through JsonHelper into the data-sentencevalues
                // HTML attribute.
                result_1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tmp_1669);
            }

            // The checks short-circuit left to right, so Value is read only when HasValue is true,
            // and IsEnabled is read only on a non-null node. ReferenceEquals tests for a real null
            // without going through any overloaded equality. The cast exposes IsEnabled and
            // NodeId. Disabled or missing nodes keep whatever NodeId they already had.
            if (item.HasValue && !object.ReferenceEquals(item.Value.FieldName, null) && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item.Value.FieldName).IsEnabled)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item.Value.FieldName).NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.FieldName)
                {
                    Name = string.Format("rptCustomFieldsList_rpteCustomFieldsListItem_trCustomFieldsListItemRow_{0}_tdCustomFieldsListItemCell1CustomSystem_lblSystemCustomFieldsListItemLabel", rowIdxCustomFieldsList)
                };
            }

            return result_1;
        }

        /// <summary>
        /// Cell 2 of the row, wrapping the display-in-directory-profile checkbox.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeCustomFieldsListCustomFieldsListItemCustomFieldsListItemRowCustomFieldsListItemCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Mvc.Community.Companies.Models.CompanyRegistryFieldModelValueNode item, int rowIdxCustomFieldsList)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result_1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("rptCustomFieldsList_rpteCustomFieldsListItem_trCustomFieldsListItemRow_{0}_tdCustomFieldsListItemCell2", rowIdxCustomFieldsList),
                ParentElement = parent
            };
            // The collection must exist before the Add below, because the builder assigns it here
            // and nothing else does. The Add goes through a cast to CustomList.
            result_1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The cell itself is passed as the parent, so the checkbox's ParentElement points back
            // at this cell.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox tmp_1663 = InitializeCustomFieldDisplayInDirectoryProfileElement(result_1, item, rowIdxCustomFieldsList);
            ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)result_1.ChildElements).Add(tmp_1663);

            return result_1;
        }

        /// <summary>
        /// Builds the checkbox bound to DisplayInDirectoryProfile, with an empty help text and
        /// title.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox InitializeCustomFieldDisplayInDirectoryProfileElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Mvc.Community.Companies.Models.CompanyRegistryFieldModelValueNode item, int rowIdxCustomFieldsList)
        {
            // A single empty wrapper instance is shared by both HelpText and Title.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText_1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox result_1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.Companies.AddFieldsToFieldGroup.chkCustomFieldDisplayInDirectoryProfile@")
            {
                Controller = this,
                Id = string.Format("chkCustomFieldDisplayInDirectoryProfile_{0}", rowIdxCustomFieldsList),
                Name = string.Format("chkCustomFieldDisplayInDirectoryProfile_{0}", rowIdxCustomFieldsList),
                ValueNode = delegate
                {
                    // Read when the checkbox asks for its value, not while the element is being
                    // built.
                    return item.Value.DisplayInDirectoryProfile;
                },
                ParentElement = parent,
                HelpText = helpText_1,
                Title = helpText_1
            };
            // This is the same guard as the label's: the node is stamped only when the item has a
            // value, the member is non-null and the node is enabled.
            if (item.HasValue && !object.ReferenceEquals(item.Value.DisplayInDirectoryProfile, null) && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item.Value.DisplayInDirectoryProfile).IsEnabled)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item.Value.DisplayInDirectoryProfile).NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.DisplayInDirectoryProfile)
                {
                    Name = string.Format("chkCustomFieldDisplayInDirectoryProfile_{0}", rowIdxCustomFieldsList)
                };
            }

            return result_1;
        }

        /// <summary>
        /// Cell 3 of the row, wrapping the display-in-registry checkbox.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeCustomFieldsListCustomFieldsListItemCustomFieldsListItemRowCustomFieldsListItemCell3Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Mvc.Community.Companies.Models.CompanyRegistryFieldModelValueNode item, int rowIdxCustomFieldsList)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result_1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("rptCustomFieldsList_rpteCustomFieldsListItem_trCustomFieldsListItemRow_{0}_tdCustomFieldsListItemCell3", rowIdxCustomFieldsList),
                ParentElement = parent
            };
            // This is created before the Add for the same reason as in cell 2.
            result_1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox tmp_2073 = InitializeCustomFieldDisplayInRegistryElement(result_1, item, rowIdxCustomFieldsList);
            ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)result_1.ChildElements).Add(tmp_2073);

            return result_1;
        }

        /// <summary>
        /// Builds the checkbox bound to DisplayInRegistry, following the same pattern of an Id and
        /// Name with a row suffix, a lazy binding and an empty shared help text.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox InitializeCustomFieldDisplayInRegistryElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Mvc.Community.Companies.Models.CompanyRegistryFieldModelValueNode item, int rowIdxCustomFieldsList)
        {
            // The help text and title share this one empty wrapper.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText_1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox result_1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.Companies.AddFieldsToFieldGroup.chkCustomFieldDisplayInRegistry@")
            {
                Controller = this,
                Id = string.Format("chkCustomFieldDisplayInRegistry_{0}", rowIdxCustomFieldsList),
                Name = string.Format("chkCustomFieldDisplayInRegistry_{0}", rowIdxCustomFieldsList),
                ValueNode = delegate
                {
                    // Evaluated lazily against item at the time the value is requested.
                    return item.Value.DisplayInRegistry;
                },
                ParentElement = parent,
                HelpText = helpText_1,
                Title = helpText_1
            };
            // The node is stamped only when the item, the DisplayInRegistry node and its enabled
            // flag all allow it.
            if (item.HasValue && !object.ReferenceEquals(item.Value.DisplayInRegistry, null) && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item.Value.DisplayInRegistry).IsEnabled)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item.Value.DisplayInRegistry).NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.DisplayInRegistry)
                {
                    Name = string.Format("chkCustomFieldDisplayInRegistry_{0}", rowIdxCustomFieldsList)
                };
            }

            return result_1;
        }

        /// <summary>
        /// Cell 4 of the row, wrapping the mandatory-field checkbox.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeCustomFieldsListCustomFieldsListItemCustomFieldsListItemRowCustomFieldsListItemCell4Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Mvc.Community.Companies.Models.CompanyRegistryFieldModelValueNode item, int rowIdxCustomFieldsList)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result_1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("rptCustomFieldsList_rpteCustomFieldsListItem_trCustomFieldsListItemRow_{0}_tdCustomFieldsListItemCell4", rowIdxCustomFieldsList),
                ParentElement = parent
            };
            // This must exist before the checkbox is added below.
            result_1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox tmp_2219 = InitializeCustomFieldIsMandatoryElement(result_1, item, rowIdxCustomFieldsList);
            ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)result_1.ChildElements).Add(tmp_2219);

            return result_1;
        }

        /// <summary>
        /// Builds the checkbox bound to IsMandatory, with the same structure as the other row
        /// checkboxes.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox InitializeCustomFieldIsMandatoryElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Mvc.Community.Companies.Models.CompanyRegistryFieldModelValueNode item, int rowIdxCustomFieldsList)
        {
            // This empty wrapper serves as both HelpText and Title.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText_1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox result_2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.Companies.AddFieldsToFieldGroup.chkCustomFieldIsMandatory@")
            {
                Controller = this,
                Id = string.Format("chkCustomFieldIsMandatory_{0}", rowIdxCustomFieldsList),
                Name = string.Format("chkCustomFieldIsMandatory_{0}", rowIdxCustomFieldsList),
                ValueNode = delegate
                {
                    // Read lazily from item whenever the checkbox requests its value.
                    return item.Value.IsMandatory;
                },
                ParentElement = parent,
                HelpText = helpText_1,
                Title = helpText_1
            };
            // IsMandatory gets a NodeId only when the item has a value and the node is present and
            // enabled.
            if (item.HasValue && !object.ReferenceEquals(item.Value.IsMandatory, null) && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item.Value.IsMandatory).IsEnabled)
            {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item.Value.IsMandatory).NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.IsMandatory)
                {
                    Name = string.Format("chkCustomFieldIsMandatory_{0}", rowIdxCustomFieldsList)
                };
            }

            return result_2;
        }

        /// <summary>
        /// Cell 5 of the row, wrapping the editable-field checkbox.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeCustomFieldsListCustomFieldsListItemCustomFieldsListItemRowCustomFieldsListItemCell5Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Mvc.Community.Companies.Models.CompanyRegistryFieldModelValueNode item, int rowIdxCustomFieldsList)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result_1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("rptCustomFieldsList_rpteCustomFieldsListItem_trCustomFieldsListItemRow_{0}_tdCustomFieldsListItemCell5", rowIdxCustomFieldsList),
                ParentElement = parent
            };
            // The child collection is created before use, as in the other cells.
            result_1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // This checkbox builder receives the cell as its parent, together with the same item
            // and row index.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox tmp_2414 = InitializeCustomFieldIsEditableElement(result_1, item, rowIdxCustomFieldsList);
            ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)result_1.ChildElements).Add(tmp_2414);

            return result_1;
        }
    }
}
