/*
 * Builds the view elements for a sanction type dropdown and for a conditionally shown "other
 * sanction type" row on a company feedback review form, binding each input to a node in the
 * model's Feedback value. Each Initialize method creates its element only while the backing field
 * is still null, so repeated calls reuse the same instance. A row initializer stores the row first
 * and then initializes and adds its three cells in order: label, field, validation. A cell
 * initializer creates its child label or input. Each child reads its parent from a field when it
 * is constructed, so the parent must already be initialized.
 */
#pragma warning disable CS0618, CS0108

namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Web.UI;
    using System.Xml.XPath;
    using Fenlalio.CommonLibrary.Attributes;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.DesignPatterns;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Interfaces;
    using Fenlalio.CommonLibrary.Logging;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Net;
    using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
    using Fenlalio.CommonLibrary.Serialization;
    using AlneDex.Mvc.Community.Directory.Models;

    public abstract partial class CompanyFeedbackReviewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackReviewModel>
    {
        /// <summary>
        /// Creates the sanction type dropdown, its options, its change postback and its model node
        /// identifier, all on the first call only.
        /// </summary>
        public virtual void InitializeSanctionTypeElement()
        {
            if (this._selSanctionType == null)
            {
                // One empty wrapper instance serves as both Title and HelpText.
                StringValueWrapper vStringValueWrapper1 = new StringValueWrapper("");
                // ValueNode is a lambda, so the bound node is read from the current model whenever
                // the element asks for it. ItemCreator builds one option per entry in
                // Model.SanctionTypes. Option text is the enum member's name and option value is
                // its integer value. For example, a member whose underlying value is 2 gets Value
                // "2" and a sentence code ending in its name. An option is selected only when the
                // feedback's sanction type has a value equal to that member.
                this._selSanctionType = new MVCViewSelect("Community.Directory.CompanyFeedbackReview.selSanctionType")
                {
                    Controller = this,
                    Id = "selSanctionType",
                    Name = "selSanctionType",
                    ValueNode = () => { return Model.Feedback.Value.SanctionType; },
                    ParentElement = this._trSanctionTypeRowTdCell2,
                    Title = vStringValueWrapper1,
                    HelpText = vStringValueWrapper1,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Down,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<CompanyFeedbackSanctionTypeValueNode, global::AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackSanctionTypeDataContract?>(Model.SanctionTypes, itemSanctionType => { return new MVCViewOption("Community.Directory.CompanyFeedbackSanctionType." + itemSanctionType.Value.ToString()) { Text = new StringValueWrapper(itemSanctionType.Value.ToString()), Value = new StringValueWrapper(((int)itemSanctionType.Value).ToString()), Selected = Model.Feedback.Value.SanctionType.HasValue && Model.Feedback.Value.SanctionType.Value.Equals(itemSanctionType.Value) }; })
                };
                // AddIfNew registers the common prefix of the option sentence codes once, even
                // when other elements add the same code.
                this.IncludedScreenCodes.AddIfNew("Community.Directory.CompanyFeedbackSanctionType");
                this._selSanctionType.AssociatedLabel = this._lblSanctionTypeLabel;
                // Changing the selection posts to the ChangeSanctionType action over AJAX and
                // blocks the form while the request runs.
                this._selSanctionType.OnChange.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "ChangeSanctionType", UseAjax = true, BlockForm = true });
                // The node identifier, with its label text and label sentence code, is attached
                // only when feedback is present and the sanction type node exists and is enabled.
                if (Model.Feedback.HasValue && Model.Feedback.Value.SanctionType != null && Model.Feedback.Value.SanctionType.IsEnabled)
                {
                    var vMVCViewElementNodeIdentifier1 = new MVCViewElementNodeIdentifier(Model.Feedback.Value.SanctionType);
                    vMVCViewElementNodeIdentifier1.Name = "selSanctionType";
                    vMVCViewElementNodeIdentifier1.Label = new StringValueWrapper("Sanction Type");
                    vMVCViewElementNodeIdentifier1.SentenceCode = new StringValueWrapper("Community.Directory.CompanyFeedbackReview.lblSanctionTypeLabel");
                    Model.Feedback.Value.SanctionType.NodeId = vMVCViewElementNodeIdentifier1;
                }

                // Applies the configuration of the named service action to the dropdown.
                this.GetServiceActionConfiguration(new string[] { "CompanyFeedbackReview.ChangeSanctionType" }, this._selSanctionType);
            }
        }

        /// <summary>
        /// Creates the validation cell of the sanction type row, with no child elements.
        /// </summary>
        public virtual void InitializeSanctionTypeRowCell3Element()
        {
            if (_trSanctionTypeRowTdCell3 == null)
            {
                this._trSanctionTypeRowTdCell3 = new MVCViewTableCell(null) { Controller = this, Id = "trSanctionTypeRow_tdCell3", CssClass = "Validation", ParentElement = this._trSanctionTypeRow };
            }
        }

        /// <summary>
        /// Creates the "other" row and its cells. The row field is assigned before the cell
        /// initializers run, so each cell picks up this row as its parent.
        /// </summary>
        public virtual void InitializeSanctionTypeOtherRowElement()
        {
            if (this._trSanctionTypeOtherRow == null)
            {
                // Visibility is a delegate, so it is evaluated each time it is read. The row shows
                // only when the feedback type is Sanction and the sanction type is Other. A
                // missing value for either one hides the row.
                this._trSanctionTypeOtherRow = new MVCViewTableRow(null) { Controller = this, Id = "trSanctionTypeOtherRow", IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.Feedback.Value.Type.HasValue && object.Equals(Model.Feedback.Value.Type.Value, AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackTypeDataContract.Sanction) && Model.Feedback.Value.SanctionType.HasValue && object.Equals(Model.Feedback.Value.SanctionType.Value, AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackSanctionTypeDataContract.Other); }), ParentElement = _fdsFormFieldSetP2GenTblFormTable };
                this._trSanctionTypeOtherRow.Cells = new MVCViewTableCellCollection();
                this.InitializeSanctionTypeOtherRowCell1Element();
                this._trSanctionTypeOtherRow.Cells.Add(this._trSanctionTypeOtherRowTdCell1);
                this.InitializeSanctionTypeOtherRowCell2Element();
                this._trSanctionTypeOtherRow.Cells.Add(this._trSanctionTypeOtherRowTdCell2);
                this.InitializeSanctionTypeOtherRowCell3Element();
                this._trSanctionTypeOtherRow.Cells.Add(this._trSanctionTypeOtherRowTdCell3);
            }
        }

        /// <summary>
        /// Creates the label cell and puts the sanction-other label inside it.
        /// </summary>
        public virtual void InitializeSanctionTypeOtherRowCell1Element()
        {
            if (_trSanctionTypeOtherRowTdCell1 == null)
            {
                this._trSanctionTypeOtherRowTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "trSanctionTypeOtherRow_tdCell1", CssClass = "Label", ParentElement = this._trSanctionTypeOtherRow };
                this._trSanctionTypeOtherRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeSanctionTypeOtherLabelElement();
                this._trSanctionTypeOtherRowTdCell1.ChildElements.Add(this._lblSanctionTypeOtherLabel);
            }
        }

        /// <summary>
        /// Creates the label for the free-text box. AssociatedElementId ties it to the text box by
        /// its Id "txtSanctionTypeOther".
        /// </summary>
        public virtual void InitializeSanctionTypeOtherLabelElement()
        {
            if (this._lblSanctionTypeOtherLabel == null)
            {
                this._lblSanctionTypeOtherLabel = new MVCViewLabel(null) { Controller = this, Id = "lblSanctionTypeOtherLabel", ParentElement = this._trSanctionTypeOtherRowTdCell1, AssociatedElementId = "txtSanctionTypeOther" };
                this._lblSanctionTypeOtherLabel.Text = new StringValueWrapper("");
                // When the label text is a format wrapper, its format arguments are written to a
                // data-sentencevalues attribute as JSON for the page to use.
                if (this._lblSanctionTypeOtherLabel.Text is StringFormatValueWrapper)
                {
                    List<object> vList1 = new List<object>();
                    StringFormatValueWrapper vStringFormatValueWrapper1 = (this._lblSanctionTypeOtherLabel.Text as StringFormatValueWrapper);
                    foreach (var vIValueWrapperstring1 in vStringFormatValueWrapper1.Values)
                    {
                        // Each argument becomes an object with an empty _nc and its value. A
                        // wrapper with no value contributes an empty string.
                        vList1.Add(new { _nc = "", _value = vIValueWrapperstring1.HasValue ? vIValueWrapperstring1.Value : string.Empty });
                    }

                    this._lblSanctionTypeOtherLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(vList1);
                }
            }
        }

        /// <summary>
        /// Creates the field cell and puts the free-text box inside it.
        /// </summary>
        public virtual void InitializeSanctionTypeOtherRowCell2Element()
        {
            if (_trSanctionTypeOtherRowTdCell2 == null)
            {
                this._trSanctionTypeOtherRowTdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "trSanctionTypeOtherRow_tdCell2", CssClass = "Field", ParentElement = this._trSanctionTypeOtherRow };
                this._trSanctionTypeOtherRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeSanctionTypeOtherElement();
                this._trSanctionTypeOtherRowTdCell2.ChildElements.Add(this._txtSanctionTypeOther);
            }
        }

        /// <summary>
        /// Creates the text box for a description of an "other" sanction type, bound to
        /// SanctionOtherTypeDescription.
        /// </summary>
        public virtual void InitializeSanctionTypeOtherElement()
        {
            if (this._txtSanctionTypeOther == null)
            {
                StringValueWrapper vStringValueWrapper1 = new StringValueWrapper("");
                // Value is taken from the node once, at construction, while ValueNode keeps a lazy
                // link to the node. Input is limited to 50 characters.
                this._txtSanctionTypeOther = new MVCViewTextBox("Community.Directory.CompanyFeedbackReview.txtSanctionTypeOther")
                {
                    Controller = this,
                    Id = "txtSanctionTypeOther",
                    Name = "txtSanctionTypeOther",
                    ValueNode = () => { return Model.Feedback.Value.SanctionOtherTypeDescription; },
                    ParentElement = this._trSanctionTypeOtherRowTdCell2,
                    Title = vStringValueWrapper1,
                    HelpText = vStringValueWrapper1,
                    Value = Model.Feedback.Value.SanctionOtherTypeDescription,
                    MaxLength = 50
                };
                this._txtSanctionTypeOther.AssociatedLabel = this._lblSanctionTypeOtherLabel;
                // Same guard as for the dropdown: the identifier is set only when feedback is
                // present and the description node exists and is enabled. Here the label is empty
                // and no sentence code is set.
                if (Model.Feedback.HasValue && Model.Feedback.Value.SanctionOtherTypeDescription != null && Model.Feedback.Value.SanctionOtherTypeDescription.IsEnabled)
                {
                    var vMVCViewElementNodeIdentifier1 = new MVCViewElementNodeIdentifier(Model.Feedback.Value.SanctionOtherTypeDescription);
                    vMVCViewElementNodeIdentifier1.Name = "txtSanctionTypeOther";
                    vMVCViewElementNodeIdentifier1.Label = new StringValueWrapper("");
                    Model.Feedback.Value.SanctionOtherTypeDescription.NodeId = vMVCViewElementNodeIdentifier1;
                }
            }
        }

        /// <summary>
        /// Creates the empty validation cell that closes the "other" row.
        /// </summary>
        public virtual void InitializeSanctionTypeOtherRowCell3Element()
        {
            if (_trSanctionTypeOtherRowTdCell3 == null)
            {
                this._trSanctionTypeOtherRowTdCell3 = new MVCViewTableCell(null) { Controller = this, Id = "trSanctionTypeOtherRow_tdCell3", CssClass = "Validation", ParentElement = this._trSanctionTypeOtherRow };
            }
        }
    }
}

#pragma warning restore CS0618, CS0108
