/*
 * Builds the part of an evaluation scale form's view-element tree that covers the scale details
 * table: its rows, each row's label, field and validation cells, the "Scale Name" label, a text
 * box bound to the scale being edited, and one span per autocomplete result row. Each cached
 * Initialize method creates its element into a backing field only while that field is null, so
 * repeated calls reuse the same instance. Row methods call their cell methods in order and add
 * each resulting field to the row, and cell methods do the same with their child elements. Parent
 * links and the text box's associated label are read from fields at construction, so parents and
 * the label must be built first, which this call order provides.
 */
namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
    using System.Collections.Generic;


    using System.Web;

    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.Common;

    using Fenlalio.CommonLibrary.Common.EventSystem;

    using Fenlalio.CommonLibrary.Common.ExceptionSystem.Exceptions;

    using Fenlalio.CommonLibrary.Controllers;

    using Fenlalio.CommonLibrary.Controllers.Results;

    using Fenlalio.CommonLibrary.Gateway;

    using Fenlalio.CommonLibrary.Gateway.Models;

    using Fenlalio.CommonLibrary.Interface;

    using Fenlalio.CommonLibrary.Interface.DataManipulation.Task.Models;

    using Fenlalio.CommonLibrary.Interface.TranslatorService.Models;

    using Fenlalio.CommonLibrary.MvcLib.Controllers;

    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    using Fenlalio.CommonLibrary.MvcLib.Validation;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Services;

    using Fenlalio.CommonLibrary.Security.Authentication.Models;

    using Fenlalio.CommonLibrary.TranslationManager.Models;

    using Fenlalio.CommonLibrary.TranslationManager.Models.Metadata;

    using Fenlalio.CommonLibrary.TranslationManager.Models.Translations;

    using Fenlalio.Translator.Services.Proxy;

    using Fenlalio.CommonLibrary.Metadata.Model;

    using Fenlalio.CommonLibrary.Metadata.Services;

    using Fenlalio.ReferenceData.Client.ReplicateModels;

    using AlneDex.Services.Community.Gateway;

    using AlneDex.Services.Community.Gateway.Models;

    using Fenlalio.BI.Services.Proxy;

    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

    using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;

    using Fenlalio.CommonLibrary.Forms;

    /// <summary>
    /// 	<para>Class representing the base controller for all EvaluationScaleIncludeControllerGenerated.
    /// Developers should edit their controller only, because it can inherit this class to maintain the ui routines</para>
    /// </summary>
    /// <seealso cref="AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleIncludeModel"/>
    public abstract partial class EvaluationScaleIncludeControllerGenerated : EvaluationManagementControllerBase<EvaluationScaleIncludeModel>
    {
        #region Constructors


        #endregion

        #region Methods

        #region ViewElementAccess


        /// <summary>
        /// 		<para>Returns EvalSystemAutoComplete1 itemElement ViewElement</para>
        /// </summary>
        /// <param name="parent"> </param>
        /// <param name="item"> </param>
        /// <param name="rowIdxAutoComplete1"> </param>
        public virtual MVCViewSpan InitializeEvalSystemAutoComplete1itemElement(MVCViewElement parent, EvaluationSystemSearchQueryResultSetModelValueNode item, int rowIdxAutoComplete1)
        {
            // Id and nodeIdentifier.Name append rowIdxAutoComplete1 to the base id through
            // string.Format, so each item row gets its own Id.
            MVCViewSpan itemVar = new MVCViewSpan()
            {
                Controller = this, 
                Id = string.Format("lkpEvalSystem_acplAutoComplete1_spnitem_{0}", rowIdxAutoComplete1), 
                ValueNode = () => item.Value.TemplateName, 
                ParentElement = parent
            }
            ;
            // 
            // Initialize Text
            itemVar.Text = (item.HasValue && item.Value.TemplateName.HasValue) ? item.Value.TemplateName : null;
            // Text stays null when the item has no value or its TemplateName has no value.
            // Otherwise the same TemplateName node feeds both Text and the ValueNode delegate.
            if (itemVar.Text is StringFormatValueWrapper)
            {
                //Create sentence values HTML attribute
                List<object> sentenceValues = new List<object>();
                var sentenceText = itemVar.Text as StringFormatValueWrapper;
                foreach (var sentenceVariable in sentenceText.Values)
                {
                        // Each format value becomes one entry with an empty Label, and a value
                        // without content becomes an empty string, so the list keeps one entry per
                        // format value in the same order.
                        sentenceValues.Add(new
                        {
                            Label = string.Empty, 
                            Value =  sentenceVariable.HasValue ? sentenceVariable.Value : string.Empty
                        });
                }
                // The entries are serialized into a data-sentencevalues attribute so the page can
                // read the format values from the rendered span.
                itemVar.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The node identifier is attached only when the item has a value and its TemplateName
            // node is non-null and enabled. Its Name repeats the span's row-specific Id, which
            // ties the model node to this span.
            if (item.HasValue && (item.Value.TemplateName != null) && item.Value.TemplateName.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.TemplateName);
                nodeIdentifier.Name = string.Format("lkpEvalSystem_acplAutoComplete1_spnitem_{0}", rowIdxAutoComplete1);
                item.Value.TemplateName.NodeId = nodeIdentifier;
            }
            // This method has no cached field or null guard, unlike the other Initialize methods.
            // Each call builds a new span that the caller must place under the parent.
            return itemVar;
        }

        /// <summary>
        /// 		<para>Returns tblScaleDetailsTrRowEvalSystemTdCell3 ViewElement</para>
        /// </summary>
        public virtual void InitializeScaleDetailsRowEvalSystemCell3Element()
        {
            // The null guard makes repeated calls no-ops. This validation cell gets no child
            // elements here.
            if (_tblScaleDetailsTrRowEvalSystemTdCell3 == null)
            {
                // ParentElement takes whatever _tblScaleDetailsTrRowEvalSystem holds at this
                // moment, so it is null if that row has not been built yet.
                _tblScaleDetailsTrRowEvalSystemTdCell3 = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = "tblScaleDetails_trRowEvalSystem_tdCell3", 
                    CssClass = "Validation", 
                    ParentElement = _tblScaleDetailsTrRowEvalSystem
                }
                ;
            }
        }

        /// <summary>
        /// 		<para>Returns tblScaleDetailsTrRowName ViewElement</para>
        /// </summary>
        public virtual void InitializeScaleDetailsRowNameElement()
        {
            // The guard builds the whole Name row subtree only once. A second call leaves the
            // existing cells and children untouched.
            if (_tblScaleDetailsTrRowName == null)
            {
                // The row is assigned to its field before the cell methods run, because each cell
                // reads _tblScaleDetailsTrRowName as its parent.
                _tblScaleDetailsTrRowName = new MVCViewTableRow()
                {
                    Controller = this, 
                    Id = "tblScaleDetails_trRowName", 
                    ParentElement = _tblScaleDetails
                }
                ;
                // 
                // Initialize Cells
                _tblScaleDetailsTrRowName.Cells = new MVCViewTableCellCollection();
                // 
                // Initialize tblScaleDetailsTrRowNameTdCell1
                this.InitializeScaleDetailsRowNameCell1Element();
                // Each cell is added right after the call that fills its field. If that field was
                // already set, the call does nothing, but the existing cell is still added to this
                // new collection.
                _tblScaleDetailsTrRowName.Cells.Add(_tblScaleDetailsTrRowNameTdCell1);
                // 
                // Initialize tblScaleDetailsTrRowNameTdCell2
                this.InitializeScaleDetailsRowNameCell2Element();
                // The field cell must come after the label cell, because the text box built inside
                // it reads _lblScaleNameLabelGen for AssociatedLabel. Reversing the order would
                // leave that link null.
                _tblScaleDetailsTrRowName.Cells.Add(_tblScaleDetailsTrRowNameTdCell2);
                // 
                // Initialize tblScaleDetailsTrRowNameTdCell3
                this.InitializeScaleDetailsRowNameCell3Element();
                // The validation cell is added last, giving the column order label, field,
                // validation.
                _tblScaleDetailsTrRowName.Cells.Add(_tblScaleDetailsTrRowNameTdCell3);
            }
        }

        /// <summary>
        /// 		<para>Returns tblScaleDetailsTrRowNameTdCell1 ViewElement</para>
        /// </summary>
        public virtual void InitializeScaleDetailsRowNameCell1Element()
        {
            // The cell is created once, and its single child is the Scale Name label.
            if (_tblScaleDetailsTrRowNameTdCell1 == null)
            {
                _tblScaleDetailsTrRowNameTdCell1 = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = "tblScaleDetails_trRowName_tdCell1", 
                    CssClass = "Label", 
                    ParentElement = _tblScaleDetailsTrRowName
                }
                ;
                // 
                // Initialize ChildElements
                _tblScaleDetailsTrRowNameTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // 
                // Initialize lblScaleNameLabelGen
                this.InitializeScaleNameLabelGenElement();
                // After InitializeScaleNameLabelGenElement runs, _lblScaleNameLabelGen is set
                // whether it was just built or already existed, so the add always receives the
                // cached label.
                _tblScaleDetailsTrRowNameTdCell1.ChildElements.Add(_lblScaleNameLabelGen);
            }
        }

        /// <summary>
        /// 		<para>Returns lblScaleNameLabelGen ViewElement</para>
        /// </summary>
        public virtual void InitializeScaleNameLabelGenElement()
        {
            // The label is built only once, so the text box's AssociatedLabel and this cell's
            // child point to the same instance.
            if (_lblScaleNameLabelGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // "Scale Name".
                StringValueWrapper scaleNameLabelGenTextLblWrapper = new StringValueWrapper("Scale Name");
                // The constructor argument is the label's sentence code. The text box's node
                // identifier reuses the same code as its SentenceCode, which pairs the field with
                // this label's sentence.
                _lblScaleNameLabelGen = new MVCViewLabel("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.lblScaleNameLabelGen")
                {
                    Controller = this, 
                    Id = "lblScaleNameLabelGen", 
                    ParentElement = _tblScaleDetailsTrRowNameTdCell1, 
                    HelpText = scaleNameLabelGenTextLblWrapper, 
                    Title = scaleNameLabelGenTextLblWrapper, 
                    AssociatedElementId = "txtRowDefinitionTypeScaleNameGen"
                }
                ;
                // 
                // Initialize Text
                _lblScaleNameLabelGen.Text = scaleNameLabelGenTextLblWrapper;
                // Text is assigned a StringValueWrapper, so this branch runs only if that object's
                // runtime type is StringFormatValueWrapper or derives from it. Otherwise no
                // data-sentencevalues attribute is written.
                if (_lblScaleNameLabelGen.Text is StringFormatValueWrapper)
                {
                    //Create sentence values HTML attribute
                    List<object> sentenceValues = new List<object>();
                    var sentenceText = _lblScaleNameLabelGen.Text as StringFormatValueWrapper;
                    foreach (var sentenceVariable in sentenceText.Values)
                    {
                            sentenceValues.Add(new
                            {
                                Label = string.Empty, 
                                Value =  sentenceVariable.HasValue ? sentenceVariable.Value : string.Empty
                            });
                    }
                    // The attribute is set through this field, which is the same label object that
                    // was just assigned the text.
                    this._lblScaleNameLabelGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// 		<para>Returns tblScaleDetailsTrRowNameTdCell2 ViewElement</para>
        /// </summary>
        public virtual void InitializeScaleDetailsRowNameCell2Element()
        {
            // The cell is created once, and its single child is the scale name text box.
            if (_tblScaleDetailsTrRowNameTdCell2 == null)
            {
                _tblScaleDetailsTrRowNameTdCell2 = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = "tblScaleDetails_trRowName_tdCell2", 
                    CssClass = "Field", 
                    ParentElement = _tblScaleDetailsTrRowName
                }
                ;
                // 
                // Initialize ChildElements
                _tblScaleDetailsTrRowNameTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // 
                // Initialize txtRowDefinitionTypeScaleNameGen
                this.InitializeRowDefinitionTypeScaleNameGenElement();
                // The text box is added after its Initialize call has filled the field, so the
                // cached instance is the one placed in the cell.
                _tblScaleDetailsTrRowNameTdCell2.ChildElements.Add(_txtRowDefinitionTypeScaleNameGen);
            }
        }

        /// <summary>
        /// 		<para>Returns txtRowDefinitionTypeScaleNameGen ViewElement</para>
        /// </summary>
        public virtual void InitializeRowDefinitionTypeScaleNameGenElement()
        {
            // The text box is built only once, so its Value is captured from the model on the
            // first call only.
            if (_txtRowDefinitionTypeScaleNameGen == null)
            {
                StringValueWrapper rowDefinitionTypeScaleNameGenHelpTextTxtWrapper = new StringValueWrapper("");
                // Value is read from Model.ScaleInEdition once, when the element is built, while
                // ValueNode is a delegate that reads the model again each time it is invoked. Name
                // and Id are equal, so the posted form key matches the element id. MaxLength caps
                // the input at 200 characters.
                _txtRowDefinitionTypeScaleNameGen = new MVCViewTextBox("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.txtRowDefinitionTypeScaleNameGen")
                {
                    Controller = this, 
                    Id = "txtRowDefinitionTypeScaleNameGen", 
                    Name = "txtRowDefinitionTypeScaleNameGen", 
                    ValueNode = () => Model.ScaleInEdition.Value.Name, 
                    ParentElement = _tblScaleDetailsTrRowNameTdCell2, 
                    HelpText = rowDefinitionTypeScaleNameGenHelpTextTxtWrapper, 
                    Title = rowDefinitionTypeScaleNameGenHelpTextTxtWrapper, 
                    Value = Model.ScaleInEdition.Value.Name, 
                    MaxLength = 200, 
                    AssociatedLabel = _lblScaleNameLabelGen
                }
                ;
                // The identifier is attached only when a scale is being edited and its Name node
                // is non-null and enabled. It carries the element name, the "Scale Name" label and
                // the label's sentence code, so the node can be traced back to this text box and
                // its label.
                if ((Model.ScaleInEdition.HasValue) && (Model.ScaleInEdition.Value.Name != null) && Model.ScaleInEdition.Value.Name.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.ScaleInEdition.Value.Name);
                    nodeIdentifier.Name = "txtRowDefinitionTypeScaleNameGen";
                    nodeIdentifier.Label = new StringValueWrapper("Scale Name");
                    nodeIdentifier.SentenceCode = new StringValueWrapper("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.lblScaleNameLabelGen");
                    Model.ScaleInEdition.Value.Name.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// 		<para>Returns tblScaleDetailsTrRowNameTdCell3 ViewElement</para>
        /// </summary>
        public virtual void InitializeScaleDetailsRowNameCell3Element()
        {
            // The validation cell of the Name row is created once and has no children here.
            if (_tblScaleDetailsTrRowNameTdCell3 == null)
            {
                _tblScaleDetailsTrRowNameTdCell3 = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = "tblScaleDetails_trRowName_tdCell3", 
                    CssClass = "Validation", 
                    ParentElement = _tblScaleDetailsTrRowName
                }
                ;
            }
        }

        /// <summary>
        /// 		<para>Returns tblScaleDetailsTrRowLabel ViewElement</para>
        /// </summary>
        public virtual void InitializeScaleDetailsRowLabelElement()
        {
            // The Label row follows the same pattern as the Name row. It is created once, assigned
            // before its cells are built, and parented to _tblScaleDetails as that field stands
            // now.
            if (_tblScaleDetailsTrRowLabel == null)
            {
                _tblScaleDetailsTrRowLabel = new MVCViewTableRow()
                {
                    Controller = this, 
                    Id = "tblScaleDetails_trRowLabel", 
                    ParentElement = _tblScaleDetails
                }
                ;
                // 
                // Initialize Cells
                _tblScaleDetailsTrRowLabel.Cells = new MVCViewTableCellCollection();
                // 
                // Initialize tblScaleDetailsTrRowLabelTdCell1
                this.InitializeScaleDetailsRowLabelCell1Element();
                // The cells are added in label, field, validation order, and each is added right
                // after the call that fills its field.
                _tblScaleDetailsTrRowLabel.Cells.Add(_tblScaleDetailsTrRowLabelTdCell1);
                // 
                // Initialize tblScaleDetailsTrRowLabelTdCell2
                this.InitializeScaleDetailsRowLabelCell2Element();
                _tblScaleDetailsTrRowLabel.Cells.Add(_tblScaleDetailsTrRowLabelTdCell2);
                // 
                // Initialize tblScaleDetailsTrRowLabelTdCell3
                this.InitializeScaleDetailsRowLabelCell3Element();
                _tblScaleDetailsTrRowLabel.Cells.Add(_tblScaleDetailsTrRowLabelTdCell3);
            }
        }

        /// <summary>
        /// 		<para>Returns tblScaleDetailsTrRowLabelTdCell1 ViewElement</para>
        /// </summary>
        public virtual void InitializeScaleDetailsRowLabelCell1Element()
        {
            // The cell is created once and holds the scale label's caption element.
            if (_tblScaleDetailsTrRowLabelTdCell1 == null)
            {
                _tblScaleDetailsTrRowLabelTdCell1 = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = "tblScaleDetails_trRowLabel_tdCell1", 
                    CssClass = "Label", 
                    ParentElement = _tblScaleDetailsTrRowLabel
                }
                ;
                // 
                // Initialize ChildElements
                _tblScaleDetailsTrRowLabelTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // 
                // Initialize lblScaleLabelLabel
                this.InitializeScaleLabelLabelElement();
                // _lblScaleLabelLabel is filled by InitializeScaleLabelLabelElement just before it
                // is added. If that method leaves the field null, a null entry is added.
                _tblScaleDetailsTrRowLabelTdCell1.ChildElements.Add(_lblScaleLabelLabel);
            }
        }

        #endregion

        #endregion
    }
}
