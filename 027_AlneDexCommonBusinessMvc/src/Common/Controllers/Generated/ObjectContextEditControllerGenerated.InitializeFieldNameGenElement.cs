/*
 * Builds part of an edit form's element tree on demand: the "Field Name:" label, a cell with a
 * drop-down of object field names, a validation cell, and a third table row with an "Option:"
 * label and an options cell. Each Initialize method creates its element only while its backing
 * field is null. It sets the element's parent from another field, then runs the child initializers
 * and adds the children, so calling a row or cell initializer builds its whole subtree once. The
 * drop-down reads and selects the model's MetaObjectContext FieldName, lists ObjectFieldNames as
 * options, and posts back to RefreshFieldDynamic when changed.
 */
namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcBase.Common.Constants;
    using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.ErrorCollector;
    using Fenlalio.CommonLibrary.MvcBase.Common.Settings;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Builders;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Services;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Json;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Common.Helpers;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.Common.Settings;
    using Fenlalio.CommonLibrary.Metadata.DataDictionary.Definitions;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.ProcessCenter.Contracts;
    using AlneDex.CommonBusiness.Mvc.Common.Controllers;
    using AlneDex.CommonBusiness.Mvc.Common.Models;
    using AlneDex.CommonBusiness.Mvc.Common.Constants;
    public abstract partial class ObjectContextEditControllerGenerated: CommonBusinessControllerBase<ObjectContextEditModel>
    {
        /// <summary>
        /// GENERATED ELEMENTS BUILDERS METHODS
        /// </summary>

        public virtual void InitializeFieldNameGenElement()
        {
            // The null check makes repeated calls reuse the existing label and leave its
            // attributes as they are; ParentElement is read from the row 2 cell 1 field at the
            // moment of creation.
            if (null == _lblFieldNameGen)
            {
                // One wrapper serves as help text, title and text, so all three show the same
                // string.
                StringValueWrapper textFieldNameRow2Cell1 = @"Field Name:";
                _lblFieldNameGen = new MVCViewLabel("CommonBusiness.Common.ObjectContextEdit.lblFieldNameGen"){ Controller = this, Id = @"lblFieldNameGen", ParentElement = _fdsFieldSetP2GenTblTab2TrRow2TdCell1, HelpText = textFieldNameRow2Cell1, Title = textFieldNameRow2Cell1, Text = textFieldNameRow2Cell1 };
                // Generating data attributes that reference other model markdown or translation keys for translation
                if (_lblFieldNameGen.Text is StringFormatValueWrapper)
                {
// Defining a data structure that will contain the markdown for sentence values.
                    List<object> dataAttributeSentenceValues = new List<object>();
                    // This block runs only when the label text is a format wrapper; each of its
                    // values becomes one entry in the list.
                    StringFormatValueWrapper textFormatFieldNameRow2Cell1 = _lblFieldNameGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in textFormatFieldNameRow2Cell1.Values)
                    {
                        // Entries keep the order of Values, and each has an empty Key; for two
                        // values "a" and an unset one, the list is
                        // [{Key:"",Value:"a"},{Key:"",Value:""}].
                        dataAttributeSentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    // The list is serialized for use in an HTML attribute and stored under
                    // data-sentencevalues, replacing any earlier value under that key.
                    _lblFieldNameGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataAttributeSentenceValues);
                }
            }        
        }

        public virtual void InitializeFieldSetP2GenTab2Row2Cell2Element()
        {  
            if (null == _fdsFieldSetP2GenTblTab2TrRow2TdCell2)
            {
                // The cell field is assigned before the select is built because the select takes
                // its ParentElement from this field.
                _fdsFieldSetP2GenTblTab2TrRow2TdCell2 = new MVCViewTableCell(){ Controller = this, Id = @"fdsFieldSetP2Gen_tblTab2_trRow2_tdCell2", CssClass = @"Field", ParentElement = _fdsFieldSetP2GenTblTab2TrRow2 };
                _fdsFieldSetP2GenTblTab2TrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If the select already exists its initializer does nothing, and the existing
                // instance is added to this cell.
                InitializeObjectFieldNameP2GenElement();
                _fdsFieldSetP2GenTblTab2TrRow2TdCell2.ChildElements.Add(_selObjectFieldNameP2Gen);
            }
        }

        public virtual void InitializeObjectFieldNameP2GenElement()
        {          
            if (null == _selObjectFieldNameP2Gen)
            {
                // Help text and title for the select are empty.
                StringValueWrapper textObjectFieldNameRow2Cell2 = @"";
                ObjectContextEditControllerGenerated cntlr = this;
                MVCViewSelect selObjectFieldNameP2Gen = new MVCViewSelect("CommonBusiness.Common.ObjectContextEdit.selObjectFieldNameP2Gen");
                selObjectFieldNameP2Gen.Controller = this;
                selObjectFieldNameP2Gen.Id = @"selObjectFieldNameP2Gen";
                selObjectFieldNameP2Gen.Name = @"selObjectFieldNameP2Gen";
                // ValueNode is a lambda, so the bound FieldName node is looked up each time the
                // delegate runs rather than captured now.
                selObjectFieldNameP2Gen.ValueNode = ()=> base.Model.MetaObjectContext.Value.FieldName;
                selObjectFieldNameP2Gen.ParentElement = _fdsFieldSetP2GenTblTab2TrRow2TdCell2;
                selObjectFieldNameP2Gen.HelpText = textObjectFieldNameRow2Cell2;
                selObjectFieldNameP2Gen.Title = textObjectFieldNameRow2Cell2;
                // The select is told not to load the MS dropdown script.
                selObjectFieldNameP2Gen.LoadMSDropdownScript = false;
                selObjectFieldNameP2Gen.DropDownOrientation = MVCViewEnumDropDownOrientation.Automatic;
                MVCViewSelect obj = selObjectFieldNameP2Gen;
                // The options come from the ObjectFieldNames collection held by the model at build
                // time.
                StringValueNodeCollection nodes = base.Model.ObjectFieldNames;
                // Each node supplies both the option's text and value; the option is selected only
                // when the model's FieldName has a value equal to the node's value, so with
                // FieldName "Code" and nodes "Id" and "Code", only the second option is selected.
                MVCViewOptionCreator<StringValueNode> selObjectFieldNameP2GenItemCreator = new MVCViewOptionCreator<StringValueNode>((itemobjectFieldName) =>
                    {
                        return new MVCViewOption()
                        {
                            Text = itemobjectFieldName,
                            Value = itemobjectFieldName,
                            Selected = base.Model.MetaObjectContext.Value.FieldName.HasValue && base.Model.MetaObjectContext.Value.FieldName.Value.Equals(itemobjectFieldName.Value)
                        };
                    }
                );
                // The node collection and the per-item creator are combined into the select's
                // option source.
                obj.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode, string>(nodes, selObjectFieldNameP2GenItemCreator);
                // The select must be stored in the field before the OnChange and NodeId steps
                // below, which reach it through that field.
                cntlr._selObjectFieldNameP2Gen = selObjectFieldNameP2Gen;
                // A change of selection posts back by Ajax to RefreshFieldDynamic on this
                // controller and area, submitting the form and blocking it while the request runs.
                _selObjectFieldNameP2Gen.OnChange.Add(new MVCViewElementPostBackTrigger()
                {   
                    AreaName=this.AreaName,
                    ControllerName=this.ControllerName,
                    BypassFormSubmit=false,
                    ActionName="RefreshFieldDynamic",
                    UseAjax=true,BlockForm=true});
                // The checks run left to right, so Value and FieldName are only read once the
                // context has a value and FieldName exists; a disabled or missing node keeps
                // whatever NodeId it had.
                if (base.Model.MetaObjectContext.HasValue && base.Model.MetaObjectContext.Value.FieldName != null && base.Model.MetaObjectContext.Value.FieldName.IsEnabled)
                {
                    MVCViewElementNodeIdentifier objFieldNameNodeId = new MVCViewElementNodeIdentifier(base.Model.MetaObjectContext.Value.FieldName);
                    // The identifier's Name matches the select's Name set above.
                    objFieldNameNodeId.Name = "selObjectFieldNameP2Gen";
                    base.Model.MetaObjectContext.Value.FieldName.NodeId = objFieldNameNodeId;
                }
                // The base class is given the RefreshFieldDynamic action key together with the
                // select, for the service action configuration of this element.
                base.GetServiceActionConfiguration(new string[1] { @"ObjectContextEdit.RefreshFieldDynamic" }, _selObjectFieldNameP2Gen);
            }        
        }

        public virtual void InitializeFieldSetP2GenTab2Row2Cell3Element()
        {
            if (null == _fdsFieldSetP2GenTblTab2TrRow2TdCell3)
            {
                // The third cell of row 2 gets the Validation CSS class and no child elements.
                _fdsFieldSetP2GenTblTab2TrRow2TdCell3 = new MVCViewTableCell(){ Controller = this, Id = @"fdsFieldSetP2Gen_tblTab2_trRow2_tdCell3", CssClass = @"Validation", ParentElement = _fdsFieldSetP2GenTblTab2TrRow2 };
            }
        }

        public virtual void InitializeFieldSetP2GenTab2Row3Element()
        {  
            if (null == _fdsFieldSetP2GenTblTab2TrRow3)
            {
                // The row field is set before its cells are built, because each cell reads it for
                // its ParentElement.
                _fdsFieldSetP2GenTblTab2TrRow3 = new MVCViewTableRow(){ Controller = this, Id = @"fdsFieldSetP2Gen_tblTab2_trRow3", ParentElement = _fdsFieldSetP2GenTblTab2 };
                _fdsFieldSetP2GenTblTab2TrRow3.Cells = new MVCViewTableCellCollection();
                // Cells are added in the order label, field, validation, and that order of Add
                // calls sets their order in the row.
                InitializeFieldSetP2GenTab2Row3Cell1Element();
                _fdsFieldSetP2GenTblTab2TrRow3.Cells.Add(_fdsFieldSetP2GenTblTab2TrRow3TdCell1);
                InitializeFieldSetP2GenTab2Row3Cell2Element();
                _fdsFieldSetP2GenTblTab2TrRow3.Cells.Add(_fdsFieldSetP2GenTblTab2TrRow3TdCell2);
                InitializeFieldSetP2GenTab2Row3Cell3Element();
                _fdsFieldSetP2GenTblTab2TrRow3.Cells.Add(_fdsFieldSetP2GenTblTab2TrRow3TdCell3);
            }
        }

        public virtual void InitializeFieldSetP2GenTab2Row3Cell1Element()
        {  
            if (null == _fdsFieldSetP2GenTblTab2TrRow3TdCell1)
            {
                // This cell holds the "Option:" label and uses the Label CSS class.
                _fdsFieldSetP2GenTblTab2TrRow3TdCell1 = new MVCViewTableCell(){ Controller = this, Id = @"fdsFieldSetP2Gen_tblTab2_trRow3_tdCell1", CssClass = @"Label", ParentElement = _fdsFieldSetP2GenTblTab2TrRow3 };
                _fdsFieldSetP2GenTblTab2TrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeOptionGenElement();
                _fdsFieldSetP2GenTblTab2TrRow3TdCell1.ChildElements.Add(_lblOptionGen);
            }
        }

        public virtual void InitializeOptionGenElement()
        {
            if (null == _lblOptionGen)
            {
                StringValueWrapper textOptionRow3Cell1 = @"Option:";
                // The label is created with the same pattern as the field-name label, with its
                // parent taken from the row 3 cell 1 field.
                _lblOptionGen = new MVCViewLabel("CommonBusiness.Common.ObjectContextEdit.lblOptionGen"){ Controller = this, Id = @"lblOptionGen", ParentElement = _fdsFieldSetP2GenTblTab2TrRow3TdCell1, HelpText = textOptionRow3Cell1, Title = textOptionRow3Cell1, Text = textOptionRow3Cell1 };
                // Generating data attributes that reference other model markdown or translation keys for translation
                if (_lblOptionGen.Text is StringFormatValueWrapper)
                {
// Defining a data structure that will contain the markdown for sentence values.
                    List<object> dataAttributeSentenceValues = new List<object>();
                    StringFormatValueWrapper textFormatOptionRow3Cell1 = _lblOptionGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in textFormatOptionRow3Cell1.Values)
                    {
                        dataAttributeSentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    // As for the field-name label, the serialized format values go into the
                    // data-sentencevalues attribute.
                    _lblOptionGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataAttributeSentenceValues);
                }
            }        
        }

        public virtual void InitializeFieldSetP2GenTab2Row3Cell2Element()
        {
            if (null == _fdsFieldSetP2GenTblTab2TrRow3TdCell2)
            {
                // This cell uses the Field CSS class and is assigned before its child select is
                // built, since the child is added to it.
                _fdsFieldSetP2GenTblTab2TrRow3TdCell2 = new MVCViewTableCell(){ Controller = this, Id = @"fdsFieldSetP2Gen_tblTab2_trRow3_tdCell2", CssClass = @"Field", ParentElement = _fdsFieldSetP2GenTblTab2TrRow3 };
                _fdsFieldSetP2GenTblTab2TrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeOptionsP2GenElement();
                // The options select is added after its initializer runs, so the field holds an
                // instance by the time it is added.
                _fdsFieldSetP2GenTblTab2TrRow3TdCell2.ChildElements.Add(_selOptionsP2Gen);
            }    
        }
    }
}
