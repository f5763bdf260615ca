/*
 * Lazily builds part of a view element tree for a scale details table: the label and its field and
 * validation cells in the label row, and the whole description row with its label, text-area and
 * validation cells. Each Initialize method creates its element only while its backing field is
 * null, so repeated calls keep the first instance. Container initializers set their own field
 * first, then call each child's initializer and add that child's field, so children read a
 * non-null ParentElement. The text box and text area bind to the Label and Description of
 * Model.ScaleInEdition and attach node identifiers to those model nodes when they are enabled.
 */
using System.Collections.Generic;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Common.ResultModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.EvaluationManagement.Services.Contracts;
using AlneDex.EvaluationManagement.Mvc;
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers;
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
    public abstract partial class EvaluationScaleIncludeControllerGenerated : EvaluationManagementControllerBase<EvaluationScaleIncludeModel>
    {
        #region Children elements structure

        #region ChildElements

        #region lblScaleLabelLabel
        //Method used to initialize the  ScaleLabelLabel element
        public virtual void InitializeScaleLabelLabelElement()
        {
            // The null guard makes this idempotent: a second call, or a call from a cell
            // initializer after it already ran, leaves the existing label and its attributes
            // untouched.
            if (_lblScaleLabelLabel == null)
            {
                // One wrapper instance feeds HelpText, Title and Text, so all three show the same
                // string.
                StringValueWrapper labelTooltip = new StringValueWrapper("Scale Label");

                // AssociatedElementId must equal the Id given to the text box in
                // InitializeRowDefinitionTypeScaleLabelElement. The text box copies
                // _lblScaleLabelLabel into AssociatedLabel when it is built, so it gets null if
                // this label has not been created yet.
                _lblScaleLabelLabel = new MVCViewLabel("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.lblScaleLabelLabel") {  
                    Controller = this , 
                    Id = "lblScaleLabelLabel" , 
                    ParentElement = _tblScaleDetailsTrRowLabelTdCell1 , 
                    HelpText = labelTooltip,
                    Title = labelTooltip,
                    Text = labelTooltip,
                    AssociatedElementId = "txtRowDefinitionTypeScaleLabel"
                };

                // If the Text is using a globalization string we have to add that information in the attributes
                if (_lblScaleLabelLabel.Text is StringFormatValueWrapper)
                {
                     // Each format value becomes one entry with an empty key, in the wrapper's
                     // order, and a missing value becomes an empty string. For example, values "A"
                     // and an unset wrapper give [{key:"",value:"A"},{key:"",value:""}].
                     var sentenceValues = new List<object>();
                     StringFormatValueWrapper sTxtObj = _lblScaleLabelLabel.Text as StringFormatValueWrapper;
                     foreach (IValueWrapper<string> stringValueWrapper in sTxtObj.Values)
                     {
                         sentenceValues.Add(new { key = string.Empty, value = stringValueWrapper.HasValue ? stringValueWrapper.Value : string.Empty });
                     }
                    // The list is serialized by JsonHelper into a form meant for an HTML attribute
                    // and stored under data-sentencevalues in the label's Attributes.
                    _lblScaleLabelLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        #endregion
        #region tblScaleDetails_trRowLabel_tdCell2
        //Method used to initialize the  tblScaleDetails_trRowLabel_tdCell2 element
        public virtual void InitializeScaleDetailsRowLabelCell2Element()
        {
            if (_tblScaleDetailsTrRowLabelTdCell2 == null)
            {
                // The "Field" CSS class separates this cell from the "Label" and "Validation"
                // cells of the same row.
                _tblScaleDetailsTrRowLabelTdCell2 = new MVCViewTableCell(null) { 
                    Controller = this , 
                    Id = "tblScaleDetails_trRowLabel_tdCell2" , 
                    CssClass = "Field" , 
                    ParentElement = _tblScaleDetailsTrRowLabel 
                };
                // The collection must exist before the Add below, or that call would fail on a
                // null collection.
                _tblScaleDetailsTrRowLabelTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                //Initialize Element txtRowDefinitionTypeScaleLabel
                InitializeRowDefinitionTypeScaleLabelElement();
                // This runs after the initializer, so the field is set. If the text box was built
                // earlier, that same instance is added here.
                _tblScaleDetailsTrRowLabelTdCell2.ChildElements.Add(_txtRowDefinitionTypeScaleLabel);
            }
        }
        #endregion
        #region txtRowDefinitionTypeScaleLabel
        //Method used to initialize the  TxtRowDefinitionTypeScaleLabel element
        public virtual void InitializeRowDefinitionTypeScaleLabelElement()
        {
            if (_txtRowDefinitionTypeScaleLabel == null)
            {
                // An empty wrapper is shared by HelpText and Title, so the text box shows no
                // tooltip text.
                StringValueWrapper textBoxTooltip = new StringValueWrapper("");

                // Value is a snapshot of the label text taken now through
                // GetValueFromCulture(true). ValueNode is a lambda that reads the model each time
                // it is invoked, so later changes to ScaleInEdition show there but not in Value.
                _txtRowDefinitionTypeScaleLabel = new MVCViewTextBox("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.txtRowDefinitionTypeScaleLabel") {  
                    Controller = this , 
                    Id = "txtRowDefinitionTypeScaleLabel" , 
                    Name = "txtRowDefinitionTypeScaleLabel" , 
                    ValueNode = () => {
                        // The closure reads Model at call time, not when the element was created.
                        return Model.ScaleInEdition.Value.Label;
                  } , 
                    ParentElement = _tblScaleDetailsTrRowLabelTdCell2 , 
                    HelpText = textBoxTooltip,
                    Title = textBoxTooltip,
                    Value = new StringValueWrapper(Model.ScaleInEdition.Value.Label.GetValueFromCulture(true)),
                    MaxLength = 200,
                    AssociatedLabel = _lblScaleLabelLabel
                };

                #region checkIfEnabled
                //Check if the node exists and is enabled, then assign its node identifier
                if (Model.ScaleInEdition.HasValue && Model.ScaleInEdition.Value.Label != null && Model.ScaleInEdition.Value.Label.IsEnabled)
                {
                   // A node identifier is attached only when ScaleInEdition has a value and its
                   // Label is non-null and enabled. Otherwise the node's NodeId is left as it was.
                   // Name matches the text box Id, and SentenceCode matches the label's sentence
                   // code, which ties the model node to both view elements.
                   var nodeId = new MVCViewElementNodeIdentifier(Model.ScaleInEdition.Value.Label);
                   nodeId.Name = "txtRowDefinitionTypeScaleLabel";
                   nodeId.Label = new StringValueWrapper("Scale Label");
                   nodeId.SentenceCode = new StringValueWrapper("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.lblScaleLabelLabel");
                   Model.ScaleInEdition.Value.Label.NodeId = nodeId;
                }
                #endregion

            }
        }
        #endregion
        #region tblScaleDetails_trRowLabel_tdCell3
        //Method used to initialize the  tblScaleDetails_trRowLabel_tdCell3 element
        public virtual void InitializeScaleDetailsRowLabelCell3Element()
        {
            // This validation cell gets no child collection here, unlike the label and field
            // cells.
            if (_tblScaleDetailsTrRowLabelTdCell3 == null)
            {
                _tblScaleDetailsTrRowLabelTdCell3 = new MVCViewTableCell(null) { 
                    Controller = this , 
                    Id = "tblScaleDetails_trRowLabel_tdCell3" , 
                    CssClass = "Validation" , 
                    ParentElement = _tblScaleDetailsTrRowLabel };

            }
        }
        #endregion
        #region tblScaleDetails_trRowDescription
        //Method used to initialize the  tblScaleDetails_trRowDescription element
        public virtual void InitializeScaleDetailsRowDescriptionElement()
        {
            if (_tblScaleDetailsTrRowDescription == null)
            {
                // The row field is assigned before any cell initializer runs, so each cell built
                // below takes this row as its ParentElement.
                _tblScaleDetailsTrRowDescription = new MVCViewTableRow(null) { 
                    Controller = this , 
                    Id = "tblScaleDetails_trRowDescription" , 
                    ParentElement = _tblScaleDetails 
                };
                // A fresh collection is created before the three Adds that follow.
                _tblScaleDetailsTrRowDescription.Cells = new MVCViewTableCellCollection();

                //Initialize Element tblScaleDetails_trRowDescription_tdCell1
                InitializeScaleDetailsRowDescriptionCell1Element();
                // Cells are added in the order label, field, validation, and that order is the
                // order they hold in the row.
                _tblScaleDetailsTrRowDescription.Cells.Add(_tblScaleDetailsTrRowDescriptionTdCell1);
                //Initialize Element tblScaleDetails_trRowDescription_tdCell2
                InitializeScaleDetailsRowDescriptionCell2Element();
                _tblScaleDetailsTrRowDescription.Cells.Add(_tblScaleDetailsTrRowDescriptionTdCell2);
                //Initialize Element tblScaleDetails_trRowDescription_tdCell3
                InitializeScaleDetailsRowDescriptionCell3Element();
                _tblScaleDetailsTrRowDescription.Cells.Add(_tblScaleDetailsTrRowDescriptionTdCell3);
            }
        }
        #endregion
        #region tblScaleDetails_trRowDescription_tdCell1
        //Method used to initialize the  tblScaleDetails_trRowDescription_tdCell1 element
        public virtual void InitializeScaleDetailsRowDescriptionCell1Element()
        {
            // Same guard pattern: when the cell already exists, nothing is rebuilt or re-added.
            if (_tblScaleDetailsTrRowDescriptionTdCell1 == null)
            {
                _tblScaleDetailsTrRowDescriptionTdCell1 = new MVCViewTableCell(null) { 
                    Controller = this , 
                    Id = "tblScaleDetails_trRowDescription_tdCell1" , 
                    CssClass = "Label" , 
                    ParentElement = _tblScaleDetailsTrRowDescription 
                };
                // The child collection must exist before the label is added to it.
                _tblScaleDetailsTrRowDescriptionTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                //Initialize Element lblDescriptionAndUsageGen
                InitializeDescriptionAndUsageGenElement();
                _tblScaleDetailsTrRowDescriptionTdCell1.ChildElements.Add(_lblDescriptionAndUsageGen);
            }
        }
        #endregion
        #region lblDescriptionAndUsageGen
        //Method used to initialize the  DescriptionAndUsageGen element
        public virtual void InitializeDescriptionAndUsageGenElement()
        {
            // Like the scale label, this label is built once and shared by the description cell
            // and the text area's AssociatedLabel.
            if (_lblDescriptionAndUsageGen == null)
            {
                StringValueWrapper labelTooltip = new StringValueWrapper("Description and usage");

                // AssociatedElementId must match the Id of the text area built in
                // InitializeRowDefinitionTypeDescriptionGenElement.
                _lblDescriptionAndUsageGen = new MVCViewLabel("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.lblDescriptionAndUsageGen") {  
                    Controller = this , 
                    Id = "lblDescriptionAndUsageGen" , 
                    ParentElement = _tblScaleDetailsTrRowDescriptionTdCell1 , 
                    HelpText = labelTooltip,
                    Title = labelTooltip,
                    Text = labelTooltip,
                    AssociatedElementId = "txaRowDefinitionTypeDescriptionGen"
                };

                // If the Text is using a globalization string we have to add that information in the attributes
                if (_lblDescriptionAndUsageGen.Text is StringFormatValueWrapper)
                {
                     // Each format value becomes an entry with an empty key, and a missing value
                     // becomes an empty string, in the same way as for the scale label.
                     var sentenceValues = new List<object>();
                     StringFormatValueWrapper sTxtObj = _lblDescriptionAndUsageGen.Text as StringFormatValueWrapper;
                     foreach (IValueWrapper<string> stringValueWrapper in sTxtObj.Values)
                     {
                         sentenceValues.Add(new { key = string.Empty, value = stringValueWrapper.HasValue ? stringValueWrapper.Value : string.Empty });
                     }
                    _lblDescriptionAndUsageGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        #endregion
        #region tblScaleDetails_trRowDescription_tdCell2
        //Method used to initialize the  tblScaleDetails_trRowDescription_tdCell2 element
        public virtual void InitializeScaleDetailsRowDescriptionCell2Element()
        {
            // Field cell of the description row, built once and given the description row as its
            // parent.
            if (_tblScaleDetailsTrRowDescriptionTdCell2 == null)
            {
                _tblScaleDetailsTrRowDescriptionTdCell2 = new MVCViewTableCell(null) { 
                    Controller = this , 
                    Id = "tblScaleDetails_trRowDescription_tdCell2" , 
                    CssClass = "Field" , 
                    ParentElement = _tblScaleDetailsTrRowDescription 
                };
                _tblScaleDetailsTrRowDescriptionTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                //Initialize Element txaRowDefinitionTypeDescriptionGen
                InitializeRowDefinitionTypeDescriptionGenElement();
                // By this point the text area field has been set by the call above.
                _tblScaleDetailsTrRowDescriptionTdCell2.ChildElements.Add(_txaRowDefinitionTypeDescriptionGen);
            }
        }
        #endregion
        #region txaRowDefinitionTypeDescriptionGen
        //Method used to initialize the  TxaRowDefinitionTypeDescriptionGen element
        public virtual void InitializeRowDefinitionTypeDescriptionGenElement()
        {
            // The text area's AssociatedLabel reads _lblDescriptionAndUsageGen at construction, so
            // the label cell should be initialized before this cell for the link to be set.
            if (_txaRowDefinitionTypeDescriptionGen == null)
            {
                StringValueWrapper textBoxTooltip = new StringValueWrapper("");

                // MaxLength is 300 here against 200 for the scale label text box, and Rows sets an
                // initial height of three lines.
                _txaRowDefinitionTypeDescriptionGen = new MVCViewTextArea("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.txaRowDefinitionTypeDescriptionGen") {  
                    Controller = this , 
                    Id = "txaRowDefinitionTypeDescriptionGen" , 
                    Name = "txaRowDefinitionTypeDescriptionGen" , 
                    ValueNode = () => {
                        // Read when ValueNode is invoked, returning the Description node itself
                        // rather than its culture-specific text.
                        return Model.ScaleInEdition.Value.Description;
                  } , 
                    ParentElement = _tblScaleDetailsTrRowDescriptionTdCell2 , 
                    HelpText = textBoxTooltip,
                    Title = textBoxTooltip,
                    Value = new StringValueWrapper(Model.ScaleInEdition.Value.Description.GetValueFromCulture(true)),
                    MaxLength = 300,
                    Rows = new ShortValueWrapper(3),
                    AssociatedLabel = _lblDescriptionAndUsageGen
                };

                #region checkIfEnabled
                //Check if the node exists and is enabled, then assign its node identifier
                if (Model.ScaleInEdition.HasValue && Model.ScaleInEdition.Value.Description != null && Model.ScaleInEdition.Value.Description.IsEnabled)
                {
                   // The same enabled check as for Label applies to Description: a missing or
                   // disabled node gets no identifier. Its Name and SentenceCode point at the text
                   // area and its label.
                   var nodeId = new MVCViewElementNodeIdentifier(Model.ScaleInEdition.Value.Description);
                   nodeId.Name = "txaRowDefinitionTypeDescriptionGen";
                   nodeId.Label = new StringValueWrapper("Description and usage");
                   nodeId.SentenceCode = new StringValueWrapper("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.lblDescriptionAndUsageGen");
                   Model.ScaleInEdition.Value.Description.NodeId = nodeId;
                }
                #endregion

            }
        }
        #endregion

        #endregion


        #endregion

    }
}
