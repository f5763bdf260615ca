/*
 * Builds parts of the lot edit form's view-element tree, each only on first call: the content-type
 * dropdown in row 4, the empty validation cell that ends row 4, and all of row 5 with its
 * categorization label, inherit-category radio group and validation cell. Each Initialize method
 * builds its element only while the backing field is null, so repeated calls change nothing and
 * each element is built once per controller instance. Row 5 calls its cell initializers, and those
 * call the initializers of their contents, so each child reads its parent from a field the parent
 * has already set. Editability is fixed from Model.CurrentPerspective when an element is built,
 * while values are bound through lambdas over Model.CurrentLot.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc;
    using AlneDex.BLTemplate.Mvc.Models;
    using AlneDex.BLTemplate.Mvc.Resources;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models.Generated;
    using AlneDex.Services.Marketplace.Contracts.Marketplace;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    public abstract partial class LotEditControllerGenerated : BusinessLineControllerBase<LotEditModel>
    {
        public virtual void InitializeLotContentTypeSelectElement()
        {
            // The null check means later changes to the perspective or to Model.ContentTypes do
            // not rebuild this dropdown once it exists.
            if (object.ReferenceEquals(this._selLotContentTypeSelect, null))
            {
                StringValueWrapper title;
                // One empty wrapper instance serves as both HelpText and Title.
                title = new StringValueWrapper("");
                // IsEnabled is set once here: the select is editable only in the CreateLot
                // perspective and disabled in every other one. ParentElement takes the row 4
                // middle cell field as it is at this moment, so that cell must be initialized
                // first or the parent is null.
                this._selLotContentTypeSelect = new MVCViewSelect("BusinessLine.Tendering.LotEdit.selLotContentTypeSelect")
                {
                    Controller = this,
                    Id = "selLotContentTypeSelect",
                    Name = "selLotContentTypeSelect",
                    ValueNode = (() => this.Model.CurrentLot.Value.ContentType),
                    IsEnabled = object.Equals(this.Model.CurrentPerspective, LotEditPerspectiveEnum.CreateLot),
                    ParentElement = this._fdsLotInfoTblLotInfoTableTrRow4TdCell2,
                    HelpText = title,
                    Title = title,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.None,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<LotContentTypeValueNode, LotContentTypeDataContract?>(this.Model.ContentTypes, (LotContentTypeValueNode itemLotContentTypeSelect) => new MVCViewOption(("Marketplace.Tendering.LotContentType." + itemLotContentTypeSelect.Value.ToString()))
                    {
                        // For each entry of Model.ContentTypes, the option reference is the screen
                        // code plus the member name, the text is that name and the submitted value
                        // is the underlying integer. For example, a member named X with integer 2
                        // gives reference Marketplace.Tendering.LotContentType.X, text X and value
                        // 2. An option is Selected only when the lot's ContentType has a value
                        // equal to the item's value, so an unset content type selects no option.
                        Text = new StringValueWrapper(itemLotContentTypeSelect.Value.ToString()),
                        Value = new StringValueWrapper(((int)itemLotContentTypeSelect.Value).ToString()),
                        Selected = this.Model.CurrentLot.Value.ContentType.HasValue && this.Model.CurrentLot.Value.ContentType.Value.Equals(itemLotContentTypeSelect.Value)
                    })
                };
                // Registers the screen code that begins every option reference built above.
                this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.LotContentType");
                // The model node gets an identifier carrying the select's name only when the lot
                // exists and its ContentType node is non-null and enabled. In any other case its
                // NodeId is left unchanged.
                if (this.Model.CurrentLot.HasValue && !object.ReferenceEquals(this.Model.CurrentLot.Value.ContentType, null) && this.Model.CurrentLot.Value.ContentType.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId;
                    nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentLot.Value.ContentType);
                    nodeId.Name = "selLotContentTypeSelect";
                    this.Model.CurrentLot.Value.ContentType.NodeId = nodeId;
                }
            }
        }

        public virtual void InitializeLotInfoLotInfoTableRow4Cell3Element()
        {
            // Ends row 4 with a Validation cell that, unlike the label and field cells, gets no
            // child collection here.
            if (object.ReferenceEquals(this._fdsLotInfoTblLotInfoTableTrRow4TdCell3, null))
            {
                this._fdsLotInfoTblLotInfoTableTrRow4TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsLotInfo_tblLotInfoTable_trRow4_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._fdsLotInfoTblLotInfoTableTrRow4,
                };
            }
        }

        public virtual void InitializeLotInfoLotInfoTableRow5Element()
        {
            if (object.ReferenceEquals(this._fdsLotInfoTblLotInfoTableTrRow5, null))
            {
                // The row is stored in its field before its cells are built, because each cell
                // initializer reads this field as its ParentElement.
                this._fdsLotInfoTblLotInfoTableTrRow5 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsLotInfo_tblLotInfoTable_trRow5",
                    ParentElement = this._fdsLotInfoTblLotInfoTable,
                };
                // The collection must exist before the Add calls. Cells are added in the order
                // label, field, validation.
                this._fdsLotInfoTblLotInfoTableTrRow5.Cells = new MVCViewTableCellCollection();
                this.InitializeLotInfoLotInfoTableRow5Cell1Element();
                this._fdsLotInfoTblLotInfoTableTrRow5.Cells.Add(this._fdsLotInfoTblLotInfoTableTrRow5TdCell1);
                this.InitializeLotInfoLotInfoTableRow5Cell2Element();
                this._fdsLotInfoTblLotInfoTableTrRow5.Cells.Add(this._fdsLotInfoTblLotInfoTableTrRow5TdCell2);
                this.InitializeLotInfoLotInfoTableRow5Cell3Element();
                this._fdsLotInfoTblLotInfoTableTrRow5.Cells.Add(this._fdsLotInfoTblLotInfoTableTrRow5TdCell3);
            }
        }

        public virtual void InitializeLotInfoLotInfoTableRow5Cell1Element()
        {
            if (object.ReferenceEquals(this._fdsLotInfoTblLotInfoTableTrRow5TdCell1, null))
            {
                // The cell is stored before InitializeCategorizationGenElement runs, since the
                // label takes this field as its parent.
                this._fdsLotInfoTblLotInfoTableTrRow5TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsLotInfo_tblLotInfoTable_trRow5_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._fdsLotInfoTblLotInfoTableTrRow5,
                };
                this._fdsLotInfoTblLotInfoTableTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If the label was already built by an earlier call, that same instance is what
                // gets added here.
                this.InitializeCategorizationGenElement();
                this._fdsLotInfoTblLotInfoTableTrRow5TdCell1.ChildElements.Add(this._lblCategorizationGen);
            }
        }

        public virtual void InitializeCategorizationGenElement()
        {
            if (object.ReferenceEquals(this._lblCategorizationGen, null))
            {
                StringValueWrapper title;
                // One wrapper serves as help text, title and visible text, so all three hold
                // Categorization.
                title = new StringValueWrapper("Categorization");
                this._lblCategorizationGen = new MVCViewLabel("BusinessLine.Tendering.LotEdit.lblCategorizationGen")
                {
                    Controller = this,
                    Id = "lblCategorizationGen",
                    ParentElement = this._fdsLotInfoTblLotInfoTableTrRow5TdCell1,
                    HelpText = title,
                    Title = title,
                    Text = title,
                };
                // This branch runs only when the label's text is a format wrapper. It turns each
                // format value into a JSON attribute.
                if (this._lblCategorizationGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues;
                    StringFormatValueWrapper valueWrapper;
                    sentenceValues = new List<object>();
                    valueWrapper = (StringFormatValueWrapper)this._lblCategorizationGen.Text;
                    // Each format value becomes an object with an empty NodeId and its text, or an
                    // empty text when the value is missing. For example, values "a" and a missing
                    // one yield [{NodeId:"",Text:"a"},{NodeId:"",Text:""}] in data-sentencevalues.
                    foreach (IValueWrapper<string> item in valueWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            NodeId = string.Empty,
                            Text = item.HasValue ? item.Value : string.Empty,
                        });
                    }
                    this._lblCategorizationGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        public virtual void InitializeLotInfoLotInfoTableRow5Cell2Element()
        {
            if (object.ReferenceEquals(this._fdsLotInfoTblLotInfoTableTrRow5TdCell2, null))
            {
                // The middle cell of row 5, styled Field, holds the radio group and is stored
                // before the group reads it as its parent.
                this._fdsLotInfoTblLotInfoTableTrRow5TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsLotInfo_tblLotInfoTable_trRow5_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._fdsLotInfoTblLotInfoTableTrRow5,
                };
                this._fdsLotInfoTblLotInfoTableTrRow5TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeLotCategorizationRBGroupP2GenElement();
                this._fdsLotInfoTblLotInfoTableTrRow5TdCell2.ChildElements.Add(this._rdbgLotCategorizationRBGroupP2Gen);
            }
        }

        public virtual void InitializeLotCategorizationRBGroupP2GenElement()
        {
            if (object.ReferenceEquals(this._rdbgLotCategorizationRBGroupP2Gen, null))
            {
                StringValueWrapper title;
                title = new StringValueWrapper("");
                // Unlike the content-type select, this group is editable in every perspective
                // except ViewLot, and that is also fixed at construction.
                this._rdbgLotCategorizationRBGroupP2Gen = new MVCViewRadioButtonGroup("BusinessLine.Tendering.LotEdit.rdbgLotCategorizationRBGroupP2GenFalseText")
                {
                    Controller = this,
                    Id = "rdbgLotCategorizationRBGroupP2Gen",
                    Name = "rdbgLotCategorizationRBGroupP2Gen",
                    ValueNode = (() => this.Model.CurrentLot.Value.IsCategoryInherited),
                    IsEnabled = !object.Equals(this.Model.CurrentPerspective, LotEditPerspectiveEnum.ViewLot),
                    ParentElement = this._fdsLotInfoTblLotInfoTableTrRow5TdCell2,
                    HelpText = title,
                    Title = title,
                    DisplayVertical = true,
                };
                // A click posts to this controller's UpdateView action over Ajax and blocks the
                // form while the request runs. BypassFormSubmit is false, so the click does not
                // skip form submission.
                this._rdbgLotCategorizationRBGroupP2Gen.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "UpdateView",
                    UseAjax = true,
                    BlockForm = true,
                });
                // The creator is assigned after construction because it takes the group itself as
                // an argument. It pairs true with the same-category-as-contract text and false
                // with the define-other-category text, each with its own resource reference. Here
                // IsCategoryInherited is read at once, not through a deferred lambda as with
                // ValueNode.
                this._rdbgLotCategorizationRBGroupP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgLotCategorizationRBGroupP2Gen, this.Model.CurrentLot.Value.IsCategoryInherited, new StringValueWrapper("Use the same category as the contract"), new StringValueWrapper("Define other category for this lot"), trueValueReference: "BusinessLine.Tendering.LotEdit.rdbgLotCategorizationRBGroupP2GenTrueText", falseValueReference: "BusinessLine.Tendering.LotEdit.rdbgLotCategorizationRBGroupP2GenFalseText");
                // Same tagging rule as for ContentType: the node gets an identifier named after
                // the group only when the lot exists and the node is non-null and enabled.
                if (this.Model.CurrentLot.HasValue && !object.ReferenceEquals(this.Model.CurrentLot.Value.IsCategoryInherited, null) && this.Model.CurrentLot.Value.IsCategoryInherited.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId;
                    nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentLot.Value.IsCategoryInherited);
                    nodeId.Name = "rdbgLotCategorizationRBGroupP2Gen";
                    this.Model.CurrentLot.Value.IsCategoryInherited.NodeId = nodeId;
                }

                // Passes the LotEdit.UpdateView service action name, which matches the click
                // trigger's action, together with the group.
                this.GetServiceActionConfiguration(new string[] {
                            "LotEdit.UpdateView"
                        }, this._rdbgLotCategorizationRBGroupP2Gen);
            }
        }

        public virtual void InitializeLotInfoLotInfoTableRow5Cell3Element()
        {
            if (object.ReferenceEquals(this._fdsLotInfoTblLotInfoTableTrRow5TdCell3, null))
            {
                // Ends row 5 with a Validation cell that has no child elements built here.
                this._fdsLotInfoTblLotInfoTableTrRow5TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsLotInfo_tblLotInfoTable_trRow5_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._fdsLotInfoTblLotInfoTableTrRow5,
                };
            }
        }
    }
}
