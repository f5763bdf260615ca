/*
 * Builds part of an edit screen's view tree on demand: a data-type dropdown, the third cell of row
 * 3, and row 4 with its label and field cells in the main region table. Each Initialize method
 * runs its body only while its backing field is null, so repeated calls return the same element.
 * Each method stores the new element in its field before building any children. Children link to
 * their parent by reading the parent's field when they are created, so a parent must be
 * initialized before its children or their ParentElement is null. Row 4 calls its cell
 * initializers in order, and the label cell calls the label initializer.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.View;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewResults;
using Fenlalio.CommonLibrary.Models;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Mvc.Materials.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.ReferenceData.Mvc.ValuesProviders;
using Fenlalio.ReferenceData.Mvc.Materials.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class EditEvaluationSystemVariableSupportControllerGenerated : MarketplaceSupportControllerBase<EvaluationSystemEditModel>
    {

        /// <summary>
        /// Creates the data-type select once. Its options come from Model.VariableDataTypes: each
        /// option shows the enum name, has the enum's integer as its value, and is selected when it
        /// equals the variable's current DataType. For example, an item whose value casts to 2 gets
        /// Value "2" and the sentence code "Marketplace.TenderingSupport.VariableDataType."
        /// followed by its name.
        /// </summary>
        public virtual void InitializeDataTypeElement()
        {
            if(_selDataType == null)
            {
                // An empty wrapper is shared as both HelpText and Title, so the select has no
                // tooltip text of its own.
                StringValueWrapper dataTypeHelpText = new StringValueWrapper("");
                EditEvaluationSystemVariableSupportControllerGenerated me = this;
                MVCViewSelect selDataType = new MVCViewSelect("EvaluationManagement.Evaluation.EditEvaluationSystemVariable.selDataType"){
                Controller = this, Id = "selDataType", Name = "selDataType", ValueNode = () => {                return base.Model.VariableInEdition.Value.DataType; }, ParentElement = _fdsMainRegionP2GenTblContentTrRow3TdCell2, HelpText = dataTypeHelpText, Title = dataTypeHelpText, LoadMSDropdownScript = false, DropDownOrientation = MVCViewEnumDropDownOrientation.Default, ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<VariableDataTypeValueNode, VariableDataTypeDataContract?>(base.Model.VariableDataTypes, (itemDataType) => new MVCViewOption(string.Format("Marketplace.TenderingSupport.VariableDataType.{0}", itemDataType.Value.ToString())) { Text = new StringValueWrapper(itemDataType.Value.ToString()),Value = new StringValueWrapper(((int)itemDataType.Value).ToString()),Selected=base.Model.VariableInEdition.Value.DataType.HasValue && base.Model.VariableInEdition.Value.DataType.Value.Equals(itemDataType.Value)})};
                // The field is set before the trigger below is built, because the trigger's
                // Element lambda reads _selDataType when the change fires.
                me._selDataType = selDataType;
                // Registers the enum's screen code so its option sentences are included, and
                // AddIfNew keeps it from being listed twice when several elements use it.
                IncludedScreenCodes.AddIfNew("Marketplace.TenderingSupport.VariableDataType");
                _selDataType.AssociatedLabel = _lblDataTypeLabel;
                // On change, the form is blocked and DataTypeChanged is called by Ajax GET with
                // the select's current value as a URI-encoded "value" argument. A node identifier
                // is attached only when VariableInEdition has a value and DataType is non-null and
                // enabled.
                _selDataType.OnChange.Add(new MVCViewElementCallActionTrigger(){AreaName=AREA_NAME,ControllerName=CONTROLLER_NAME,ActionName="DataTypeChanged",UseAjax=true,BlockForm=true,Method=HttpVerbs.Get,Arguments=new MVCViewArgumentCollection(){new MVCViewArgument(){Name="value",Value=new MVCViewFormElementArgumentValue(){Element = ()=> _selDataType,AddEncodeUri=true}}}}); if(base.Model.VariableInEdition.HasValue && base.Model.VariableInEdition.Value.DataType != null && base.Model.VariableInEdition.Value.DataType.IsEnabled)
                {
                    // The identifier ties the model node to the "selDataType" name and to the
                    // label's sentence code, with "Variable Data Type" as the fallback label.
                    MVCViewElementNodeIdentifier dataTypeIdentifier = new MVCViewElementNodeIdentifier(base.Model.VariableInEdition.Value.DataType){Name = "selDataType", Label = new StringValueWrapper("Variable Data Type"), SentenceCode = new StringValueWrapper("EvaluationManagement.Evaluation.EditEvaluationSystemVariable.lblDataTypeLabel")};
                    base.Model.VariableInEdition.Value.DataType.NodeId = dataTypeIdentifier;
                }
                // Passes the DataTypeChanged action key and the select to
                // GetServiceActionConfiguration.
                GetServiceActionConfiguration(new string[]{"EditEvaluationSystemVariableSupport.DataTypeChanged"}, _selDataType);
            }
        }

        /// <summary>
        /// Builds row 3's third cell with the "Validation" CSS class and no child elements.
        /// </summary>
        public virtual void InitializeMainRegionP2GenContentRow3Cell3Element()
        {
            if(_fdsMainRegionP2GenTblContentTrRow3TdCell3 == null)
            {
                EditEvaluationSystemVariableSupportControllerGenerated me = this;
                // ParentElement takes _fdsMainRegionP2GenTblContentTrRow3 as it stands now, so row
                // 3 must already exist.
                MVCViewTableCell fdsMainRegionP2GenTblContentTrRow3TdCell3 = new MVCViewTableCell(){Controller = this, Id = "fdsMainRegionP2Gen_tblContent_trRow3_tdCell3", CssClass = "Validation", ParentElement = _fdsMainRegionP2GenTblContentTrRow3 };
                me._fdsMainRegionP2GenTblContentTrRow3TdCell3 = fdsMainRegionP2GenTblContentTrRow3TdCell3;
            }
        }

        /// <summary>
        /// Builds row 4 and fills its three cells. The order of the Add calls sets the column
        /// order: label, then field, then the third cell.
        /// </summary>
        public virtual void InitializeMainRegionP2GenContentRow4Element()
        {
            if(_fdsMainRegionP2GenTblContentTrRow4 == null)
            {
                EditEvaluationSystemVariableSupportControllerGenerated me = this;
                MVCViewTableRow fdsMainRegionP2GenTblContentTrRow4 = new MVCViewTableRow(){Controller = this, Id = "fdsMainRegionP2Gen_tblContent_trRow4", ParentElement = _fdsMainRegionP2GenTblContent };
                // The row field is assigned before the cells are initialized so that each cell
                // picks up this row as its ParentElement.
                me._fdsMainRegionP2GenTblContentTrRow4 = fdsMainRegionP2GenTblContentTrRow4;
                // A fresh collection is created here, so the cells are added only on the first
                // build.
                _fdsMainRegionP2GenTblContentTrRow4.Cells = new MVCViewTableCellCollection();
                InitializeMainRegionP2GenContentRow4Cell1Element();
                _fdsMainRegionP2GenTblContentTrRow4.Cells.Add(_fdsMainRegionP2GenTblContentTrRow4TdCell1);
                InitializeMainRegionP2GenContentRow4Cell2Element();
                _fdsMainRegionP2GenTblContentTrRow4.Cells.Add(_fdsMainRegionP2GenTblContentTrRow4TdCell2);
                InitializeMainRegionP2GenContentRow4Cell3Element();
                _fdsMainRegionP2GenTblContentTrRow4.Cells.Add(_fdsMainRegionP2GenTblContentTrRow4TdCell3);
            }
        }

        public virtual void InitializeMainRegionP2GenContentRow4Cell1Element()
        {
            if(_fdsMainRegionP2GenTblContentTrRow4TdCell1 == null)
            {
                EditEvaluationSystemVariableSupportControllerGenerated me = this;
                // The "Label" CSS class marks this as the caption column of row 4.
                MVCViewTableCell fdsMainRegionP2GenTblContentTrRow4TdCell1 = new MVCViewTableCell(){Controller = this, Id = "fdsMainRegionP2Gen_tblContent_trRow4_tdCell1", CssClass = "Label", ParentElement = _fdsMainRegionP2GenTblContentTrRow4 };
                me._fdsMainRegionP2GenTblContentTrRow4TdCell1 = fdsMainRegionP2GenTblContentTrRow4TdCell1;
                fdsMainRegionP2GenTblContentTrRow4TdCell1.ChildElements =  new MVCViewElementCollection<MVCViewElement>();
                // The label is created after the cell field is set, so the label's parent is this
                // cell.
                InitializeValueAssignmentLabelElement();
                _fdsMainRegionP2GenTblContentTrRow4TdCell1.ChildElements.Add(_lblValueAssignmentLabel);
            }
        }

        public virtual void InitializeValueAssignmentLabelElement()
        {
            if(_lblValueAssignmentLabel == null)
            {
                // One wrapper serves as help text, title and visible text, so all three read
                // "Value Assignment".
                StringValueWrapper valueAssignmentLabelHelpText = new StringValueWrapper("Value Assignment");
                EditEvaluationSystemVariableSupportControllerGenerated me = this;
                MVCViewLabel lblValueAssignmentLabel = new MVCViewLabel("EvaluationManagement.Evaluation.EditEvaluationSystemVariable.lblValueAssignmentLabel"){
                Controller = this, Id = "lblValueAssignmentLabel", ParentElement = _fdsMainRegionP2GenTblContentTrRow4TdCell1, HelpText = valueAssignmentLabelHelpText, Title = valueAssignmentLabelHelpText, Text = valueAssignmentLabelHelpText };
                me._lblValueAssignmentLabel = lblValueAssignmentLabel;
                // The label is linked to its input by the id string "selValueAssignment" rather
                // than by a reference, so it works even before that select exists.
                lblValueAssignmentLabel.AssociatedElementId = "selValueAssignment";
                // This block runs only when the label text is a StringFormatValueWrapper, and it
                // then exposes the text's format arguments to the page.
                if(_lblValueAssignmentLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> valueSentences = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceWrapper = _lblValueAssignmentLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentence in sentenceWrapper.Values)
                    {
                        // A value with no content becomes an empty string. For example, values "A"
                        // and an empty wrapper serialize to
                        // [{envt:"",sentence:"A"},{envt:"",sentence:""}].
                        valueSentences.Add(new {envt="",sentence=sentence.HasValue ? sentence.Value : string.Empty});
                    }
                    // The list is serialized for an HTML attribute and stored as
                    // data-sentencevalues on the label.
                    _lblValueAssignmentLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(valueSentences);
                }
            }
        }

        /// <summary>
        /// Builds row 4's middle cell with the "Field" CSS class, which holds the value-assignment
        /// select.
        /// </summary>
        public virtual void InitializeMainRegionP2GenContentRow4Cell2Element()
        {
            if(_fdsMainRegionP2GenTblContentTrRow4TdCell2 == null)
            {
                EditEvaluationSystemVariableSupportControllerGenerated me = this;
                MVCViewTableCell fdsMainRegionP2GenTblContentTrRow4TdCell2 = new MVCViewTableCell(){Controller = this, Id = "fdsMainRegionP2Gen_tblContent_trRow4_tdCell2", CssClass = "Field", ParentElement = _fdsMainRegionP2GenTblContentTrRow4 };
                // The cell field is set before InitializeValueAssignmentElement runs, so this cell
                // is already stored when the select is created.
                me._fdsMainRegionP2GenTblContentTrRow4TdCell2 = fdsMainRegionP2GenTblContentTrRow4TdCell2;
                fdsMainRegionP2GenTblContentTrRow4TdCell2.ChildElements =  new MVCViewElementCollection<MVCViewElement>();
                InitializeValueAssignmentElement();
                _fdsMainRegionP2GenTblContentTrRow4TdCell2.ChildElements.Add(_selValueAssignment);
            }
        }


    }

}
