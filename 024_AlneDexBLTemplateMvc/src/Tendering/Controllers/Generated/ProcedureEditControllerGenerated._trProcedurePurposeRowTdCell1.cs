/*
 * Builds part of the procedure edit form's view tree: a dropdown for the dossier's sub procedure
 * type, a validation cell in that row, and the procedure purpose row with its label and field
 * cells. Each Initialize method creates its element only when its field is still null, so repeat
 * calls reuse the same instance. Each then sets ids, parent and bindings, stores the element in
 * its field and registers it with AddViewElementInstance under a short key. Containers call their
 * children's initializers and then add the child fields to their own collections, so building a
 * row also builds its cells and their contents. ParentElement is copied from the parent's field at
 * creation time, so a child built before its parent gets a null parent.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Community.SupportData.Extensions;
    using AlneDex.Mvc.Community.SupportData.Models;
    using AlneDex.Mvc.Community.SupportData.Models.Generated;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    
    
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ProcedureEditModel>
    {

        /// <summary>
        /// First cell of the procedure purpose row, with CSS class "Label";
        /// InitializeProcedurePurposeRowCell1Element fills it with _lblProcedurePurposeGen.
        /// </summary>
        protected MVCViewTableCell _trProcedurePurposeRowTdCell1;

        /// <summary>
        /// Caption label for the purpose row; created by InitializeProcedurePurposeGenElement and
        /// placed inside _trProcedurePurposeRowTdCell1.
        /// </summary>
        protected MVCViewLabel _lblProcedurePurposeGen;

        /// <summary>
        /// Builds the sub procedure type select once. It binds the select to the dossier's
        /// SubProcedureTypeCode and fills its options from Model.SubProcedureTypeList. It also
        /// attaches an on-change call to ChangeSubProcedureType and, when the code is enabled, tags
        /// the model node with the select's name. The parent is whatever
        /// _trSubProcedureTypeRowTdCell2 holds at call time.
        /// </summary>
        public virtual void InitializeSubProcedureTypeSelectedElement()
        {
            if ((this._selSubProcedureTypeSelected == null))
            {
                // One empty wrapper serves as both HelpText and Title, so the select has no
                // tooltip text.
                StringValueWrapper tooltip = new StringValueWrapper("");
                ProcedureEditControllerGenerated controllerLocal = this;
                MVCViewSelect element_f2b8b81e25714007b3bf26c01881fbf6 = new MVCViewSelect("BusinessLine.Tendering.ProcedureEdit.selSubProcedureTypeSelected");
                element_f2b8b81e25714007b3bf26c01881fbf6.Controller = this;
                element_f2b8b81e25714007b3bf26c01881fbf6.Id = "selSubProcedureTypeSelected";
                element_f2b8b81e25714007b3bf26c01881fbf6.Name = "selSubProcedureTypeSelected";
                // ValueNode is a lambda, so the bound value is read whenever the element asks for
                // it. IsEnabled on the next line is read once, here, when the element is built.
                element_f2b8b81e25714007b3bf26c01881fbf6.ValueNode = () => (base.Model.CurrentDossier.Value.SubProcedureTypeCode);
                element_f2b8b81e25714007b3bf26c01881fbf6.IsEnabled = base.Model.CurrentDossier.Value.SubProcedureTypeCode.IsEnabled;
                element_f2b8b81e25714007b3bf26c01881fbf6.ParentElement = this._trSubProcedureTypeRowTdCell2;
                element_f2b8b81e25714007b3bf26c01881fbf6.HelpText = tooltip;
                element_f2b8b81e25714007b3bf26c01881fbf6.Title = tooltip;
                element_f2b8b81e25714007b3bf26c01881fbf6.LoadMSDropdownScript = false;
                element_f2b8b81e25714007b3bf26c01881fbf6.DropDownOrientation = MVCViewEnumDropDownOrientation.Down;
                // Each list item becomes an option with the item's Description as text and its
                // UniqueIdentifier as value. An option is selected only when the dossier code has
                // a value equal to the item's identifier. For example, with a code of "B" and
                // items A, B, C, only B is selected; with no value, none is.
                element_f2b8b81e25714007b3bf26c01881fbf6.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<SubProcedureTypeItemModelValueNode, SubProcedureTypeItemModel>(base.Model.SubProcedureTypeList, new MVCViewOptionValueNodeCreator<SubProcedureTypeItemModelValueNode, SubProcedureTypeItemModel>(delegate (SubProcedureTypeItemModelValueNode item)
                {
                    return new MVCViewOption(null)
                    {
                        Text = item.Value.Description,
                        Value = item.Value.UniqueIdentifier,
                        Selected = ((base.Model.CurrentDossier.Value.SubProcedureTypeCode.HasValue && base.Model.CurrentDossier.Value.SubProcedureTypeCode.Value.Equals(item.Value.UniqueIdentifier.Value)))
                    };
                }));
                // The field is set before the trigger is built because the argument delegate below
                // reads the select back from this field.
                controllerLocal._selSubProcedureTypeSelected = element_f2b8b81e25714007b3bf26c01881fbf6;
                // On change, the select calls the ChangeSubProcedureType action on the
                // ProcedureEdit controller in this area with an Ajax GET, with BlockForm set.
                MVCViewElementCallActionTrigger trigger_7b6f0f30d82f4ce5b0efd947a8032af0_OnChange = new MVCViewElementCallActionTrigger();
                trigger_7b6f0f30d82f4ce5b0efd947a8032af0_OnChange.AreaName = AREA_NAME;
                trigger_7b6f0f30d82f4ce5b0efd947a8032af0_OnChange.ControllerName = "ProcedureEdit";
                trigger_7b6f0f30d82f4ce5b0efd947a8032af0_OnChange.ActionName = "ChangeSubProcedureType";
                trigger_7b6f0f30d82f4ce5b0efd947a8032af0_OnChange.UseAjax = true;
                trigger_7b6f0f30d82f4ce5b0efd947a8032af0_OnChange.BlockForm = true;
                trigger_7b6f0f30d82f4ce5b0efd947a8032af0_OnChange.Method = System.Web.Mvc.HttpVerbs.Get;
                // The action takes a single argument; the _1 and _2 locals only alias this array
                // and slot 0.
                MVCViewArgument[] arguments_trigger_7b6f0f30d82f4ce5b0efd947a8032af0_OnChange = new MVCViewArgument[1];
                MVCViewArgument[] arguments_trigger_7b6f0f30d82f4ce5b0efd947a8032af0_OnChange_1 = arguments_trigger_7b6f0f30d82f4ce5b0efd947a8032af0_OnChange;
                int arguments_trigger_7b6f0f30d82f4ce5b0efd947a8032af0_OnChange_2 = 0;
                MVCViewArgument arguments_trigger_7b6f0f30d82f4ce5b0efd947a8032af0_OnChange_3 = new MVCViewArgument();
                arguments_trigger_7b6f0f30d82f4ce5b0efd947a8032af0_OnChange_3.Name = "subProcedureTypeSelected";
                MVCViewFormElementArgumentValue value_3f1a733e1784432c9e0ad3dd86b8cb98 = new MVCViewFormElementArgumentValue();
                // The argument value comes from the select itself, fetched through the field when
                // the delegate runs, and is sent as "subProcedureTypeSelected".
                value_3f1a733e1784432c9e0ad3dd86b8cb98.Element = delegate ()
                {
                    return this._selSubProcedureTypeSelected;
                };
                value_3f1a733e1784432c9e0ad3dd86b8cb98.AddEncodeUri = true;
                arguments_trigger_7b6f0f30d82f4ce5b0efd947a8032af0_OnChange_3.Value = value_3f1a733e1784432c9e0ad3dd86b8cb98;
                arguments_trigger_7b6f0f30d82f4ce5b0efd947a8032af0_OnChange_1[arguments_trigger_7b6f0f30d82f4ce5b0efd947a8032af0_OnChange_2] = arguments_trigger_7b6f0f30d82f4ce5b0efd947a8032af0_OnChange_3;
                trigger_7b6f0f30d82f4ce5b0efd947a8032af0_OnChange.Arguments = new MVCViewArgumentCollection(arguments_trigger_7b6f0f30d82f4ce5b0efd947a8032af0_OnChange);
                this._selSubProcedureTypeSelected.OnChange.Add(trigger_7b6f0f30d82f4ce5b0efd947a8032af0_OnChange);
                // The node id is set only when a dossier exists and its code node is non-null and
                // enabled. In any other case the model node's NodeId is left as it was.
                if ((base.Model.CurrentDossier.HasValue && (base.Model.CurrentDossier.Value.SubProcedureTypeCode != null) && base.Model.CurrentDossier.Value.SubProcedureTypeCode.IsEnabled))
                {
                    MVCViewElementNodeIdentifier bindingNodeId = new MVCViewElementNodeIdentifier(base.Model.CurrentDossier.Value.SubProcedureTypeCode);
                    bindingNodeId.Name = "selSubProcedureTypeSelected";
                    base.Model.CurrentDossier.Value.SubProcedureTypeCode.NodeId = bindingNodeId;
                }
                // Passes the "ProcedureEdit.ChangeSubProcedureType" action key together with the
                // select to the base class's service action configuration.
                this.GetServiceActionConfiguration(new string[] {
                            "ProcedureEdit.ChangeSubProcedureType"}, this._selSubProcedureTypeSelected);
                this.AddViewElementInstance("SubProcedureTypeSelected", this._selSubProcedureTypeSelected);
            }
        }
        
        /// <summary>
        /// Builds the third, "Validation" cell of the sub procedure type row once. It has no child
        /// elements, and its parent is read from _trSubProcedureTypeRow at call time.
        /// </summary>
        public virtual void InitializeSubProcedureTypeRowCell3Element()
        {
            if ((this._trSubProcedureTypeRowTdCell3 == null))
            {
                ProcedureEditControllerGenerated controllerLocal = this;
                MVCViewTableCell element_32f902843aae4aa7938c58e70ebd43b7 = new MVCViewTableCell(null);
                element_32f902843aae4aa7938c58e70ebd43b7.Controller = this;
                element_32f902843aae4aa7938c58e70ebd43b7.Id = "trSubProcedureTypeRow_tdCell3";
                element_32f902843aae4aa7938c58e70ebd43b7.CssClass = "Validation";
                element_32f902843aae4aa7938c58e70ebd43b7.ParentElement = this._trSubProcedureTypeRow;
                controllerLocal._trSubProcedureTypeRowTdCell3 = element_32f902843aae4aa7938c58e70ebd43b7;
                this.AddViewElementInstance("SubProcedureTypeRowCell3", this._trSubProcedureTypeRowTdCell3);
            }
        }

        /// <summary>
        /// Builds the procedure purpose row under the identification table, then creates its three
        /// cells in order, so the row reads label, field, then third cell.
        /// </summary>
        public virtual void InitializeProcedurePurposeRowElement()
        {
            if ((this._trProcedurePurposeRow == null))
            {
                ProcedureEditControllerGenerated controllerLocal = this;
                MVCViewTableRow element_946f3c4ed2be4d389aeb8d2b2456ccda = new MVCViewTableRow(null);
                element_946f3c4ed2be4d389aeb8d2b2456ccda.Controller = this;
                element_946f3c4ed2be4d389aeb8d2b2456ccda.Id = "trProcedurePurposeRow";
                // Visibility is wrapped in a delegate, so ProcedurePurpose.IsVisible is re-read
                // each time the row is evaluated rather than fixed at build time.
                element_946f3c4ed2be4d389aeb8d2b2456ccda.IsVisible = new DelegateValueWrapper<bool?>(() => (base.Model.CurrentDossier.Value.ProcedurePurpose.IsVisible));
                element_946f3c4ed2be4d389aeb8d2b2456ccda.ParentElement = this._tblIdentificationTable;
                // The row is stored before its cells are built so that each cell initializer finds
                // it as ParentElement.
                controllerLocal._trProcedurePurposeRow = element_946f3c4ed2be4d389aeb8d2b2456ccda;
                // The collection must exist before the adds below, and the order of the adds fixes
                // the column order.
                this._trProcedurePurposeRow.Cells = new MVCViewTableCellCollection();
                this.InitializeProcedurePurposeRowCell1Element();
                this._trProcedurePurposeRow.Cells.Add(this._trProcedurePurposeRowTdCell1);
                this.InitializeProcedurePurposeRowCell2Element();
                this._trProcedurePurposeRow.Cells.Add(this._trProcedurePurposeRowTdCell2);
                this.InitializeProcedurePurposeRowCell3Element();
                this._trProcedurePurposeRow.Cells.Add(this._trProcedurePurposeRowTdCell3);
                this.AddViewElementInstance("ProcedurePurposeRow", this._trProcedurePurposeRow);
            }
        }
        
        /// <summary>
        /// Builds the label cell of the purpose row once and places the purpose caption inside it.
        /// </summary>
        public virtual void InitializeProcedurePurposeRowCell1Element()
        {
            if ((this._trProcedurePurposeRowTdCell1 == null))
            {
                ProcedureEditControllerGenerated controllerLocal = this;
                MVCViewTableCell element_dff0ebab9fc544fd963a433b4097262a = new MVCViewTableCell(null);
                element_dff0ebab9fc544fd963a433b4097262a.Controller = this;
                element_dff0ebab9fc544fd963a433b4097262a.Id = "trProcedurePurposeRow_tdCell1";
                element_dff0ebab9fc544fd963a433b4097262a.CssClass = "Label";
                element_dff0ebab9fc544fd963a433b4097262a.ParentElement = this._trProcedurePurposeRow;
                // The cell is stored before the label is built so the label's ParentElement points
                // at this cell rather than null.
                controllerLocal._trProcedurePurposeRowTdCell1 = element_dff0ebab9fc544fd963a433b4097262a;
                // If the label already existed, its initializer returns early and that same
                // instance is still added here.
                this._trProcedurePurposeRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeProcedurePurposeGenElement();
                this._trProcedurePurposeRowTdCell1.ChildElements.Add(this._lblProcedurePurposeGen);
                this.AddViewElementInstance("ProcedurePurposeRowCell1", this._trProcedurePurposeRowTdCell1);
            }
        }

        public virtual void InitializeProcedurePurposeGenElement()
        {
            if ((this._lblProcedurePurposeGen == null))
            {
                // The fixed text "Procedure Purpose" is shared as help text, title and visible
                // text.
                StringValueWrapper tooltip = new StringValueWrapper("Procedure Purpose");
                ProcedureEditControllerGenerated controllerLocal = this;
                MVCViewLabel element_d4959eb43af4425d9210dda4399a29f2 = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblProcedurePurposeGen");
                element_d4959eb43af4425d9210dda4399a29f2.Controller = this;
                element_d4959eb43af4425d9210dda4399a29f2.Id = "lblProcedurePurposeGen";
                element_d4959eb43af4425d9210dda4399a29f2.ParentElement = this._trProcedurePurposeRowTdCell1;
                element_d4959eb43af4425d9210dda4399a29f2.HelpText = tooltip;
                element_d4959eb43af4425d9210dda4399a29f2.Title = tooltip;
                element_d4959eb43af4425d9210dda4399a29f2.Text = tooltip;
                controllerLocal._lblProcedurePurposeGen = element_d4959eb43af4425d9210dda4399a29f2;
                // This branch runs only when the label's text wrapper is a
                // StringFormatValueWrapper. Each format value becomes an entry with an empty
                // Variable and its value, or an empty string when it has none. For example, values
                // "x" and one with no value give [{Variable:"",Value:"x"},{Variable:"",Value:""}].
                if ((this._lblProcedurePurposeGen.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = (this._lblProcedurePurposeGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> formatValue in formatWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Variable = string.Empty,
                            Value = ((formatValue.HasValue ? formatValue.Value : string.Empty))
                        });
                    }
                    // The entries are written to the label as the data-sentencevalues HTML
                    // attribute in JSON form.
                    this._lblProcedurePurposeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                this.AddViewElementInstance("ProcedurePurposeGen", this._lblProcedurePurposeGen);
            }
        }
        
        /// <summary>
        /// Builds the "Field" cell of the purpose row once and puts the _selProcedurePurposeP2Gen
        /// element inside it.
        /// </summary>
        public virtual void InitializeProcedurePurposeRowCell2Element()
        {
            if ((this._trProcedurePurposeRowTdCell2 == null))
            {
                ProcedureEditControllerGenerated controllerLocal = this;
                MVCViewTableCell element_cdd5ec33f37c4a35bbfeb72506d68897 = new MVCViewTableCell(null);
                element_cdd5ec33f37c4a35bbfeb72506d68897.Controller = this;
                element_cdd5ec33f37c4a35bbfeb72506d68897.Id = "trProcedurePurposeRow_tdCell2";
                element_cdd5ec33f37c4a35bbfeb72506d68897.CssClass = "Field";
                element_cdd5ec33f37c4a35bbfeb72506d68897.ParentElement = this._trProcedurePurposeRow;
                // As with the first cell, the field is set before the child initializer runs so
                // the child can take this cell as its parent.
                controllerLocal._trProcedurePurposeRowTdCell2 = element_cdd5ec33f37c4a35bbfeb72506d68897;
                this._trProcedurePurposeRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeProcedurePurposeP2GenElement();
                this._trProcedurePurposeRowTdCell2.ChildElements.Add(this._selProcedurePurposeP2Gen);
                this.AddViewElementInstance("ProcedurePurposeRowCell2", this._trProcedurePurposeRowTdCell2);
            }
        }
    }
}
