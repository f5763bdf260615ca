/*
 * Builds three view elements for the "other compliance percentage" part of the contract detail
 * view: a disabled radio button labelled "% of contract value", a table cell, and a numeric box
 * inside that cell. Each initializer creates its element only while the backing field is still
 * null, so repeated calls reuse the first instance. The cell initializer calls the numeric box
 * initializer and adds the result as its child, so the row field it reads as parent should already
 * be set. Each element is bound by a lambda to a node under
 * Model.ContractDetail.Value.FinancialSettings.Value. When that node is enabled, it also receives
 * a NodeId that names the element.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    
    public abstract partial class ContractDetailViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
    {
        
        
        
        
        
        public virtual void InitializeComplianceOtherPercentageRBCellComplianceOtherPercentageRBDivComplianceOtherPercentageRBElement()
        {
            // The null check makes later calls do nothing, so the element and its model tagging
            // are set up once per controller instance.
            if ((this._tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB == null))
            {
                // One wrapper is shared by HelpText, Title and Text, so all three show the same
                // label.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("% of contract value");
                ContractDetailViewControllerGenerated self = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton created = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton("Community.Tendering.ContractDetailView.tdComplianceOtherPercentageRBCell_divComplianceOtherPercentageRBDiv_rdbComplianceOtherPercentageRB");
                created.Controller = this;
                created.Id = "tdComplianceOtherPercentageRBCell_divComplianceOtherPercentageRBDiv_rdbComplianceOtherPercentageRB";
                created.Name = "ComplianceOtherPercentageRB";
                // ValueNode is a lambda, so the model path is read each time the delegate is
                // invoked rather than captured now.
                created.ValueNode = () => Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherPercentageCheck;
                created.IsEnabled = false;
                created.ParentElement = _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDiv;
                created.HelpText = helpWrapper;
                created.Title = helpWrapper;
                created.Text = helpWrapper;
                // The radio button carries the string "true" as its value, matching a boolean
                // check node.
                created.Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("true");
                // The field is assigned before the Text check below, because that check reads Text
                // back through the field.
                self._tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB = created;
                // When Text is a format wrapper, each of its stored values is written to the
                // data-sentencevalues attribute as an id/value pair with an empty id, and an unset
                // value becomes an empty string. For example, values "5" and unset give
                // [{id:"",value:"5"},{id:"",value:""}].
                if ((_tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> sentenceValuesList = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper = (_tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> storedValue in wrapper.Values)
                    {
                        sentenceValuesList.Add(new {id = string.Empty, value = (storedValue.HasValue ? storedValue.Value : string.Empty), });
                    }
                    _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }
                // The node is tagged only when ContractDetail and FinancialSettings both have
                // values and the check node exists and is enabled. The && chain stops at the first
                // failed test, so later parts are not read.
                if ((Model.ContractDetail.HasValue && (Model.ContractDetail.Value.FinancialSettings.HasValue && ((Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherPercentageCheck != null) && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherPercentageCheck.IsEnabled))))
                {
                    // The NodeId links the model node back to this element through the same name
                    // string used as the element Id.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifierComplianceOtherPercentageRB = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherPercentageCheck);
                    nodeIdentifierComplianceOtherPercentageRB.Name = "tdComplianceOtherPercentageRBCell_divComplianceOtherPercentageRBDiv_rdbComplianceOtherPercentageRB";
                    Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherPercentageCheck.NodeId = nodeIdentifierComplianceOtherPercentageRB;
                }
            }
        }
        
        public virtual void InitializeComplianceOtherPercentageFieldCellElement()
        {
            if ((this._tdComplianceOtherPercentageFieldCell == null))
            {
                // ParentElement takes whatever _trComplianceOtherPercentageRow holds at this
                // moment, so the cell's parent stays null if the row has not been built yet.
                this._tdComplianceOtherPercentageFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                        {
                            Controller = this,
                            Id = "tdComplianceOtherPercentageFieldCell",
                            ParentElement = this._trComplianceOtherPercentageRow,
                        };
                // The child collection must exist before the box is added below.
                this._tdComplianceOtherPercentageFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // If the box already exists, its initializer does nothing and the existing
                // instance is added instead.
                this.InitializeComplianceOtherPercentageFieldElement();
                _tdComplianceOtherPercentageFieldCell.ChildElements.Add(_nbxComplianceOtherPercentageField);
            }
        }
        
        public virtual void InitializeComplianceOtherPercentageFieldElement()
        {
            if ((this._nbxComplianceOtherPercentageField == null))
            {
                // The empty help wrapper is shared by HelpText and Title.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                ContractDetailViewControllerGenerated self = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox created = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("Community.Tendering.ContractDetailView.nbxComplianceOtherPercentageField");
                created.Controller = this;
                created.Id = "nbxComplianceOtherPercentageField";
                created.Name = "nbxComplianceOtherPercentageField";
                created.ValueNode = () => Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherPercentage;
                created.CssClass = "WidthPixel50 AlignTextRight";
                // Visibility is a delegate that is evaluated on demand. The box shows only when
                // ComplianceOther has a true value and ComplianceOtherPercentageCheck also has a
                // true value. If either has no value or is false, the && chain yields false, and
                // the later parts are not read.
                created.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (bool?)(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOther.HasValue
                            && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOther != null
                            && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOther.Value.Value
                            && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherPercentageCheck.HasValue
                            && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherPercentageCheck.Value.Value));
                created.IsEnabled = false;
                created.ParentElement = _tdComplianceOtherPercentageFieldCell;
                created.HelpText = helpWrapper;
                created.Title = helpWrapper;
                self._nbxComplianceOtherPercentageField = created;
                _nbxComplianceOtherPercentageField.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Decimal;
                // The model node is assigned as the current Value as well as through the ValueNode
                // lambda.
                _nbxComplianceOtherPercentageField.Value = Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherPercentage;
                // The minimum comes from the model node when the node and its MinValue both exist
                // and MinValue has a value. Otherwise it falls back to 0.
                if (((Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherPercentage != null) 
                            && (Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherPercentage.MinValue != null)
                            && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherPercentage.MinValue.HasValue))
                {
                    _nbxComplianceOtherPercentageField.MinValue = Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherPercentage.MinValue;
                }
                else
                {
                    _nbxComplianceOtherPercentageField.MinValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.DecimalValueWrapper(0);
                }
                // The maximum follows the same pattern with a fallback of 100. A node with neither
                // bound set therefore gives a range of 0 to 100.
                if (((Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherPercentage != null) 
                            && (Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherPercentage.MaxValue != null)
                            && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherPercentage.MaxValue.HasValue))
                {
                    _nbxComplianceOtherPercentageField.MaxValue = Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherPercentage.MaxValue;
                }
                else
                {
                    _nbxComplianceOtherPercentageField.MaxValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.DecimalValueWrapper(100);
                }
                // These settings use two decimal digits, no negative values and a fixed number of
                // decimal digits, together with the Decimal mask set above.
                _nbxComplianceOtherPercentageField.DecimalDigits = new Fenlalio.CommonLibrary.MvcLib.Expressions.ShortValueWrapper(2);
                _nbxComplianceOtherPercentageField.AllowNegativeValues = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
                _nbxComplianceOtherPercentageField.FixedDecimalDigits = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true);
                // This uses the same tagging rule as the radio button: the NodeId is set only when
                // the whole model path has values and the percentage node is enabled.
                if ((Model.ContractDetail.HasValue 
                            && (Model.ContractDetail.Value.FinancialSettings.HasValue 
                            && ((Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherPercentage != null) 
                            && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherPercentage.IsEnabled))))
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifierComplianceOtherPercentageField = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherPercentage);
                    nodeIdentifierComplianceOtherPercentageField.Name = "nbxComplianceOtherPercentageField";
                    Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherPercentage.NodeId = nodeIdentifierComplianceOtherPercentageField;
                }
            }
        }
    }
}
