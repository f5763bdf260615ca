/*
 * Lazily builds part of the view-element tree for the SIIF integration item edit screen: an
 * item-type radio button group, a validation cell, and a code row made of label, field and
 * validation cells. Each Initialize method builds its element only while its backing field is
 * null. It then sets Controller, Id and ParentElement, and container methods call their child
 * initializers before adding the children to Cells or ChildElements. ParentElement is read from a
 * field at the moment of assignment, so a parent's field must be set before its children are
 * initialized. Several members cast CurrentSIIFIntegrationItem.Value, so the model needs a current
 * item whenever they are evaluated.
 */
using System.Collections.Generic;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    
    
    /// <summary>
    /// Controller responsible for all operations with screen with code SIIFIntegrationItemEdit - this screen is a result of a BusinessLine.
    /// </summary>
    public abstract partial class SIIFIntegrationItemEditControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SIIFIntegrationItemEditModel>
    {

        #region Initialize Element Methods

        /// <summary>
        /// Method for initializing element with Id rdbgOptionsToSelectRadioButton
        /// </summary>
        public virtual void InitializeOptionsToSelectRadioButtonElement()
        {
            // The null check makes repeated calls no-ops, so the group is built once per
            // controller instance and later calls keep whatever settings it already has.
            if ((this._rdbgOptionsToSelectRadioButton == null))
            {
                this._rdbgOptionsToSelectRadioButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup(null);
                this._rdbgOptionsToSelectRadioButton.Controller = this;
                this._rdbgOptionsToSelectRadioButton.Id = "rdbgOptionsToSelectRadioButton";
                this._rdbgOptionsToSelectRadioButton.Name = "rdbgOptionsToSelectRadioButton";
                // ValueNode is a delegate, so the bound ItemType node is read from the model each
                // time it is evaluated rather than captured here; CurrentSIIFIntegrationItem must
                // have a value then, because the delegate reads its Value.
                this._rdbgOptionsToSelectRadioButton.ValueNode = delegate()
                {
                    return ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationItemModelGenerated)(this.Model.CurrentSIIFIntegrationItem).Value).ItemType;
                };
                // IsEnabled is computed once, at initialization, from the current perspective: the
                // group is editable only in Edit or Create, and every other perspective leaves it
                // disabled.
                this._rdbgOptionsToSelectRadioButton.IsEnabled
                            = (object.Equals(this.Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.SIIFIntegrationItemEditPerspectiveEnum.Edit)
                            || object.Equals(this.Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.SIIFIntegrationItemEditPerspectiveEnum.Create));
                // This reads _trOptionsToSelectRowTdCell2 as it is right now; if that cell has not
                // been initialized yet, the group's parent will be null.
                this._rdbgOptionsToSelectRadioButton.ParentElement = this._trOptionsToSelectRowTdCell2;
                this._rdbgOptionsToSelectRadioButton.DisplayVertical = true;
                // A click sends an Ajax GET to ChangeSelectedOption on this controller in
                // AREA_NAME and blocks the form while the request runs.
                this._rdbgOptionsToSelectRadioButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "SIIFIntegrationItemEdit",
                    ActionName = "ChangeSelectedOption",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        // The selectedOption argument takes its value from the
                                        // radio group itself and is URI-encoded before it is sent.
                                        Name = "selectedOption",
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                            Element = () =>
                                            {
                                                // The lambda refers to the field instead of a
                                                // captured local, so the argument resolves against
                                                // the group when the trigger fires.
                                                return
                                                    _rdbgOptionsToSelectRadioButton;
                                            },
                                            AddEncodeUri = true
                                        }
                                    }})
                });
                // One radio button is created for each entry in Model.AllOptions. For an option
                // holding an enum member whose underlying value is 2, the key and Text use the
                // member's name and Value is "2". Because the cast reads Value.Value, each option
                // is expected to carry a value.
                this._rdbgOptionsToSelectRadioButton.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.ItemTypeEnumValueNode, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.ItemTypeEnumDataContract>>(this.Model.AllOptions, (itemOptionsToSelectRadioButton) =>
                {
                    // Checked is true only when the current item's ItemType holds a value equal to
                    // this option's value, so an empty ItemType leaves every button unchecked.
                    return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton("CommonLibrary.Common.ItemTypeEnum." + itemOptionsToSelectRadioButton.Value.ToString())
                    {
                        Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(itemOptionsToSelectRadioButton.Value.ToString()),
                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((((int)itemOptionsToSelectRadioButton.Value.Value).ToString())),
                        Checked = ((((((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationItemModelGenerated)(this.Model.CurrentSIIFIntegrationItem).Value).ItemType).HasValue)
                                    && ((((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationItemModelGenerated)(this.Model.CurrentSIIFIntegrationItem).Value).ItemType).Value).Equals(itemOptionsToSelectRadioButton.Value)))};
                });

                // Records the ItemTypeEnum code, the same prefix used for every button key;
                // AddIfNew suggests the code is added only if it is not already present.
                this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.ItemTypeEnum");
                // The conditions are evaluated left to right, so the cast only happens once the
                // current item has a value. The ItemType node must also be non-null and enabled
                // before it is tagged.
                if (this.Model.CurrentSIIFIntegrationItem.HasValue && ((!(object.ReferenceEquals((((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationItemModelGenerated)(this.Model.CurrentSIIFIntegrationItem).Value).ItemType), (null)))) 
                                && (((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationItemModelGenerated)(this.Model.CurrentSIIFIntegrationItem).Value).ItemType.IsEnabled)))
                {
                    // The identifier wraps the ItemType node and is named after the group, linking
                    // that model node to this element.
                    var currentNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier((((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationItemModelGenerated)(this.Model.CurrentSIIFIntegrationItem).Value).ItemType));
                    currentNodeId.Name = "rdbgOptionsToSelectRadioButton";
                    (((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationItemModelGenerated)(this.Model.CurrentSIIFIntegrationItem).Value).ItemType).NodeId = currentNodeId; ;
                }

                // The key names the same controller and action as the click trigger, so its
                // service configuration is applied to this group.
                this.GetServiceActionConfiguration(new string[] {
                            "SIIFIntegrationItemEdit.ChangeSelectedOption"}, this._rdbgOptionsToSelectRadioButton);

            }
        }

        /// <summary>
        /// Method for initializing element with Id trOptionsToSelectRow_tdCell3
        /// </summary>
        public virtual void InitializeOptionsToSelectRowCell3Element()
        {
            // Validation cell for the options row; it gets no children here.
            if ((this._trOptionsToSelectRowTdCell3 == null))
            {
                this._trOptionsToSelectRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._trOptionsToSelectRowTdCell3.Controller = this;
                this._trOptionsToSelectRowTdCell3.Id = "trOptionsToSelectRow_tdCell3";
                this._trOptionsToSelectRowTdCell3.CssClass = "Validation";
                this._trOptionsToSelectRowTdCell3.ParentElement = this._trOptionsToSelectRow;
            }
        }

        /// <summary>
        /// Method for initializing element with Id trSIIFIntegrationItemCodeRow
        /// </summary>
        public virtual void InitializeSIIFIntegrationItemCodeRowElement()
        {
            // Builds the code row and its three cells, setting the row field first so that each
            // child's ParentElement reads a non-null row.
            if ((this._trSIIFIntegrationItemCodeRow == null))
            {
                this._trSIIFIntegrationItemCodeRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._trSIIFIntegrationItemCodeRow.Controller = this;
                this._trSIIFIntegrationItemCodeRow.Id = "trSIIFIntegrationItemCodeRow";
                // Visibility is a delegate evaluated when it is read, not now. The row shows only
                // when the ItemType node exists and holds a value, so it stays hidden while no
                // item type is chosen.
                this._trSIIFIntegrationItemCodeRow.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() =>
                {
                    return (!(((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationItemModelGenerated)(this.Model.CurrentSIIFIntegrationItem).Value).ItemType == null)
                                && (((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationItemModelGenerated)(this.Model.CurrentSIIFIntegrationItem).Value).ItemType.Value.HasValue));
                });
                this._trSIIFIntegrationItemCodeRow.ParentElement = this._fdsSIIFIntegrationItemTblSIIFIntegrationItemTable;
                // The collection is created before the child initializers run, and cells are added
                // in the order Cell1 (label), Cell2 (field), Cell3.
                this._trSIIFIntegrationItemCodeRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeSIIFIntegrationItemCodeRowCell1Element();
                this._trSIIFIntegrationItemCodeRow.Cells.Add(this._trSIIFIntegrationItemCodeRowTdCell1);
                this.InitializeSIIFIntegrationItemCodeRowCell2Element();
                this._trSIIFIntegrationItemCodeRow.Cells.Add(this._trSIIFIntegrationItemCodeRowTdCell2);
                this.InitializeSIIFIntegrationItemCodeRowCell3Element();
                this._trSIIFIntegrationItemCodeRow.Cells.Add(this._trSIIFIntegrationItemCodeRowTdCell3);
            }
        }

        /// <summary>
        /// Method for initializing element with Id trSIIFIntegrationItemCodeRow_tdCell1
        /// </summary>
        public virtual void InitializeSIIFIntegrationItemCodeRowCell1Element()
        {
            // Label cell; the label is initialized after this field is set, so the label's parent
            // is this cell.
            if ((this._trSIIFIntegrationItemCodeRowTdCell1 == null))
            {
                this._trSIIFIntegrationItemCodeRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._trSIIFIntegrationItemCodeRowTdCell1.Controller = this;
                this._trSIIFIntegrationItemCodeRowTdCell1.Id = "trSIIFIntegrationItemCodeRow_tdCell1";
                this._trSIIFIntegrationItemCodeRowTdCell1.CssClass = "Label";
                this._trSIIFIntegrationItemCodeRowTdCell1.ParentElement = this._trSIIFIntegrationItemCodeRow;
                this._trSIIFIntegrationItemCodeRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeSIIFIntegrationItemCodeElement();
                this._trSIIFIntegrationItemCodeRowTdCell1.ChildElements.Add(this._lblSIIFIntegrationItemCode);
            }
        }

        /// <summary>
        /// Method for initializing element with Id lblSIIFIntegrationItemCode
        /// </summary>
        public virtual void InitializeSIIFIntegrationItemCodeElement()
        {
            if ((this._lblSIIFIntegrationItemCode == null))
            {
                // A single wrapper is shared by HelpText, Title and Text, so all three show the
                // same "Code" string.
                var helpTextWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Code");
                this._lblSIIFIntegrationItemCode = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.SIIFIntegrationItemEdit.lblSIIFIntegrationItemCode")
                {
                    Controller = this,
                    Id = "lblSIIFIntegrationItemCode",
                    ParentElement = this._trSIIFIntegrationItemCodeRowTdCell1,
                    HelpText = helpTextWrapper,
                    Title = helpTextWrapper,
                    Text = helpTextWrapper,
                };
                // This branch runs only when Text is a StringFormatValueWrapper. It writes each
                // format value into the data-sentencevalues attribute as JSON.
                if ((this._lblSIIFIntegrationItemCode.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    var textAsSentence = (this._lblSIIFIntegrationItemCode.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (var value in textAsSentence.Values)
                    {
                        // Each entry has an empty title, and a value without content becomes an
                        // empty string, so the list keeps one entry per format value.
                        sentenceValues.Add(new
                        {
                            title = string.Empty,
                            value = (value.HasValue ? value.Value : string.Empty)
                        });
                    }
                    this._lblSIIFIntegrationItemCode.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

            }
        }

        /// <summary>
        /// Method for initializing element with Id trSIIFIntegrationItemCodeRow_tdCell2
        /// </summary>
        public virtual void InitializeSIIFIntegrationItemCodeRowCell2Element()
        {
            if ((this._trSIIFIntegrationItemCodeRowTdCell2 == null))
            {
                // Field cell; its script element is added before the textbox, so the script comes
                // first among its children.
                this._trSIIFIntegrationItemCodeRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._trSIIFIntegrationItemCodeRowTdCell2.Controller = this;
                this._trSIIFIntegrationItemCodeRowTdCell2.Id = "trSIIFIntegrationItemCodeRow_tdCell2";
                this._trSIIFIntegrationItemCodeRowTdCell2.CssClass = "Field";
                this._trSIIFIntegrationItemCodeRowTdCell2.ParentElement = this._trSIIFIntegrationItemCodeRow;
                this._trSIIFIntegrationItemCodeRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeEnableSIIFIntegrationItemButtonElement();
                this._trSIIFIntegrationItemCodeRowTdCell2.ChildElements.Add(this._scrEnableSIIFIntegrationItemButton);
                this.InitializeSIIFIntegrationItemTextboxElement();
                this._trSIIFIntegrationItemCodeRowTdCell2.ChildElements.Add(this._txtSIIFIntegrationItemTextbox);
            }
        }

        /// <summary>
        /// Method for initializing element with Id scrEnableSIIFIntegrationItemButton
        /// </summary>
        public virtual void InitializeEnableSIIFIntegrationItemButtonElement()
        {
            if ((this._scrEnableSIIFIntegrationItemButton == null))
            {
                // Script element placed inside the field cell next to the textbox it targets.
                this._scrEnableSIIFIntegrationItemButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewScript(null);
                this._scrEnableSIIFIntegrationItemButton.Controller = this;
                this._scrEnableSIIFIntegrationItemButton.Id = "scrEnableSIIFIntegrationItemButton";
                this._scrEnableSIIFIntegrationItemButton.ParentElement = this._trSIIFIntegrationItemCodeRowTdCell2;
                // The client script enables btnSIIFIntegrationItemButton whenever the textbox's
                // trimmed value is non-empty and disables it otherwise. For example, typing "  "
                // keeps it disabled, while "A1" enables it. It only reacts to keyup, so the
                // button's state does not change until the first key is released in the textbox.
                this._scrEnableSIIFIntegrationItemButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("jQuery(\'#txtSIIFIntegrationItemTextbox\').ready(function()" +
                            "{ $(\'#txtSIIFIntegrationItemTextbox\').keyup( function(){ if ($(\'#txtSIIFIntegrationItemTextbox\')[0].value" +
                            " != null && $(\'#txtSIIFIntegrationItemTextbox\')[0].value.trim() != \'\') { $(\'#btnSIIFIntegrationItemButton" +
                            "\').removeAttr(\'disabled\'); } else { $(\'#btnSIIFIntegrationItemButton\').attr(\'disabled\',\'disabled\'); } } ); });");

                // Adds a type attribute of text/javascript to the rendered script tag.
                this._scrEnableSIIFIntegrationItemButton.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("type")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("text/javascript");
            }
        }

        #endregion
    }
}
