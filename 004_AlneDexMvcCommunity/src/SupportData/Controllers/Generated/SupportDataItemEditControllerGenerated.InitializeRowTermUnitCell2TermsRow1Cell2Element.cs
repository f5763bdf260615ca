/*
 * Builds one part of an edit form's view element tree on demand: table cells, two labels, a
 * term-unit select and a "disabled" checkbox, each cached in a field and given this controller and
 * its parent element. Every Initialize method creates its element only while the field is null. It
 * then calls its children's initializers and adds the resulting fields, so building a row pulls in
 * its cells and their content in a fixed order. Two rows test the model's support data type in
 * opposite ways, so exactly one of them is visible for any value. Labels and inputs are linked by
 * matching Id strings and by AssociatedLabel references.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Collections.Generic;
using AlneDex.Mvc.Community.SupportData.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
    public abstract partial class SupportDataItemEditControllerGenerated: CommunityControllerBase<SupportDataItemEditModel>
    {
        #pragma warning disable 1591

        /// <summary>
        /// Creates the cell that holds the unit label. Later calls do nothing because of the null
        /// check, so the label is added to ChildElements only once.
        /// </summary>
        public virtual void InitializeRowTermUnitCell2TermsRow1Cell2Element()
        {
            if (_trRowTermUnitTdCell2TblTermsTrRow1TdCell2 is null)
            {
                // ParentElement receives the row field's value at this moment, so it is null if
                // the row has not been created yet.
                _trRowTermUnitTdCell2TblTermsTrRow1TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trRowTermUnit_tdCell2_tblTerms_trRow1_tdCell2",
                    ParentElement = _trRowTermUnitTdCell2TblTermsTrRow1
                };
                // The collection must exist before the Add below.
                _trRowTermUnitTdCell2TblTermsTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The label must be built first so that the field added on the next line holds the
                // new label.
                InitializeUnitGenElement();
                _trRowTermUnitTdCell2TblTermsTrRow1TdCell2.ChildElements.Add(_lblUnitGen);

            }
        }

        public virtual void InitializeUnitGenElement()
        {
            if (_lblUnitGen is null)
            {
                // A single wrapper instance backs the help text, title and text, so all three show
                // the same string.
                StringValueWrapper sentenceExpressionWrapper = new StringValueWrapper("Unit");

                // AssociatedElementId must match the Id "selTermUnit" given to the select in
                // InitializeTermUnitElement. The link is by string only, so renaming either Id
                // breaks it silently.
                _lblUnitGen = new MVCViewLabel("Community.SupportData.SupportDataItemEdit.lblUnitGen")
                {
                    Controller = this,
                    Id = "lblUnitGen",
                    ParentElement = _trRowTermUnitTdCell2TblTermsTrRow1TdCell2,
                    HelpText = sentenceExpressionWrapper,
                    Title = sentenceExpressionWrapper,
                    Text = sentenceExpressionWrapper,
                
                    AssociatedElementId = "selTermUnit"
                };
                #region Sentence Values
                // Runs only when Text is a StringFormatValueWrapper. Each format value becomes an
                // entry with an empty Name, and the list is written as JSON into the
                // data-sentencevalues attribute.
                if (_lblUnitGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValuesUnitGen = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = _lblUnitGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
                    {
                        // A value without HasValue becomes an empty string. For example, values
                        // "3" and one unset give [{Name:"",Value:"3"},{Name:"",Value:""}].
                        sentenceValuesUnitGen.Add(new {Name = string.Empty, Value = ((IValueWrapper)valueWrapper).HasValue ? valueWrapper.Value : string.Empty});
                    }
                    _lblUnitGen.Attributes["data-sentencevalues"]  = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesUnitGen);
                }
                #endregion

            }
        }

        /// <summary>
        /// Creates the cell holding the term-unit select, using the same create-once pattern as the
        /// label cell.
        /// </summary>
        public virtual void InitializeRowTermUnitCell2TermsRow1Cell3Element()
        {
            if (_trRowTermUnitTdCell2TblTermsTrRow1TdCell3 is null)
            {
                _trRowTermUnitTdCell2TblTermsTrRow1TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trRowTermUnit_tdCell2_tblTerms_trRow1_tdCell3",
                    ParentElement = _trRowTermUnitTdCell2TblTermsTrRow1
                };
                _trRowTermUnitTdCell2TblTermsTrRow1TdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Builds the select before adding it, so the added field is not null.
                InitializeTermUnitElement();
                _trRowTermUnitTdCell2TblTermsTrRow1TdCell3.ChildElements.Add(_selTermUnit);

            }
        }

        /// <summary>
        /// Reads Model.PaymentTermUnits when it runs, so Model must already be set before this is
        /// called.
        /// </summary>
        public virtual void InitializeTermUnitElement()
        {
            if (_selTermUnit is null)
            {
                StringValueWrapper tooltipExpressionWrapper = new StringValueWrapper(string.Empty);
                
                // Each option is built from one PaymentTermUnitValueNode. Its sentence code is the
                // prefix plus the value's name, its text is that name, and its value is the
                // integer. A unit named X with number 2 gives code
                // "Community.SupportData.PaymentTermUnit.X", text "X" and value "2".
                _selTermUnit = new MVCViewSelect("Community.SupportData.SupportDataItemEdit.selTermUnit")
                {
                    Controller = this,
                    Id = "selTermUnit",
                    Name = "selTermUnit",
                    Width = new System.Web.UI.WebControls.Unit("100px"),
                    ParentElement = _trRowTermUnitTdCell2TblTermsTrRow1TdCell3,
                    HelpText = tooltipExpressionWrapper,
                    Title = tooltipExpressionWrapper,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Bottom,
                    
                
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<PaymentTermUnitValueNode, PaymentTermUnitDataContract?>(Model.PaymentTermUnits,
                        new MVCViewOptionCreator<PaymentTermUnitValueNode>(itemTermUnit => 
                            new MVCViewOption("Community.SupportData.PaymentTermUnit." + itemTermUnit.Value.ToString())
                            {
                                Text = new StringValueWrapper(itemTermUnit.Value.ToString()),
                                Value = new StringValueWrapper(((int) itemTermUnit.Value).ToString())
                            })
                            )
                    
                };
                
                // Adds the prefix shared by every option's sentence code above. The label link
                // that follows copies the _lblUnitGen field as it is now, so it is null if
                // InitializeUnitGenElement has not run yet.
                IncludedScreenCodes.AddIfNew("Community.SupportData.PaymentTermUnit");

                ((MVCViewInputBase)_selTermUnit).AssociatedLabel = _lblUnitGen;
            }
        }

        /// <summary>
        /// Empty validation cell for the term-unit row. It has no children, so no ChildElements
        /// collection is created.
        /// </summary>
        public virtual void InitializeRowTermUnitCell3Element()
        {
            if (_trRowTermUnitTdCell3 is null)
            {
                _trRowTermUnitTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    CssClass = "Validation",
                    Id = "trRowTermUnit_tdCell3",
                    ParentElement = _trRowTermUnit
                };
            }
        }

        /// <summary>
        /// Row visibility is a delegate, so Model.SupportDataType is read each time IsVisible is
        /// read, not once here. If the type value is null, Equals returns false and this row stays
        /// visible.
        /// </summary>
        public virtual void InitializeRowDisabledElement()
        {
            if (_trRowDisabled is null)
            {
                _trRowDisabled = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trRowDisabled",
				
                    IsVisible = new DelegateValueWrapper<bool?>(() => !Equals(Model.SupportDataType.Value, SupportDataTypeDataContract.TermUnit)),
                    ParentElement = _fdsDetailsP2GenTblHeaderTable
                };
                // Cells are added in label, field, validation order. The order of Add calls is the
                // column order.
                _trRowDisabled.Cells = new MVCViewTableCellCollection();
                
                InitializeRowDisabledCell1Element();
                _trRowDisabled.Cells.Add(_trRowDisabledTdCell1);
                InitializeRowDisabledCell2Element();
                _trRowDisabled.Cells.Add(_trRowDisabledTdCell2);
                InitializeRowDisabledCell3Element();
                _trRowDisabled.Cells.Add(_trRowDisabledTdCell3);
            }
        }

        /// <summary>
        /// Label column of the disabled row. The CssClass is the only styling hook it carries.
        /// </summary>
        public virtual void InitializeRowDisabledCell1Element()
        {
            if (_trRowDisabledTdCell1 is null)
            {
                _trRowDisabledTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    CssClass = "Label",
                    Id = "trRowDisabled_tdCell1",
                    ParentElement = _trRowDisabled
                };
            }
        }

        /// <summary>
        /// Creates the field cell that holds the checkbox and its label.
        /// </summary>
        public virtual void InitializeRowDisabledCell2Element()
        {
            if (_trRowDisabledTdCell2 is null)
            {
                _trRowDisabledTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    CssClass = "Field",
                    Id = "trRowDisabled_tdCell2",
                    ParentElement = _trRowDisabled
                };
                _trRowDisabledTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The checkbox is built and added before its label, so it comes first in the
                // cell's children.
                InitializeDisabledElement();
                _trRowDisabledTdCell2.ChildElements.Add(_chkDisabled);
                InitializeMarkAsDisabledGenElement();
                _trRowDisabledTdCell2.ChildElements.Add(_lblMarkAsDisabledGen);

            }
        }

        /// <summary>
        /// Creates the checkbox bound to the current item's Disabled node and, when that node is
        /// usable, gives the node an identifier.
        /// </summary>
        public virtual void InitializeDisabledElement()
        {
            if (_chkDisabled is null)
            {
                StringValueWrapper tooltipExpressionWrapper = new StringValueWrapper(string.Empty);
                
                // ValueNode is a lambda, so Model.CurrentDataItemInEdition is read when the
                // checkbox reads its value, not when it is created.
                _chkDisabled = new MVCViewCheckBox("Community.SupportData.SupportDataItemEdit.chkDisabled")
                {
                    Controller = this,
                    Id = "chkDisabled",
                    Name = "chkDisabled",
                    ValueNode = () => Model.CurrentDataItemInEdition.Value.Disabled,
                    ParentElement = _trRowDisabledTdCell2,
                    HelpText = tooltipExpressionWrapper,
                    Title = tooltipExpressionWrapper,
                
                
                };

                ((MVCViewInputBase)_chkDisabled).AssociatedLabel = _lblMarkAsDisabledGen;
                // The checks run left to right and stop early, so Value is read only after
                // HasValue. The identifier is set only when a current item exists and its Disabled
                // node is non-null and enabled.
                if (Model.CurrentDataItemInEdition.HasValue && !ReferenceEquals(Model.CurrentDataItemInEdition.Value.Disabled, null) && Model.CurrentDataItemInEdition.Value.Disabled.IsEnabled)
                {
                    // The identifier's name, label and sentence code repeat the checkbox's Name
                    // and the label's text and sentence code, so they must be kept in step with
                    // them.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentDataItemInEdition.Value.Disabled);
                    nodeIdentifier.Name = "chkDisabled";
                    nodeIdentifier.Label = new StringValueWrapper("Mark as disabled");
                    nodeIdentifier.SentenceCode = new StringValueWrapper("Community.SupportData.SupportDataItemEdit.lblMarkAsDisabledGen");
                    Model.CurrentDataItemInEdition.Value.Disabled.NodeId = nodeIdentifier;
                }
                
            }
        }

        /// <summary>
        /// Creates the label for the checkbox; AssociatedElementId must equal the checkbox Id
        /// "chkDisabled".
        /// </summary>
        public virtual void InitializeMarkAsDisabledGenElement()
        {
            if (_lblMarkAsDisabledGen is null)
            {
                StringValueWrapper sentenceExpressionWrapper = new StringValueWrapper("Mark as disabled");

                _lblMarkAsDisabledGen = new MVCViewLabel("Community.SupportData.SupportDataItemEdit.lblMarkAsDisabledGen")
                {
                    Controller = this,
                    Id = "lblMarkAsDisabledGen",
                    ParentElement = _trRowDisabledTdCell2,
                    HelpText = sentenceExpressionWrapper,
                    Title = sentenceExpressionWrapper,
                    Text = sentenceExpressionWrapper,
                
                    AssociatedElementId = "chkDisabled"
                };
                #region Sentence Values
                // Same sentence-values step as the unit label. It only writes the attribute when
                // Text is a StringFormatValueWrapper.
                if (_lblMarkAsDisabledGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValuesMarkAsDisabledGen = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = _lblMarkAsDisabledGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
                    {
                        sentenceValuesMarkAsDisabledGen.Add(new {Name = string.Empty, Value = ((IValueWrapper)valueWrapper).HasValue ? valueWrapper.Value : string.Empty});
                    }
                    _lblMarkAsDisabledGen.Attributes["data-sentencevalues"]  = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesMarkAsDisabledGen);
                }
                #endregion

            }
        }

        /// <summary>
        /// Validation cell for the disabled row, with no children.
        /// </summary>
        public virtual void InitializeRowDisabledCell3Element()
        {
            if (_trRowDisabledTdCell3 is null)
            {
                _trRowDisabledTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    CssClass = "Validation",
                    Id = "trRowDisabled_tdCell3",
                    ParentElement = _trRowDisabled
                };
            }
        }

        /// <summary>
        /// Uses the opposite test to the disabled row. When the type is TermUnit this row shows and
        /// that one hides; for any other value, null included, it is the reverse.
        /// </summary>
        public virtual void InitializeRowActivationStateElement()
        {
            if (_trRowActivationState is null)
            {
                _trRowActivationState = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trRowActivationState",
				
                    IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.SupportDataType.Value, SupportDataTypeDataContract.TermUnit)),
                    ParentElement = _fdsDetailsP2GenTblHeaderTable
                };
                // Cells are added in the same label, field, validation order as the other rows.
                _trRowActivationState.Cells = new MVCViewTableCellCollection();
                
                InitializeRowActivationStateCell1Element();
                _trRowActivationState.Cells.Add(_trRowActivationStateTdCell1);
                InitializeRowActivationStateCell2Element();
                _trRowActivationState.Cells.Add(_trRowActivationStateTdCell2);
                InitializeRowActivationStateCell3Element();
                _trRowActivationState.Cells.Add(_trRowActivationStateTdCell3);
            }
        }

        /// <summary>
        /// Label cell of the activation-state row. Unlike the disabled row's label cell, it has a
        /// child element.
        /// </summary>
        public virtual void InitializeRowActivationStateCell1Element()
        {
            if (_trRowActivationStateTdCell1 is null)
            {
                _trRowActivationStateTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    CssClass = "Label",
                    Id = "trRowActivationState_tdCell1",
                    ParentElement = _trRowActivationState
                };
                _trRowActivationStateTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The cell gets whatever InitializeActivationStateLElement leaves in
                // _lblActivationStateL, so that call must come first.
                InitializeActivationStateLElement();
                _trRowActivationStateTdCell1.ChildElements.Add(_lblActivationStateL);

            }
        }
        #pragma warning restore 1591
    }
}
