/*
 * Builds the view elements for one row of the custom-field list and the header row of the table
 * that holds those rows. Each cell method creates a table cell, calls the matching control method
 * with that cell as parent, and adds the returned control to the cell's children, so parent and
 * child point at each other. The checkbox methods bind to a field's IsEditable, AvailableToBuyers
 * or AvailableToSuppliers value. When that value is present and enabled, they also stamp it with a
 * node identifier named like the checkbox. The link method makes an "Add" link that posts the
 * field's Id back to AddCustomFieldToGroup by Ajax, and the header row method fills a cached
 * header row with eight header cells.
 */
using System;
using System.Web;
using System.Xml.XPath;
using System.Security.Principal;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Translator.Mvc;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class AddFieldsToFieldGroupSupportControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCSupportControllerBase<CompanyRegistryConfigEditModel>
    {
        /// <summary>
        /// Returns the row's editable checkbox, with Id and Name both taken from the row index, so
        /// row 3 gives "chkCustomFieldIsEditable_3". This keeps posted values from different rows
        /// apart.
        /// </summary>
        public virtual  Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox InitializeCustomFieldIsEditableElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldModelValueNode  item, int rowIdxCustomFieldsList)
        {
            // ValueNode is a lambda, so item.Value.IsEditable is read when the element asks for
            // its value, not here. Later changes to the item's value are therefore seen by the
            // checkbox.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox chkCustomFieldIsEditable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.Companies.AddFieldsToFieldGroup.chkCustomFieldIsEditable@")
            {
                 Controller = this
                ,Id = String.Format("chkCustomFieldIsEditable_{0}", rowIdxCustomFieldsList)
                ,Name = String.Format("chkCustomFieldIsEditable_{0}", rowIdxCustomFieldsList)
                ,ValueNode = () => item.Value.IsEditable
                ,ParentElement = parent
                ,HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("")
                ,Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("")
            };
            // The && chain short-circuits, so item.Value is read only when HasValue is true, and
            // IsEnabled only when IsEditable is not null. A missing or disabled value leaves the
            // checkbox built but its model node unstamped.
            if (item.HasValue && item.Value.IsEditable != null && item.Value.IsEditable.IsEnabled)
            {
                // The identifier wraps the same value node the checkbox is bound to. Its Name
                // equals the checkbox Name, which ties the model node to the control for this row
                // index.
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdChkCustomFieldIsEditable = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.IsEditable)
                {
                     Name = String.Format("chkCustomFieldIsEditable_{0}", rowIdxCustomFieldsList)
                };
                // Writing NodeId onto the model value changes shared state: the item passed in now
                // carries a reference to this checkbox's identifier. Calling this method again for
                // the same item with another row index overwrites it.
                item.Value.IsEditable.NodeId = nodeIdChkCustomFieldIsEditable;
            }
            return chkCustomFieldIsEditable;
        }
        /// <summary>
        /// Builds the row's sixth data cell, whose Id embeds the row index between fixed repeater
        /// and row prefixes. For row 2 that gives
        /// "rptCustomFieldsList_rpteCustomFieldsListItem_trCustomFieldsListItemRow_2_tdCustomFieldsListItemCell6".
        /// </summary>
        public virtual  Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeCustomFieldsListCustomFieldsListItemCustomFieldsListItemRowCustomFieldsListItemCell6Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldModelValueNode  item, int rowIdxCustomFieldsList)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdCustomFieldsListItemCell6 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                 Controller = this
                ,Id = String.Format("rptCustomFieldsList_rpteCustomFieldsListItem_trCustomFieldsListItemRow_{0}_tdCustomFieldsListItemCell6", rowIdxCustomFieldsList)
                ,ParentElement = parent
                ,ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
            };
            // The cell is created first so it can be passed as the parent. The child's
            // ParentElement then refers to this cell, and the Add on the next line completes the
            // link from cell to child.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox chkCustomFieldIsBuyerField = InitializeCustomFieldIsBuyerFieldElement(tdCustomFieldsListItemCell6, item, rowIdxCustomFieldsList);
            tdCustomFieldsListItemCell6.ChildElements.Add(chkCustomFieldIsBuyerField);
            return tdCustomFieldsListItemCell6;
        }
        /// <summary>
        /// Same pattern as the editable checkbox, bound to AvailableToBuyers and named
        /// "chkCustomFieldIsBuyerField_" plus the row index.
        /// </summary>
        public virtual  Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox InitializeCustomFieldIsBuyerFieldElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldModelValueNode  item, int rowIdxCustomFieldsList)
        {
            // The lambda defers reading AvailableToBuyers until the element evaluates its value
            // node.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox chkCustomFieldIsBuyerField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.Companies.AddFieldsToFieldGroup.chkCustomFieldIsBuyerField@")
            {
                 Controller = this
                ,Id = String.Format("chkCustomFieldIsBuyerField_{0}", rowIdxCustomFieldsList)
                ,Name = String.Format("chkCustomFieldIsBuyerField_{0}", rowIdxCustomFieldsList)
                ,ValueNode = () => item.Value.AvailableToBuyers
                ,ParentElement = parent
                ,HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("")
                ,Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("")
            };
            // Short-circuit order matters. HasValue guards the item.Value read, and the null check
            // guards the IsEnabled read, so an absent item or flag skips the stamping without
            // throwing.
            if (item.HasValue && item.Value.AvailableToBuyers != null && item.Value.AvailableToBuyers.IsEnabled)
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdChkCustomFieldIsBuyerField = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.AvailableToBuyers)
                {
                     Name = String.Format("chkCustomFieldIsBuyerField_{0}", rowIdxCustomFieldsList)
                };
                // Stamps the model flag with an identifier whose Name matches this checkbox, for
                // example "chkCustomFieldIsBuyerField_0" for the first row.
                item.Value.AvailableToBuyers.NodeId = nodeIdChkCustomFieldIsBuyerField;
            }
            return chkCustomFieldIsBuyerField;
        }
        /// <summary>
        /// Builds the seventh data cell, holding the supplier checkbox, with the same Id scheme as
        /// the other cells but ending in Cell7.
        /// </summary>
        public virtual  Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeCustomFieldsListCustomFieldsListItemCustomFieldsListItemRowCustomFieldsListItemCell7Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldModelValueNode  item, int rowIdxCustomFieldsList)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdCustomFieldsListItemCell7 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                 Controller = this
                ,Id = String.Format("rptCustomFieldsList_rpteCustomFieldsListItem_trCustomFieldsListItemRow_{0}_tdCustomFieldsListItemCell7", rowIdxCustomFieldsList)
                ,ParentElement = parent
                ,ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
            };
            // Passing the new cell as parent before adding the checkbox keeps both directions of
            // the parent and child link consistent.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox chkCustomFieldIsSupplierField = InitializeCustomFieldIsSupplierFieldElement(tdCustomFieldsListItemCell7, item, rowIdxCustomFieldsList);
            tdCustomFieldsListItemCell7.ChildElements.Add(chkCustomFieldIsSupplierField);
            return tdCustomFieldsListItemCell7;
        }
        /// <summary>
        /// Same pattern as the other checkboxes, bound to AvailableToSuppliers and named
        /// "chkCustomFieldIsSupplierField_" plus the row index.
        /// </summary>
        public virtual  Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox InitializeCustomFieldIsSupplierFieldElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldModelValueNode  item, int rowIdxCustomFieldsList)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox chkCustomFieldIsSupplierField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.Companies.AddFieldsToFieldGroup.chkCustomFieldIsSupplierField@")
            {
                 Controller = this
                ,Id = String.Format("chkCustomFieldIsSupplierField_{0}", rowIdxCustomFieldsList)
                ,Name = String.Format("chkCustomFieldIsSupplierField_{0}", rowIdxCustomFieldsList)
                ,ValueNode = () => item.Value.AvailableToSuppliers
                ,ParentElement = parent
                ,HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("")
                ,Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("")
            };
            // The flag is stamped only when the item has a value, the flag exists and it is
            // enabled. Otherwise the checkbox is returned with no node identifier set on the
            // model.
            if (item.HasValue && item.Value.AvailableToSuppliers != null && item.Value.AvailableToSuppliers.IsEnabled)
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdChkCustomFieldIsSupplierField = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.AvailableToSuppliers)
                {
                     Name = String.Format("chkCustomFieldIsSupplierField_{0}", rowIdxCustomFieldsList)
                };
                // This assignment mutates the item's AvailableToSuppliers node, not the checkbox,
                // so the link lives on the model side.
                item.Value.AvailableToSuppliers.NodeId = nodeIdChkCustomFieldIsSupplierField;
            }
            return chkCustomFieldIsSupplierField;
        }
        /// <summary>
        /// Builds the first data cell, Cell0, which holds the row's "Add" link rather than a
        /// checkbox.
        /// </summary>
        public virtual  Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeCustomFieldsListCustomFieldsListItemCustomFieldsListItemRowCustomFieldsListItemCell0Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldModelValueNode  item, int rowIdxCustomFieldsList)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdCustomFieldsListItemCell0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                 Controller = this
                ,Id = String.Format("rptCustomFieldsList_rpteCustomFieldsListItem_trCustomFieldsListItemRow_{0}_tdCustomFieldsListItemCell0", rowIdxCustomFieldsList)
                ,ParentElement = parent
                ,ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
            };
            // The link is built with this cell as its parent and then added as the cell's only
            // child.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink lnkCustomFieldsListItemSelect = InitializeCustomFieldsListItemSelectElement(tdCustomFieldsListItemCell0, item, rowIdxCustomFieldsList);
            tdCustomFieldsListItemCell0.ChildElements.Add(lnkCustomFieldsListItemSelect);
            return tdCustomFieldsListItemCell0;
        }
        /// <summary>
        /// Builds the "Add" link for one row. Its Id is suffixed with the row index, for example
        /// "lnkCustomFieldsListItemSelect_4". The link does not open in a new window, and clicking
        /// it posts back to add this row's field to the group.
        /// </summary>
        public virtual  Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeCustomFieldsListItemSelectElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldModelValueNode  item, int rowIdxCustomFieldsList)
        {
            // HelpText, Title and Text are all fixed to "Add". OpenInNewWindow is a delegate that
            // returns false whenever it is evaluated.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink lnkCustomFieldsListItemSelect = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Companies.AddFieldsToFieldGroup.lnkCustomFieldsListItemSelect@")
            {
                 Controller = this
                ,Id = String.Format("lnkCustomFieldsListItemSelect_{0}", rowIdxCustomFieldsList)
                ,ParentElement = parent
                ,HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Add")
                ,Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Add")
                ,Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Add")
                ,OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>  false)
            };
            // Runs only when Text holds a format wrapper. It then exposes that wrapper's values to
            // the page as a data attribute.
            if(lnkCustomFieldsListItemSelect.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // Collects one anonymous {id, text} object per format value. id is always empty,
                // and text is the value or an empty string when the value is absent.
                var lnkCustomFieldsListItemSelectTextsentenceValues = new System.Collections.Generic.List<object>();
                var lnkCustomFieldsListItemSelectTextsentenceValuesStringFormat = lnkCustomFieldsListItemSelect.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                // For example, format values "A" and an absent value produce two entries, {id =
                // "", text = "A"} and {id = "", text = ""}, in the same order as the wrapper's
                // Values.
                foreach(var lnkCustomFieldsListItemSelectTextsentenceValuessentenceValues in lnkCustomFieldsListItemSelectTextsentenceValuesStringFormat.Values)
                {
                    lnkCustomFieldsListItemSelectTextsentenceValues.Add(new {id = string.Empty, text = lnkCustomFieldsListItemSelectTextsentenceValuessentenceValues.HasValue? lnkCustomFieldsListItemSelectTextsentenceValuessentenceValues.Value: string.Empty });
                }
                // The list is serialized with JsonHelper.SerializeToHtmlAttribute and stored under
                // "data-sentencevalues", overwriting any earlier value of that attribute.
                lnkCustomFieldsListItemSelect.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lnkCustomFieldsListItemSelectTextsentenceValues);
            }
            // Adds a postback trigger to the link's click handlers. Area and controller names come
            // from this controller, and the request goes by Ajax to AddCustomFieldToGroup.
            // BlockForm is true and BypassFormSubmit is false.
            lnkCustomFieldsListItemSelect.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
            {
                AreaName = this.AreaName
                ,ControllerName = this.ControllerName
                ,BypassFormSubmit = false
                ,ActionName = @"AddCustomFieldToGroup"
                ,UseAjax = true
                ,BlockForm = true
                ,Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[]{
                      new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                      {
                            // The fieldId argument value is read from item.Value.Id once, when the
                            // trigger is built, unlike the deferred checkbox bindings. It reads
                            // item.Value without the HasValue check used elsewhere in this file.
                            Name = @"fieldId"
                          ,Value = item.Value.Id           
                      }
                })            
            });
            // Hands the base class the action key
            // "AddFieldsToFieldGroupSupport.AddCustomFieldToGroup" together with the link, after
            // the click trigger has been attached.
            base.GetServiceActionConfiguration(new string[]{@"AddFieldsToFieldGroupSupport.AddCustomFieldToGroup"}, lnkCustomFieldsListItemSelect);
            return lnkCustomFieldsListItemSelect;
        }
        /// <summary>
        /// Builds the list table's header row into a field instead of returning it, so later code
        /// reads the header from that field.
        /// </summary>
        public virtual void InitializeFormRowSelectCustomCell1CustomFieldsListTableHeaderRowElement()
        {
            // The null check makes this method run its body only once per controller instance.
            // Later calls keep the existing header row and its cells unchanged.
            if(_trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRow == null)
            {
                // The header row's parent is whatever the table field holds at this moment, so the
                // table field is read at this point in the call order.
                _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderRow()
                {
                     Controller = this
                    ,Id = @"trFormRowSelectCustom_tdCell1_tblCustomFieldsListTable_thrHeaderRow"
                    ,ParentElement = _trFormRowSelectCustomTdCell1TblCustomFieldsListTable
                    ,Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCellCollection()
                };
                // Each initializer call comes before the Add that reads its header cell field.
                // Swapping a pair would add whatever that field held before the initializer ran.
                InitializeFormRowSelectCustomCell1CustomFieldsListTableHeaderRowCell1Element();
                _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRow.Cells.Add(_trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell1);
                InitializeFormRowSelectCustomCell1CustomFieldsListTableHeaderRowCell2Element();
                _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRow.Cells.Add(_trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell2);
                InitializeFormRowSelectCustomCell1CustomFieldsListTableHeaderRowCell3Element();
                _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRow.Cells.Add(_trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell3);
                InitializeFormRowSelectCustomCell1CustomFieldsListTableHeaderRowCell4Element();
                _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRow.Cells.Add(_trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell4);
                InitializeFormRowSelectCustomCell1CustomFieldsListTableHeaderRowCell5Element();
                _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRow.Cells.Add(_trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell5);
                InitializeFormRowSelectCustomCell1CustomFieldsListTableHeaderRowCell6Element();
                _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRow.Cells.Add(_trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell6);
                InitializeFormRowSelectCustomCell1CustomFieldsListTableHeaderRowCell7Element();
                _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRow.Cells.Add(_trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell7);
                // Header cell 0 is added last, after cells 1 through 7, so the Cells collection
                // holds them in the order 1, 2, 3, 4, 5, 6, 7, 0.
                InitializeFormRowSelectCustomCell1CustomFieldsListTableHeaderRowCell0Element();
                _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRow.Cells.Add(_trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell0);
            }
        }
    }
}
