/*
 * Builds the view-element objects for part of a company registry configuration screen: the action
 * cells in each row of a custom-fields table, and the header row above that table. Each method
 * creates one element, sets this controller as its Controller, links it to the given parent, gives
 * it an Id built from row indices, and then calls the next method down to fill its children. In
 * this way a table cell builds its link and the header row builds its nine header cells. The
 * indices come from two nested lists, the field group (rowIdxScreenPreview) and the field within
 * it (rowIdxGroupFieldsList), and they keep the Ids distinct across rows. Visibility is read from
 * Model later through delegates, while trigger arguments and confirmation texts are fixed when the
 * element is built.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyRegistryConfigEditControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigEditModel>
    {
        /// <summary>
        /// Builds the table cell that holds the edit link for one field of one field group. The
        /// cell only points to its parent through ParentElement and does not add itself to the
        /// parent's collection; as the code below shows with the link, the caller adds the returned
        /// element.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeGroupFieldsListCustomFieldsListItemCustomFieldsListItemRowCustomFieldsListItemCell9Element(
            Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,
            AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldModelValueNode groupFieldsListItem,
            int rowIdxGroupFieldsList,
            AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldGroupModelValueNode item,
            int rowIdxScreenPreview
        )
        {
            // The Id puts the group index first and the field index second, the reverse of the
            // parameter order. For group 2 and field 5 the Id is
            // "rptGroupFieldsList_2_rpteCustomFieldsListItem_trCustomFieldsListItemRow_5_tdCustomFieldsListItemCell9".
            var tdOuter = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("rptGroupFieldsList_{0}_rpteCustomFieldsListItem_trCustomFieldsListItemRow_{1}_tdCustomFieldsListItemCell9", rowIdxScreenPreview, rowIdxGroupFieldsList),
                ParentElement = parent
            };
            // The child collection has to exist before the Add call below, so it is created before
            // the link is built.
            tdOuter.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The cell itself is passed as the parent, so the link's ParentElement points back to
            // this cell, and the same four model and index values are passed on unchanged.
            var lnkEditFieldOuter = InitializeEditFieldElement(tdOuter, groupFieldsListItem, rowIdxGroupFieldsList, item, rowIdxScreenPreview);
            tdOuter.ChildElements.Add(lnkEditFieldOuter);
            return tdOuter;
        }
        /// <summary>
        /// Builds the "Edit" link for one field, which opens a modal dialog that edits the field in
        /// the context of its group. Because the method is virtual, a subclass can replace how this
        /// one link is built without changing the cell that holds it.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeEditFieldElement(
            Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,
            AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldModelValueNode groupFieldsListItem,
            int rowIdxGroupFieldsList,
            AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldGroupModelValueNode item,
            int rowIdxScreenPreview
        )
        {
            // One wrapper instance is shared by HelpText, Title and Text, so all three show the
            // same string.
            var editText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Edit");
            // The IsVisible delegate reads its values each time it is evaluated, not now. The link
            // shows only when the field's DataType is not null and Model.CurrentPerspective is not
            // View at that moment. OpenInNewWindow is a delegate that always returns false.
            var link = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Companies.CompanyRegistryConfigEdit.lnkEditField@@")
            {
                Controller = this,
                Id = string.Format("lnkEditField_{0}_{1}", rowIdxScreenPreview, rowIdxGroupFieldsList),
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (!((groupFieldsListItem.Value.DataType == (string)null)) && !object.Equals(Model.CurrentPerspective, AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigEditPerspectiveEnum.View))),
                ParentElement = parent,
                HelpText = editText,
                Title = editText,
                Text = editText,
                OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false)
            };
            // This block runs only when Text is a StringFormatValueWrapper. For each of its values
            // it records the value, or an empty string when the value has none, together with an
            // empty primaryEntityIdentifier.
            if ((link.Text is StringFormatValueWrapper))
            {
                var valueslinkText = new List<object>();
                var wrapper_linkText = (StringFormatValueWrapper)link.Text;
                foreach (var wrapper in wrapper_linkText.Values)
                {
                    valueslinkText.Add(new
                    {
                        primaryEntityIdentifier = string.Empty,
                        sentenceValueData = (wrapper.HasValue ? wrapper.Value : string.Empty)
                    });
                }
                // The list is written as JSON into the data-sentencevalues attribute, and the
                // attribute is set even when Values is empty.
                link.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueslinkText);
            }
            // The click trigger is added to the link's own OnClick collection, so this code relies
            // on OnClick already being non-null on the new link.
            var onClick = link.OnClick;
            // The modal calls the Edit action of the EditFieldFromFieldGroupSupport controller in
            // the AREA_NAME area. The dialog's scroll bar, Esc close, modal close and title are
            // turned off, and only the iframe scroll bar is on.
            var trigger1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenNewModalSupportViewTrigger
            {
                ModalDialogId = @"EditFieldFromFieldGroupModal",
                ScrollBar = false,
                EscClose = false,
                ModalClose = false,
                ShowTitle = false,
                IframeScrollBar = true,
                AreaName = AREA_NAME,
                ControllerName = @"EditFieldFromFieldGroupSupport",
                ActionName = @"Edit",
                Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
                {
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                    {
                        // The argument values are read once, while the trigger is built: the
                        // field's Id, the group's Id as fieldGroupId, and
                        // Model.MultiLanguageSelected as selectedLanguage. A later change to the
                        // model does not reach this link unless the link is built again.
                        Name = "fieldId",
                        Value = groupFieldsListItem.Value.Id
                    },new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                    {
                        Name = "fieldGroupId",
                        Value = item.Value.Id
                    },new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                    {
                        Name = "selectedLanguage",
                        Value = Model.MultiLanguageSelected
                    }
                })
            };
            onClick.Add(trigger1);
            return link;
        }
        /// <summary>
        /// Builds the table cell that holds the remove link for a field, in the same way as the
        /// edit cell. Its Id ends in Cell0 and uses the same order of indices, group first and
        /// field second.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeGroupFieldsListCustomFieldsListItemCustomFieldsListItemRowCustomFieldsListItemCell0Element(
            Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,
            AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldModelValueNode groupFieldsListItem,
            int rowIdxGroupFieldsList,
            AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldGroupModelValueNode item,
            int rowIdxScreenPreview
        )
        {
            // For group 0 and field 4 the Id is
            // "rptGroupFieldsList_0_rpteCustomFieldsListItem_trCustomFieldsListItemRow_4_tdCustomFieldsListItemCell0".
            var tdOuter = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("rptGroupFieldsList_{0}_rpteCustomFieldsListItem_trCustomFieldsListItemRow_{1}_tdCustomFieldsListItemCell0", rowIdxScreenPreview, rowIdxGroupFieldsList),
                ParentElement = parent
            };
            tdOuter.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            var lnkRemoveFieldOuter = InitializeRemoveFieldElement(tdOuter, groupFieldsListItem, rowIdxGroupFieldsList, item, rowIdxScreenPreview);
            tdOuter.ChildElements.Add(lnkRemoveFieldOuter);
            return tdOuter;
        }
        /// <summary>
        /// Builds the "Remove" link, which posts back by Ajax to this controller's
        /// RemoveSelectedField action after a confirmation message.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeRemoveFieldElement(
            Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,
            AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldModelValueNode groupFieldsListItem,
            int rowIdxGroupFieldsList,
            AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldGroupModelValueNode item,
            int rowIdxScreenPreview
        )
        {
            var removeText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Remove");
            // Unlike the edit link, this visibility check ignores DataType: the link shows for
            // every field whenever CurrentPerspective is not View.
            var link = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Companies.CompanyRegistryConfigEdit.lnkRemoveField@@")
            {
                Controller = this,
                Id = string.Format("lnkRemoveField_{0}_{1}", rowIdxScreenPreview, rowIdxGroupFieldsList),
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => !object.Equals(Model.CurrentPerspective, AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigEditPerspectiveEnum.View)),
                ParentElement = parent,
                HelpText = removeText,
                Title = removeText,
                Text = removeText,
                OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false)
            };
            // This is the same data-sentencevalues step as on the edit link, applied to the
            // "Remove" text.
            if ((link.Text is StringFormatValueWrapper))
            {
                var valueslinkText = new List<object>();
                var wrapper_linkText = (StringFormatValueWrapper)link.Text;
                foreach (var wrapper in wrapper_linkText.Values)
                {
                    valueslinkText.Add(new
                    {
                        primaryEntityIdentifier = string.Empty,
                        sentenceValueData = (wrapper.HasValue ? wrapper.Value : string.Empty)
                    });
                }
                link.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueslinkText);
            }
            var onClick = link.OnClick;
            // AreaName and ControllerName are this controller's own, so the postback goes to the
            // same controller, with BypassFormSubmit false and BlockForm set. The confirmation
            // text is chosen once, here: RemoveFieldMessage1 when the field's IsSystemMandatory
            // holds true, and RemoveFieldMessage2 otherwise.
            var trigger1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger
            {
                AreaName = AreaName,
                ControllerName = ControllerName,
                BypassFormSubmit = false,
                ActionName = @"RemoveSelectedField",
                UseAjax = true,
                BlockForm = true,
                Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
                {
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                    {
                        // The group's Id is sent under the name regionId here, while the edit link
                        // sends it as fieldGroupId, so RemoveSelectedField must read it under this
                        // name.
                        Name = "fieldId",
                        Value = groupFieldsListItem.Value.Id
                    },new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                    {
                        Name = "regionId",
                        Value = item.Value.Id
                    }
                }),
                ConfirmationMessage = (groupFieldsListItem.Value.IsSystemMandatory.Value.Value ? new StringValueWrapper(AlneDex.Mvc.Community.Helpers.CommunitySentences.TenderingMessages.RemoveFieldMessage1.Value) : new StringValueWrapper(AlneDex.Mvc.Community.Helpers.CommunitySentences.TenderingMessages.RemoveFieldMessage2.Value))
            };
            onClick.Add(trigger1);
            // GetServiceActionConfiguration receives the link only after its click trigger is in
            // place, along with the single action key
            // CompanyRegistryConfigEdit.RemoveSelectedField. The edit link makes no such call.
            GetServiceActionConfiguration(
                new List<string>
                {
                    @"CompanyRegistryConfigEdit.RemoveSelectedField"
                }, link);
            return link;
        }
        /// <summary>
        /// Builds the header row of the custom-fields table for one field group. Its Id depends
        /// only on the group index, so each group gets one header row; for group 3 the Id is
        /// "tdRegionContent_3_tblCustomFieldsListTable_thrHeaderRow".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderRow InitializeRegionContentCustomFieldsListTableHeaderRowElement(
            Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,
            AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldGroupModelValueNode item,
            int rowIdxScreenPreview
        )
        {
            var thrOuter = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderRow(null)
            {
                Controller = this,
                Id = string.Format("tdRegionContent_{0}_tblCustomFieldsListTable_thrHeaderRow", rowIdxScreenPreview),
                ParentElement = parent
            };
            // The Cells collection must exist before the adds. Cells are added in order 1 to 9
            // with the row as their parent, so reordering the Add calls reorders the cells in the
            // collection.
            thrOuter.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCellCollection();
            var thCell1Outer = InitializeRegionContentCustomFieldsListTableHeaderRowCell1Element(thrOuter, item, rowIdxScreenPreview);
            thrOuter.Cells.Add(thCell1Outer);
            var thCell2Outer = InitializeRegionContentCustomFieldsListTableHeaderRowCell2Element(thrOuter, item, rowIdxScreenPreview);
            thrOuter.Cells.Add(thCell2Outer);
            var thCell3Outer = InitializeRegionContentCustomFieldsListTableHeaderRowCell3Element(thrOuter, item, rowIdxScreenPreview);
            thrOuter.Cells.Add(thCell3Outer);
            var thCell4Outer = InitializeRegionContentCustomFieldsListTableHeaderRowCell4Element(thrOuter, item, rowIdxScreenPreview);
            thrOuter.Cells.Add(thCell4Outer);
            var thCell5Outer = InitializeRegionContentCustomFieldsListTableHeaderRowCell5Element(thrOuter, item, rowIdxScreenPreview);
            thrOuter.Cells.Add(thCell5Outer);
            var thCell6Outer = InitializeRegionContentCustomFieldsListTableHeaderRowCell6Element(thrOuter, item, rowIdxScreenPreview);
            thrOuter.Cells.Add(thCell6Outer);
            var thCell7Outer = InitializeRegionContentCustomFieldsListTableHeaderRowCell7Element(thrOuter, item, rowIdxScreenPreview);
            thrOuter.Cells.Add(thCell7Outer);
            var thCell8Outer = InitializeRegionContentCustomFieldsListTableHeaderRowCell8Element(thrOuter, item, rowIdxScreenPreview);
            thrOuter.Cells.Add(thCell8Outer);
            var thCell9Outer = InitializeRegionContentCustomFieldsListTableHeaderRowCell9Element(thrOuter, item, rowIdxScreenPreview);
            thrOuter.Cells.Add(thCell9Outer);
            return thrOuter;
        }
        /// <summary>
        /// Builds the header cell for the field-name column, which holds only the "Field" label.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell InitializeRegionContentCustomFieldsListTableHeaderRowCell1Element(
            Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,
            AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldGroupModelValueNode item,
            int rowIdxScreenPreview
        )
        {
            // The width is a percentage Unit: 55% here, and together with the 5% of cell 2 it
            // makes up 60% of the row.
            var thCellOuter = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell
            {
                Controller = this,
                Id = string.Format("tdRegionContent_{0}_tblCustomFieldsListTable_thrHeaderRow_thCell1", rowIdxScreenPreview),
                Width = new System.Web.UI.WebControls.Unit("55%"),
                ParentElement = parent
            };
            thCellOuter.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            var thCustomFieldNameLabelOuter = InitializeCustomFieldNameLabelElement(thCellOuter, item, rowIdxScreenPreview);
            thCellOuter.ChildElements.Add(thCustomFieldNameLabelOuter);
            return thCellOuter;
        }
        /// <summary>
        /// Builds the "Field" column label. Its Id carries only the group index, for example
        /// "lblCustomFieldNameLabel_3", so there is one label per group table.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeCustomFieldNameLabelElement(
            Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,
            AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldGroupModelValueNode item,
            int rowIdxScreenPreview
        )
        {
            var labelText = new StringValueWrapper("Field");
            var label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Companies.CompanyRegistryConfigEdit.lblCustomFieldNameLabel@")
            {
                Controller = this,
                Id = string.Format("lblCustomFieldNameLabel_{0}", rowIdxScreenPreview),
                ParentElement = parent,
                HelpText = labelText,
                Title = labelText,
                Text = labelText
            };
            // This is the same data-sentencevalues step as on the links, applied to the label's
            // Text.
            if ((label.Text is StringFormatValueWrapper))
            {
                var valueslabelText = new List<object>();
                var wrapper_labelText = (StringFormatValueWrapper)label.Text;
                foreach (var wrapper in wrapper_labelText.Values)
                {
                    valueslabelText.Add(new
                    {
                        primaryEntityIdentifier = string.Empty,
                        sentenceValueData = (wrapper.HasValue ? wrapper.Value : string.Empty)
                    });
                }
                label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueslabelText);
            }
            return label;
        }
        /// <summary>
        /// Builds the header cell for the data-type column, 5% wide. Like cell 1, it creates its
        /// child collection first and then adds the label built by
        /// InitializeCustomFieldDataTypeLabelElement.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell InitializeRegionContentCustomFieldsListTableHeaderRowCell2Element(
            Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,
            AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldGroupModelValueNode item,
            int rowIdxScreenPreview
        )
        {
            var thCellOuter = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell
            {
                Controller = this,
                Id = string.Format("tdRegionContent_{0}_tblCustomFieldsListTable_thrHeaderRow_thCell2", rowIdxScreenPreview),
                Width = new System.Web.UI.WebControls.Unit("5%"),
                ParentElement = parent
            };
            thCellOuter.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            var thCustomFieldDataTypeLabelOuter = InitializeCustomFieldDataTypeLabelElement(thCellOuter, item, rowIdxScreenPreview);
            thCellOuter.ChildElements.Add(thCustomFieldDataTypeLabelOuter);
            return thCellOuter;
        }
    }
}
