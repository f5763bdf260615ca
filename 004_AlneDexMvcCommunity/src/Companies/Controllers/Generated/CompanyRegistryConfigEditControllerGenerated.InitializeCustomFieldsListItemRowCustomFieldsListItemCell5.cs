/*
 * Builds cells 5 to 8 of one custom-field row in a nested repeater, each holding a single checkbox
 * bound to one flag of a field node: IsMandatory, IsEditable, AvailableToBuyers or
 * AvailableToSuppliers. Each cell method creates the cell, links it to this controller and its
 * parent, calls the matching checkbox initializer and adds the result as the cell's only child.
 * Each checkbox initializer binds the checkbox to its flag through a deferred lambda and, when the
 * flag is present and enabled, stores an identifier on the model node. All element ids come from
 * the outer index rowIdxScreenPreview and the inner index rowIdxGroupFieldsList, in that order, so
 * they stay unique across the nested lists.
 */
using System;
using System.Web;
using AlneDex.CommonBusiness.Mvc.Controllers;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Binding;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Security;


using System.Web.Mvc;
using System.Web.Routing;
using System.Linq.Expressions;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Companies.Controllers;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    /// <summary>
    /// Generated class for model CompanyRegistryConfigEditModel Controller base method implementation
    /// </summary>
    public abstract partial class CompanyRegistryConfigEditControllerGenerated : CommunityControllerBase<CompanyRegistryConfigEditModel>
    {
        /// <summary>
        /// Initializes element Cell5
        /// </summary>
        public virtual MVCViewTableCell InitializeGroupFieldsListCustomFieldsListItemCustomFieldsListItemRowCustomFieldsListItemCell5Element(MVCViewElement parent, CompanyRegistryFieldModelValueNode groupFieldsListItem, int rowIdxGroupFieldsList, CompanyRegistryFieldGroupModelValueNode item, int rowIdxScreenPreview)
        {
            // Element Cell5
            MVCViewTableCell cell5 = new MVCViewTableCell(null);
            cell5.Controller = this;
            // The outer index fills {0} and the inner index fills {1}. For example,
            // rowIdxScreenPreview 2 and rowIdxGroupFieldsList 0 give
            // "rptGroupFieldsList_2_rpteCustomFieldsListItem_trCustomFieldsListItemRow_0_tdCustomFieldsListItemCell5".
            cell5.Id = String.Format("rptGroupFieldsList_{0}_rpteCustomFieldsListItem_trCustomFieldsListItemRow_{1}_tdCustomFieldsListItemCell5", rowIdxScreenPreview, rowIdxGroupFieldsList);
            cell5.ParentElement = parent;
            // The collection must exist before the Add below, because the cell is constructed here
            // with nothing but null.
            cell5.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Initializing child elements
            var chkCustomFieldIsMandatory = InitializeCustomFieldIsMandatoryElement(cell5, groupFieldsListItem, rowIdxGroupFieldsList, item, rowIdxScreenPreview);
            // The initializer has already set the checkbox's ParentElement to this cell, so adding
            // it here completes the link in both directions.
            cell5.ChildElements.Add(chkCustomFieldIsMandatory); // chkCustomFieldIsMandatory@@
            return cell5;
        }

        /// <summary>
        /// Initializes element chkCustomFieldIsMandatory
        /// </summary>
        public virtual MVCViewCheckBox InitializeCustomFieldIsMandatoryElement(MVCViewElement parent, CompanyRegistryFieldModelValueNode groupFieldsListItem, int rowIdxGroupFieldsList, CompanyRegistryFieldGroupModelValueNode item, int rowIdxScreenPreview)
        {
            // One wrapper instance is shared by HelpText and Title below, so both properties hold
            // the same object.
            StringValueWrapper stringValueWrapper = new StringValueWrapper("");
            // Element chkCustomFieldIsMandatory@@
            MVCViewCheckBox chkCustomFieldIsMandatory = new MVCViewCheckBox("Community.Companies.CompanyRegistryConfigEdit.chkCustomFieldIsMandatory@@");
            chkCustomFieldIsMandatory.Controller = this;
            // Id, Name and the identifier's Name further down are built from the same format and
            // arguments, so they stay equal. For example, indices 2 and 0 give
            // "chkCustomFieldIsMandatory_2_0" for all three. A change to one format should be made
            // to all three.
            chkCustomFieldIsMandatory.Id = String.Format("chkCustomFieldIsMandatory_{0}_{1}", rowIdxScreenPreview, rowIdxGroupFieldsList);
            chkCustomFieldIsMandatory.Name = String.Format("chkCustomFieldIsMandatory_{0}_{1}", rowIdxScreenPreview, rowIdxGroupFieldsList);
            // The lambda captures groupFieldsListItem and is run later, so it reads the
            // IsMandatory node as it is at that time, not when the element is built.
            chkCustomFieldIsMandatory.ValueNode = () => groupFieldsListItem.Value.IsMandatory;
            chkCustomFieldIsMandatory.ParentElement = parent;
            chkCustomFieldIsMandatory.HelpText = stringValueWrapper;
            chkCustomFieldIsMandatory.Title = stringValueWrapper;
            // The checks short-circuit in order. HasValue is tested before Value is read, and the
            // null test comes before IsEnabled. A missing, null or disabled flag gets no new
            // identifier, but the checkbox is still returned and bound.
            if (groupFieldsListItem.HasValue && groupFieldsListItem.Value.IsMandatory != null && groupFieldsListItem.Value.IsMandatory.IsEnabled)
            {
                // The identifier wraps the same flag node that the ValueNode lambda returns.
                var chkCustomFieldIsMandatoryIdentifier = new MVCViewElementNodeIdentifier(groupFieldsListItem.Value.IsMandatory);
                chkCustomFieldIsMandatoryIdentifier.Name = String.Format("chkCustomFieldIsMandatory_{0}_{1}", rowIdxScreenPreview, rowIdxGroupFieldsList);
                // The identifier is stored on the model node itself, so code that holds the node
                // can find the checkbox that shows it by name.
                groupFieldsListItem.Value.IsMandatory.NodeId = chkCustomFieldIsMandatoryIdentifier;
            }
            return chkCustomFieldIsMandatory;
        }

        /// <summary>
        /// Initializes element Cell6
        /// </summary>
        public virtual MVCViewTableCell InitializeGroupFieldsListCustomFieldsListItemCustomFieldsListItemRowCustomFieldsListItemCell6Element(MVCViewElement parent, CompanyRegistryFieldModelValueNode groupFieldsListItem, int rowIdxGroupFieldsList, CompanyRegistryFieldGroupModelValueNode item, int rowIdxScreenPreview)
        {
            // Element Cell6
            MVCViewTableCell cell6 = new MVCViewTableCell(null);
            cell6.Controller = this;
            // This uses the same layout as cell 5 and differs only in the "Cell6" suffix. Indices
            // 1 and 3 give
            // "rptGroupFieldsList_1_rpteCustomFieldsListItem_trCustomFieldsListItemRow_3_tdCustomFieldsListItemCell6".
            cell6.Id = String.Format("rptGroupFieldsList_{0}_rpteCustomFieldsListItem_trCustomFieldsListItemRow_{1}_tdCustomFieldsListItemCell6", rowIdxScreenPreview, rowIdxGroupFieldsList);
            cell6.ParentElement = parent;
            cell6.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Initializing child elements
            var chkCustomFieldIsEditable = InitializeCustomFieldIsEditableElement(cell6, groupFieldsListItem, rowIdxGroupFieldsList, item, rowIdxScreenPreview);
            // The cell gets exactly one child, the IsEditable checkbox, which already points back
            // to this cell as its parent.
            cell6.ChildElements.Add(chkCustomFieldIsEditable); // chkCustomFieldIsEditable@@
            return cell6;
        }

        /// <summary>
        /// Initializes element chkCustomFieldIsEditable
        /// </summary>
        public virtual MVCViewCheckBox InitializeCustomFieldIsEditableElement(MVCViewElement parent, CompanyRegistryFieldModelValueNode groupFieldsListItem, int rowIdxGroupFieldsList, CompanyRegistryFieldGroupModelValueNode item, int rowIdxScreenPreview)
        {
            StringValueWrapper stringValueWrapper = new StringValueWrapper("");
            // Element chkCustomFieldIsEditable@@
            MVCViewCheckBox chkCustomFieldIsEditable = new MVCViewCheckBox("Community.Companies.CompanyRegistryConfigEdit.chkCustomFieldIsEditable@@");
            chkCustomFieldIsEditable.Controller = this;
            // Id and Name match each other and the identifier Name below. For example, indices 1
            // and 3 give "chkCustomFieldIsEditable_1_3".
            chkCustomFieldIsEditable.Id = String.Format("chkCustomFieldIsEditable_{0}_{1}", rowIdxScreenPreview, rowIdxGroupFieldsList);
            chkCustomFieldIsEditable.Name = String.Format("chkCustomFieldIsEditable_{0}_{1}", rowIdxScreenPreview, rowIdxGroupFieldsList);
            // The lambda is deferred, so it returns whatever IsEditable node groupFieldsListItem
            // holds when the binding is evaluated.
            chkCustomFieldIsEditable.ValueNode = () => groupFieldsListItem.Value.IsEditable;
            chkCustomFieldIsEditable.ParentElement = parent;
            chkCustomFieldIsEditable.HelpText = stringValueWrapper;
            chkCustomFieldIsEditable.Title = stringValueWrapper;
            // This applies the same ordered guard as the mandatory checkbox. Only a present and
            // enabled IsEditable node receives an identifier; otherwise that step is skipped.
            if (groupFieldsListItem.HasValue && groupFieldsListItem.Value.IsEditable != null && groupFieldsListItem.Value.IsEditable.IsEnabled)
            {
                var chkCustomFieldIsEditableIdentifier = new MVCViewElementNodeIdentifier(groupFieldsListItem.Value.IsEditable);
                chkCustomFieldIsEditableIdentifier.Name = String.Format("chkCustomFieldIsEditable_{0}_{1}", rowIdxScreenPreview, rowIdxGroupFieldsList);
                // Assigning NodeId ties the IsEditable model node to the checkbox name built just
                // above.
                groupFieldsListItem.Value.IsEditable.NodeId = chkCustomFieldIsEditableIdentifier;
            }
            return chkCustomFieldIsEditable;
        }

        /// <summary>
        /// Initializes element Cell7
        /// </summary>
        public virtual MVCViewTableCell InitializeGroupFieldsListCustomFieldsListItemCustomFieldsListItemRowCustomFieldsListItemCell7Element(MVCViewElement parent, CompanyRegistryFieldModelValueNode groupFieldsListItem, int rowIdxGroupFieldsList, CompanyRegistryFieldGroupModelValueNode item, int rowIdxScreenPreview)
        {
            // Element Cell7
            MVCViewTableCell cell7 = new MVCViewTableCell(null);
            cell7.Controller = this;
            // The outer screen-preview index comes first in the id and the inner group-fields
            // index second, the same as in the other cells.
            cell7.Id = String.Format("rptGroupFieldsList_{0}_rpteCustomFieldsListItem_trCustomFieldsListItemRow_{1}_tdCustomFieldsListItemCell7", rowIdxScreenPreview, rowIdxGroupFieldsList);
            cell7.ParentElement = parent;
            cell7.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Initializing child elements
            var chkCustomFieldIsBuyerField = InitializeCustomFieldIsBuyerFieldElement(cell7, groupFieldsListItem, rowIdxGroupFieldsList, item, rowIdxScreenPreview);
            // The parameter item is passed through unchanged to the checkbox initializer, which
            // builds its values from groupFieldsListItem and the two indices instead.
            cell7.ChildElements.Add(chkCustomFieldIsBuyerField); // chkCustomFieldIsBuyerField@@
            return cell7;
        }

        /// <summary>
        /// Initializes element chkCustomFieldIsBuyerField
        /// </summary>
        public virtual MVCViewCheckBox InitializeCustomFieldIsBuyerFieldElement(MVCViewElement parent, CompanyRegistryFieldModelValueNode groupFieldsListItem, int rowIdxGroupFieldsList, CompanyRegistryFieldGroupModelValueNode item, int rowIdxScreenPreview)
        {
            StringValueWrapper stringValueWrapper = new StringValueWrapper("");
            // Element chkCustomFieldIsBuyerField@@
            MVCViewCheckBox chkCustomFieldIsBuyerField = new MVCViewCheckBox("Community.Companies.CompanyRegistryConfigEdit.chkCustomFieldIsBuyerField@@");
            chkCustomFieldIsBuyerField.Controller = this;
            // The checkbox is named after a buyer field but bound to AvailableToBuyers. Its Id and
            // Name share one format, which the identifier repeats below.
            chkCustomFieldIsBuyerField.Id = String.Format("chkCustomFieldIsBuyerField_{0}_{1}", rowIdxScreenPreview, rowIdxGroupFieldsList);
            chkCustomFieldIsBuyerField.Name = String.Format("chkCustomFieldIsBuyerField_{0}_{1}", rowIdxScreenPreview, rowIdxGroupFieldsList);
            // The binding targets AvailableToBuyers on the field node and is read when the lambda
            // runs, not now.
            chkCustomFieldIsBuyerField.ValueNode = () => groupFieldsListItem.Value.AvailableToBuyers;
            chkCustomFieldIsBuyerField.ParentElement = parent;
            chkCustomFieldIsBuyerField.HelpText = stringValueWrapper;
            chkCustomFieldIsBuyerField.Title = stringValueWrapper;
            // HasValue guards the Value reads that follow. A null or disabled AvailableToBuyers
            // node leaves the identifier step out.
            if (groupFieldsListItem.HasValue && groupFieldsListItem.Value.AvailableToBuyers != null && groupFieldsListItem.Value.AvailableToBuyers.IsEnabled)
            {
                var chkCustomFieldIsBuyerFieldIdentifier = new MVCViewElementNodeIdentifier(groupFieldsListItem.Value.AvailableToBuyers);
                chkCustomFieldIsBuyerFieldIdentifier.Name = String.Format("chkCustomFieldIsBuyerField_{0}_{1}", rowIdxScreenPreview, rowIdxGroupFieldsList);
                // The identifier name equals this checkbox's Id and Name, which keeps the model
                // node and the element matched.
                groupFieldsListItem.Value.AvailableToBuyers.NodeId = chkCustomFieldIsBuyerFieldIdentifier;
            }
            return chkCustomFieldIsBuyerField;
        }

        /// <summary>
        /// Initializes element Cell8
        /// </summary>
        public virtual MVCViewTableCell InitializeGroupFieldsListCustomFieldsListItemCustomFieldsListItemRowCustomFieldsListItemCell8Element(MVCViewElement parent, CompanyRegistryFieldModelValueNode groupFieldsListItem, int rowIdxGroupFieldsList, CompanyRegistryFieldGroupModelValueNode item, int rowIdxScreenPreview)
        {
            // Element Cell8
            MVCViewTableCell cell8 = new MVCViewTableCell(null);
            cell8.Controller = this;
            // This follows the same scheme as the earlier cells with the "Cell8" suffix. Indices 0
            // and 0 give
            // "rptGroupFieldsList_0_rpteCustomFieldsListItem_trCustomFieldsListItemRow_0_tdCustomFieldsListItemCell8".
            cell8.Id = String.Format("rptGroupFieldsList_{0}_rpteCustomFieldsListItem_trCustomFieldsListItemRow_{1}_tdCustomFieldsListItemCell8", rowIdxScreenPreview, rowIdxGroupFieldsList);
            cell8.ParentElement = parent;
            cell8.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Initializing child elements
            var chkCustomFieldIsSupplierField = InitializeCustomFieldIsSupplierFieldElement(cell8, groupFieldsListItem, rowIdxGroupFieldsList, item, rowIdxScreenPreview);
            // The supplier checkbox becomes the only child of this cell, and the cell is returned
            // for the caller to place in the row.
            cell8.ChildElements.Add(chkCustomFieldIsSupplierField); // chkCustomFieldIsSupplierField@@
            return cell8;
        }

        /// <summary>
        /// Initializes element chkCustomFieldIsSupplierField
        /// </summary>
        public virtual MVCViewCheckBox InitializeCustomFieldIsSupplierFieldElement(MVCViewElement parent, CompanyRegistryFieldModelValueNode groupFieldsListItem, int rowIdxGroupFieldsList, CompanyRegistryFieldGroupModelValueNode item, int rowIdxScreenPreview)
        {
            StringValueWrapper stringValueWrapper = new StringValueWrapper("");
            // Element chkCustomFieldIsSupplierField@@
            MVCViewCheckBox chkCustomFieldIsSupplierField = new MVCViewCheckBox("Community.Companies.CompanyRegistryConfigEdit.chkCustomFieldIsSupplierField@@");
            chkCustomFieldIsSupplierField.Controller = this;
            // Id and Name match the identifier name set below. For example, indices 0 and 0 give
            // "chkCustomFieldIsSupplierField_0_0".
            chkCustomFieldIsSupplierField.Id = String.Format("chkCustomFieldIsSupplierField_{0}_{1}", rowIdxScreenPreview, rowIdxGroupFieldsList);
            chkCustomFieldIsSupplierField.Name = String.Format("chkCustomFieldIsSupplierField_{0}_{1}", rowIdxScreenPreview, rowIdxGroupFieldsList);
            // The deferred binding returns the AvailableToSuppliers node from the captured field
            // node each time it is evaluated.
            chkCustomFieldIsSupplierField.ValueNode = () => groupFieldsListItem.Value.AvailableToSuppliers;
            chkCustomFieldIsSupplierField.ParentElement = parent;
            chkCustomFieldIsSupplierField.HelpText = stringValueWrapper;
            chkCustomFieldIsSupplierField.Title = stringValueWrapper;
            // This is the same ordered guard as the other flags: value present, node not null,
            // node enabled. Only then is an identifier attached.
            if (groupFieldsListItem.HasValue && groupFieldsListItem.Value.AvailableToSuppliers != null && groupFieldsListItem.Value.AvailableToSuppliers.IsEnabled)
            {
                var chkCustomFieldIsSupplierFieldIdentifier = new MVCViewElementNodeIdentifier(groupFieldsListItem.Value.AvailableToSuppliers);
                chkCustomFieldIsSupplierFieldIdentifier.Name = String.Format("chkCustomFieldIsSupplierField_{0}_{1}", rowIdxScreenPreview, rowIdxGroupFieldsList);
                // The identifier links the AvailableToSuppliers node to this checkbox by the
                // shared name.
                groupFieldsListItem.Value.AvailableToSuppliers.NodeId = chkCustomFieldIsSupplierFieldIdentifier;
            }
            return chkCustomFieldIsSupplierField;
        }
    }
}
