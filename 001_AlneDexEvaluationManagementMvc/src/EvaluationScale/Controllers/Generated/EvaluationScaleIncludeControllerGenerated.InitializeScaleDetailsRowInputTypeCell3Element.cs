/*
 * Builds, on first use, the view elements for part of the scale details table: the third cell of
 * the input-type row, and the definition-type row with its label cell, its select cell and its
 * third cell. Each Initialize method creates its element only while its backing field is null,
 * sets Controller, Id and ParentElement, stores it in that field, and then builds and adds any
 * children. Because children read the parent's field as their ParentElement, a parent has to be
 * stored before its children are built. The select is linked to the label, and changing it sends
 * an Ajax GET to ScaleDefinitionTypeChanged with the select and three text fields.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System;
using System.Collections.Generic;
using System.Security;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web.Routing;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;

using AlneDex.EvaluationManagement.Services;
using AlneDex.EvaluationManagement.Services.Contracts.Commands;
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
using AlneDex.EvaluationManagement.Services.Contracts.Entities;
using AlneDex.EvaluationManagement.Services.Contracts.Queries;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.ReferenceData.Mvc.ReferenceTypeChooser.Controllers;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.ConfiguringRequest;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
    public abstract partial class EvaluationScaleIncludeControllerGenerated : EvaluationManagementControllerBase<EvaluationScaleIncludeModel>
    {
        public virtual void InitializeScaleDetailsRowInputTypeCell3Element()
        {
            // The null check makes repeated calls return the same cell. ParentElement takes
            // whatever _tblScaleDetailsTrRowInputType holds right now, so if the row has not been
            // built yet the cell gets a null parent.
            if ((this._tblScaleDetailsTrRowInputTypeTdCell3 == null))
            {
                MVCViewTableCell local = new MVCViewTableCell();
                local.Controller = this;
                local.Id = "tblScaleDetails_trRowInputType_tdCell3";
                local.CssClass = "Validation";
                local.ParentElement = this._tblScaleDetailsTrRowInputType;
                this._tblScaleDetailsTrRowInputTypeTdCell3 = local;
            }
        }

        /// <summary>
        /// Builds the definition-type row and its three cells. The cell methods are called from
        /// here so that each cell finds this row as its parent.
        /// </summary>
        public virtual void InitializeScaleDetailsRowDefinitionTypeElement()
        {
            if ((this._tblScaleDetailsTrRowDefinitionType == null))
            {
                MVCViewTableRow local = new MVCViewTableRow();
                local.Controller = this;
                local.Id = "tblScaleDetails_trRowDefinitionType";
                local.ParentElement = this._tblScaleDetails;
                // The row is stored before its cells are built because each cell method reads this
                // field for its ParentElement.
                this._tblScaleDetailsTrRowDefinitionType = local;
                this._tblScaleDetailsTrRowDefinitionType.Cells = new MVCViewTableCellCollection();

                // The cells are added in call order, so Cell1, Cell2 and Cell3 become the columns
                // from first to last. If a cell already exists, its method does nothing and the
                // existing instance is added.
                this.InitializeScaleDetailsRowDefinitionTypeCell1Element();
                this._tblScaleDetailsTrRowDefinitionType.Cells.Add(this._tblScaleDetailsTrRowDefinitionTypeTdCell1);

                this.InitializeScaleDetailsRowDefinitionTypeCell2Element();
                this._tblScaleDetailsTrRowDefinitionType.Cells.Add(this._tblScaleDetailsTrRowDefinitionTypeTdCell2);

                this.InitializeScaleDetailsRowDefinitionTypeCell3Element();
                this._tblScaleDetailsTrRowDefinitionType.Cells.Add(this._tblScaleDetailsTrRowDefinitionTypeTdCell3);
            }
        }
        
        public virtual void InitializeScaleDetailsRowDefinitionTypeCell1Element()
        {
            if ((this._tblScaleDetailsTrRowDefinitionTypeTdCell1 == null))
            {
                MVCViewTableCell local = new MVCViewTableCell();
                local.Controller = this;
                local.Id = "tblScaleDetails_trRowDefinitionType_tdCell1";
                local.CssClass = "Label";
                local.ParentElement = this._tblScaleDetailsTrRowDefinitionType;
                // The cell is stored before the label is built because the label takes this field
                // as its parent.
                this._tblScaleDetailsTrRowDefinitionTypeTdCell1 = local;
                this._tblScaleDetailsTrRowDefinitionTypeTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeDefineScaleByGenElement();
                this._tblScaleDetailsTrRowDefinitionTypeTdCell1.ChildElements.Add(this._lblDefineScaleByGen);
            }
        }

        // Define scale by
        public virtual void InitializeDefineScaleByGenElement()
        {
            if ((this._lblDefineScaleByGen == null))
            {
                // One wrapper is shared by the help text, the title and the visible text, so all
                // three show the same string.
                StringValueWrapper text = new StringValueWrapper("Define scale by");
                // The constructor argument is the sentence code. The same code is repeated on the
                // node identifier that the select builds.
                MVCViewLabel local = new MVCViewLabel("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.lblDefineScaleByGen");
                local.Controller = this;
                local.Id = "lblDefineScaleByGen";
                local.ParentElement = this._tblScaleDetailsTrRowDefinitionTypeTdCell1;
                local.HelpText = text;
                local.Title = text;
                local.Text = text;
                // This points the label at the select by its Id, which is set to the same string
                // in InitializeScaleDefinitionTypeElement.
                local.AssociatedElementId = "selScaleDefinitionType";
                this._lblDefineScaleByGen = local;
                // Set SentenceCode data.
                if ((this._lblDefineScaleByGen.Text is StringFormatValueWrapper))
                {
                    // Only a formatted text gets this step. Each format value becomes an object
                    // with an empty Id and the value as Code, and an absent value gives an empty
                    // Code. For example, values "a" and an absent one serialize to
                    // [{Id:"",Code:"a"},{Id:"",Code:""}] in data-sentencevalues.
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formattedTextValueWrapper = (this._lblDefineScaleByGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> sentenceValue in formattedTextValueWrapper.Values)
                    {
                        sentenceValues.Add(new {Id = string.Empty, Code = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty)});
                    }
                    this._lblDefineScaleByGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        
        public virtual void InitializeScaleDetailsRowDefinitionTypeCell2Element()
        {
            if ((this._tblScaleDetailsTrRowDefinitionTypeTdCell2 == null))
            {
                MVCViewTableCell local = new MVCViewTableCell();
                local.Controller = this;
                local.Id = "tblScaleDetails_trRowDefinitionType_tdCell2";
                local.CssClass = "Field";
                local.ParentElement = this._tblScaleDetailsTrRowDefinitionType;
                this._tblScaleDetailsTrRowDefinitionTypeTdCell2 = local;
                // The label is built in Cell1, so when the row builds the cells in order, the
                // label already exists by the time the select below links to it.
                this._tblScaleDetailsTrRowDefinitionTypeTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeScaleDefinitionTypeElement();
                this._tblScaleDetailsTrRowDefinitionTypeTdCell2.ChildElements.Add(this._selScaleDefinitionType);
            }
        }

        // selScaleDefinitionType
        public virtual void InitializeScaleDefinitionTypeElement()
        {
            if (this._selScaleDefinitionType == null)
            {
                // The tooltip is empty, so the select shows no help text or title.
                StringValueWrapper toolTip = new StringValueWrapper("");
                MVCViewSelect local = new MVCViewSelect("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.selScaleDefinitionType");
                local.Controller = this;
                local.Id = "selScaleDefinitionType";
                local.Name = "selScaleDefinitionType";
                // The lambda runs only when the value is read, not now, so it sees the model as it
                // is at that later time.
                local.ValueNode = () => base.Model.ScaleInEdition.Value.DefinitionType;
                local.ParentElement = this._tblScaleDetailsTrRowDefinitionTypeTdCell2;
                local.HelpText = toolTip;
                local.Title = toolTip;
                local.LoadMSDropdownScript = false;
                local.DropDownOrientation = MVCViewEnumDropDownOrientation.Down;
                // One option is made for each entry in FilteredScaleDefinitionTypes. The sentence
                // code and the text use the enum name, and the submitted value is its integer. For
                // example, an entry whose underlying value is 2 posts "2". An option is marked
                // selected only when the scale's DefinitionType has a value equal to that entry.
                local.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<ScaleDefinitionTypeValueNode, ScaleDefinitionTypeDataContract?>(
                    data: base.Model.FilteredScaleDefinitionTypes,
                    itemCreator: itemScaleDefinitionType => new MVCViewOption("Marketplace.TenderingSupport.ScaleDefinitionType." + itemScaleDefinitionType.Value.ToString())
                    {
                        Text = new StringValueWrapper(itemScaleDefinitionType.Value.ToString()),
                        Value = new StringValueWrapper(((int)itemScaleDefinitionType.Value.Value).ToString()),
                        Selected = this.Model.ScaleInEdition.Value.DefinitionType.HasValue && this.Model.ScaleInEdition.Value.DefinitionType.Value.Equals(itemScaleDefinitionType.Value)
                    });
                
                this._selScaleDefinitionType = local;
                // Registers the screen code prefix that every option's sentence code starts with.
                // AddIfNew keeps it from being listed twice.
                base.IncludedScreenCodes.AddIfNew("Marketplace.TenderingSupport.ScaleDefinitionType");

                // This reads the label field as it is now. If the label has not been built yet,
                // for example when this method is called directly before Cell1, the link stays
                // null.
                this._selScaleDefinitionType.AssociatedLabel = _lblDefineScaleByGen;

                // On change, the form is blocked while a GET request goes by Ajax to
                // ScaleDefinitionTypeChanged in this controller's area.
                this._selScaleDefinitionType.OnChange.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "EvaluationScaleInclude",
                    ActionName = "ScaleDefinitionTypeChanged",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            // Each argument gives its element as a lambda, which is only evaluated
                            // when the value is read. The description, label and name fields
                            // therefore need not exist when this method runs.
                            Name = "scaleDefinitionType",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._selScaleDefinitionType,
                                AddEncodeUri = true
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "scaleDescription",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txaRowDefinitionTypeDescriptionGen,
                                AddEncodeUri = true
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "scaleLabel",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtRowDefinitionTypeScaleLabel,
                                AddEncodeUri = true
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "scaleName",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtRowDefinitionTypeScaleNameGen,
                                AddEncodeUri = true
                            }
                        }
                    })
                });
                // The node identifier is attached only when a scale is being edited, its
                // DefinitionType is not null and the node is enabled. It gets the select's name,
                // the label text and the label's sentence code.
                if ((this.Model.ScaleInEdition.HasValue && (this.Model.ScaleInEdition.Value.DefinitionType != null) && this.Model.ScaleInEdition.Value.DefinitionType.IsEnabled))
                {
                    MVCViewElementNodeIdentifier local1 = new MVCViewElementNodeIdentifier(this.Model.ScaleInEdition.Value.DefinitionType);
                    local1.Name = "selScaleDefinitionType";
                    local1.Label = new StringValueWrapper("Define scale by");
                    local1.SentenceCode = new StringValueWrapper("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.lblDefineScaleByGen");
                    this.Model.ScaleInEdition.Value.DefinitionType.NodeId = local1;
                }

                // Hands the base class the same action name that the OnChange trigger calls,
                // together with the select.
                base.GetServiceActionConfiguration(DynamicList<string>.Create("EvaluationScaleInclude.ScaleDefinitionTypeChanged"),
                    this._selScaleDefinitionType);
            }
        }
    }
}
