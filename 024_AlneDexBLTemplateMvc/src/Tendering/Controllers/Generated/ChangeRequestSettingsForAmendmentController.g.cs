using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {

        #region ProcessAssociatedWithSentenceT302TableRow

        public virtual void InitializeProcessAssociatedWithSentenceT302TableRowElement()
        {
            if(_trProcessAssociatedWithSentenceT302TableRow == null)
            {
                _trProcessAssociatedWithSentenceT302TableRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trProcessAssociatedWithSentenceT302TableRow",
                    ParentElement = _fdsSentenceT302TblSentenceT302Table,
                };

                _trProcessAssociatedWithSentenceT302TableRow.Cells = new MVCViewTableCellCollection();
                
                InitializeProcessAssociatedWithSentenceT302TableRowCell1Element();
                _trProcessAssociatedWithSentenceT302TableRow.Cells.Add(_trProcessAssociatedWithSentenceT302TableRowTdCell1);
                
                InitializeProcessAssociatedWithSentenceT302TableRowCell2Element();
                _trProcessAssociatedWithSentenceT302TableRow.Cells.Add(_trProcessAssociatedWithSentenceT302TableRowTdCell2);
                
                InitializeProcessAssociatedWithSentenceT302TableRowCell3Element();
                _trProcessAssociatedWithSentenceT302TableRow.Cells.Add(_trProcessAssociatedWithSentenceT302TableRowTdCell3);
                
                AddViewElementInstance("ProcessAssociatedWithSentenceT302TableRow", _trProcessAssociatedWithSentenceT302TableRow);
            }
        }

        #region ProcessAssociatedWithSentenceT302TableRowCell1

        public virtual void InitializeProcessAssociatedWithSentenceT302TableRowCell1Element()
        {
            if(_trProcessAssociatedWithSentenceT302TableRowTdCell1 == null)
            {
                _trProcessAssociatedWithSentenceT302TableRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trProcessAssociatedWithSentenceT302TableRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trProcessAssociatedWithSentenceT302TableRow,
                };

                _trProcessAssociatedWithSentenceT302TableRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeProcessAssociatedWithSentenceT302TableRowLabelElement();
                _trProcessAssociatedWithSentenceT302TableRowTdCell1.ChildElements.Add(_lblProcessAssociatedWithSentenceT302TableRowLabel);
                
                AddViewElementInstance("ProcessAssociatedWithSentenceT302TableRowCell1", _trProcessAssociatedWithSentenceT302TableRowTdCell1);
            }
        }

        #region ProcessAssociatedWithSentenceT302TableRowLabel

        public virtual void InitializeProcessAssociatedWithSentenceT302TableRowLabelElement()
        {
            if(_lblProcessAssociatedWithSentenceT302TableRowLabel == null)
            {
                var interceptedStringValue = new StringValueWrapper(@"Process associated with the orders issued by the Constitutional Court in Sentence T-302 of 2017");
                _lblProcessAssociatedWithSentenceT302TableRowLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblProcessAssociatedWithSentenceT302TableRowLabel")
                {
                    Controller = this,
                    Id = "lblProcessAssociatedWithSentenceT302TableRowLabel",
                    ParentElement = _trProcessAssociatedWithSentenceT302TableRowTdCell1,
                    HelpText = interceptedStringValue,
                    Title = interceptedStringValue,
                    Text = interceptedStringValue,
                    AssociatedElementId = "rdbgProcessAssociatedWithSentenceT302Value",
                };
                if (_lblProcessAssociatedWithSentenceT302TableRowLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatInfo = _lblProcessAssociatedWithSentenceT302TableRowLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> stringFormatInstanceValue in stringFormatInfo.Values)
                    {
                        sentenceValues.Add(
                            new { Value = string.Empty, Key = stringFormatInstanceValue.HasValue ? stringFormatInstanceValue.Value : string.Empty });
                    }
                    _lblProcessAssociatedWithSentenceT302TableRowLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                AddViewElementInstance("ProcessAssociatedWithSentenceT302TableRowLabel", _lblProcessAssociatedWithSentenceT302TableRowLabel);
            }
        }

        #endregion

        #endregion

        #region ProcessAssociatedWithSentenceT302TableRowCell2

        public virtual void InitializeProcessAssociatedWithSentenceT302TableRowCell2Element()
        {
            if(_trProcessAssociatedWithSentenceT302TableRowTdCell2 == null)
            {
                _trProcessAssociatedWithSentenceT302TableRowTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trProcessAssociatedWithSentenceT302TableRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trProcessAssociatedWithSentenceT302TableRow,
                };

                _trProcessAssociatedWithSentenceT302TableRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeProcessAssociatedWithSentenceT302RBDivElement();
                _trProcessAssociatedWithSentenceT302TableRowTdCell2.ChildElements.Add(_divProcessAssociatedWithSentenceT302RBDiv);
                
                InitializeProcessAssociatedWithSentenceT302InfoHelpTextSpanElement();
                _trProcessAssociatedWithSentenceT302TableRowTdCell2.ChildElements.Add(_spnProcessAssociatedWithSentenceT302InfoHelpTextSpan);
                
                AddViewElementInstance("ProcessAssociatedWithSentenceT302TableRowCell2", _trProcessAssociatedWithSentenceT302TableRowTdCell2);
            }
        }

        #region ProcessAssociatedWithSentenceT302RBDiv

        public virtual void InitializeProcessAssociatedWithSentenceT302RBDivElement()
        {
            if(_divProcessAssociatedWithSentenceT302RBDiv == null)
            {
                _divProcessAssociatedWithSentenceT302RBDiv = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divProcessAssociatedWithSentenceT302RBDiv",
                    CssClass = "DisplayInlineBlock",
                    Width = new System.Web.UI.WebControls.Unit(@"30%"),
                    ParentElement = _trProcessAssociatedWithSentenceT302TableRowTdCell2,
                };

                _divProcessAssociatedWithSentenceT302RBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeProcessAssociatedWithSentenceT302ValueElement();
                _divProcessAssociatedWithSentenceT302RBDiv.ChildElements.Add(_rdbgProcessAssociatedWithSentenceT302Value);
                
                AddViewElementInstance("ProcessAssociatedWithSentenceT302RBDiv", _divProcessAssociatedWithSentenceT302RBDiv);
            }
        }

        #region ProcessAssociatedWithSentenceT302Value

        public virtual void InitializeProcessAssociatedWithSentenceT302ValueElement()
        {
            if (_rdbgProcessAssociatedWithSentenceT302Value == null)
            {
                var interceptedStringValue = new StringValueWrapper(@"");
                _rdbgProcessAssociatedWithSentenceT302Value = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgProcessAssociatedWithSentenceT302ValueFalseText")
                {
                    Controller = this,
                    Id = "rdbgProcessAssociatedWithSentenceT302Value",
                    Name = "rdbgProcessAssociatedWithSentenceT302Value",
                    ValueNode = () => { return base.Model.CurrentAmendment.Value.ProcessAssociatedWithSentenceT302; },
                    ParentElement = _divProcessAssociatedWithSentenceT302RBDiv,
                    HelpText = interceptedStringValue,
                    Title = interceptedStringValue,
                };
                _rdbgProcessAssociatedWithSentenceT302Value.AssociatedLabel = _lblProcessAssociatedWithSentenceT302TableRowLabel;
                
                _rdbgProcessAssociatedWithSentenceT302Value.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgProcessAssociatedWithSentenceT302Value, base.Model.CurrentAmendment.Value.ProcessAssociatedWithSentenceT302, trueText: new StringValueWrapper(@"Yes"), falseText: new StringValueWrapper(@"No"), trueSentenceCode: "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgProcessAssociatedWithSentenceT302ValueTrueText", falseSentenceCode: "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgProcessAssociatedWithSentenceT302ValueFalseText");
                if (base.Model.CurrentAmendment.HasValue && !object.ReferenceEquals(base.Model.CurrentAmendment.Value.ProcessAssociatedWithSentenceT302, null)
                && base.Model.CurrentAmendment.Value.ProcessAssociatedWithSentenceT302.IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.CurrentAmendment.Value.ProcessAssociatedWithSentenceT302);
                    nodeIdentifier.Name = "rdbgProcessAssociatedWithSentenceT302Value";
                    nodeIdentifier.Label = new StringValueWrapper(@"Process associated with the orders issued by the Constitutional Court in Sentence T-302 of 2017");
                    nodeIdentifier.SentenceCode = new StringValueWrapper(@"BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblProcessAssociatedWithSentenceT302TableRowLabel");
                    base.Model.CurrentAmendment.Value.ProcessAssociatedWithSentenceT302.NodeId = nodeIdentifier;
                }
                AddViewElementInstance("ProcessAssociatedWithSentenceT302Value", _rdbgProcessAssociatedWithSentenceT302Value);
            }
        }

        #endregion

        #endregion

        #region ProcessAssociatedWithSentenceT302InfoHelpTextSpan

        public virtual void InitializeProcessAssociatedWithSentenceT302InfoHelpTextSpanElement()
        {
            if(_spnProcessAssociatedWithSentenceT302InfoHelpTextSpan == null)
            {
                var interceptedStringValue = new StringValueWrapper(@"Process associated with the orders issued by the Constitutional Court in Sentence T-302 of 2017");
                _spnProcessAssociatedWithSentenceT302InfoHelpTextSpan = new MVCViewSpan("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.spnProcessAssociatedWithSentenceT302InfoHelpTextSpan")
                {
                    Controller = this,
                    Id = "spnProcessAssociatedWithSentenceT302InfoHelpTextSpan",
                    CssClass = "DisplayInlineBlock",
                    Width = new System.Web.UI.WebControls.Unit(@"70%"),
                    ParentElement = _trProcessAssociatedWithSentenceT302TableRowTdCell2,
                    HelpText = interceptedStringValue,
                    Title = interceptedStringValue,
                    Text = interceptedStringValue,
                };
                if (_spnProcessAssociatedWithSentenceT302InfoHelpTextSpan.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatInfo = _spnProcessAssociatedWithSentenceT302InfoHelpTextSpan.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> stringFormatInstanceValue in stringFormatInfo.Values)
                    {
                        sentenceValues.Add(
                            new { Value = string.Empty, Key = stringFormatInstanceValue.HasValue ? stringFormatInstanceValue.Value : string.Empty });
                    }
                    _spnProcessAssociatedWithSentenceT302InfoHelpTextSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                AddViewElementInstance("ProcessAssociatedWithSentenceT302InfoHelpTextSpan", _spnProcessAssociatedWithSentenceT302InfoHelpTextSpan);
            }
        }

        #endregion

        #endregion

        #region ProcessAssociatedWithSentenceT302TableRowCell3

        public virtual void InitializeProcessAssociatedWithSentenceT302TableRowCell3Element()
        {
            if(_trProcessAssociatedWithSentenceT302TableRowTdCell3 == null)
            {
                _trProcessAssociatedWithSentenceT302TableRowTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trProcessAssociatedWithSentenceT302TableRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trProcessAssociatedWithSentenceT302TableRow,
                };

                AddViewElementInstance("ProcessAssociatedWithSentenceT302TableRowCell3", _trProcessAssociatedWithSentenceT302TableRowTdCell3);
            }
        }

        #endregion

        #endregion
    }
}
