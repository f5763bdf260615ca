/*
 * Builds part of a form's view-element tree: the contract-type dropdown with its change trigger, a
 * validation cell beside it, and a justification row holding a label cell and a field cell. Every
 * initializer is lazy: it builds its element only while the backing field is null, stores it in
 * that field and registers it by key through AddViewElementInstance, so repeated calls reuse the
 * same instance. Row and cell initializers create their child collection, call each child's
 * initializer and then add the child's field, so a child always exists before it is added.
 * Children read their parent from a field at build time, so the parent must be assigned before its
 * child initializers run.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Represents controller 'ChangeObjectClassificationForAmendmentSupportController'..
    /// </summary>
    public abstract partial class ChangeObjectClassificationForAmendmentSupportControllerGenerated : global::AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        
        /// <summary>
        /// Initializes view element 'TypeOfContractSelect'.
        /// </summary>
        public virtual void InitializeTypeOfContractSelectElement()
        {
            // The null check makes this method idempotent: the second and later calls do nothing
            // and keep the first instance, including its trigger and item creator.
            if ((this._selTypeOfContractSelect == null))
            {
                // One empty wrapper is shared by HelpText and Title, so the select shows no help
                // or tooltip text of its own.
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextWrapper = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // The cast to the concrete controller throws InvalidCastException if this instance
                // is some other subclass; the field is assigned through this typed reference.
                global::AlneDex.BLTemplate.Mvc.Tendering.Controllers.ChangeObjectClassificationForAmendmentSupportController @this = ((global::AlneDex.BLTemplate.Mvc.Tendering.Controllers.ChangeObjectClassificationForAmendmentSupportController)(this));
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect controlTemp = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("BusinessLine.Tendering.ChangeObjectClassificationForAmendment.selTypeOfContractSelect");
                controlTemp.Controller = this;
                // Id and Name are the same string, so the posted form field name and the element
                // id match.
                controlTemp.Id = "selTypeOfContractSelect";
                controlTemp.Name = "selTypeOfContractSelect";
                // ValueNode is a lambda, so the model node is looked up whenever the element
                // evaluates it, not once here.
                controlTemp.ValueNode = () => this.Model.CurrentAmendment.Value.TypeOfContractCode;
                // IsEnabled is a bool copied at construction, unlike ValueNode, so later changes
                // to the node's IsEnabled do not reach this select. This line dereferences
                // CurrentAmendment.Value directly, without the HasValue check used further down.
                controlTemp.IsEnabled = this.Model.CurrentAmendment.Value.TypeOfContractCode.IsEnabled;
                // Takes whatever the parent cell field holds right now, so the cell that contains
                // this select should be built first for the link to be set.
                controlTemp.ParentElement = this._trRowTypeOfContractTdCell2;
                controlTemp.HelpText = helpTextWrapper;
                controlTemp.Title = helpTextWrapper;
                controlTemp.LoadMSDropdownScript = false;
                controlTemp.DropDownOrientation = global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Auto;
                // The item creator makes one option per entry in Model.ContractTypes, with
                // Description as text and UniqueIdentifier as value. An option is selected only
                // when the amendment's TypeOfContractCode has a value equal to that item's
                // identifier value; for example, a code equal to the second item's identifier
                // selects only that option, and a code with no value selects none.
                controlTemp.ItemCreator = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCollectionCreator<global::AlneDex.Mvc.Community.SupportData.Models.TypeOfContractItemModelValueNode, global::AlneDex.Mvc.Community.SupportData.Models.TypeOfContractItemModel>(this.Model.ContractTypes, new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCreator<global::AlneDex.Mvc.Community.SupportData.Models.TypeOfContractItemModelValueNode, global::AlneDex.Mvc.Community.SupportData.Models.TypeOfContractItemModel>(((item) => 
                    {
                        return new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption(null) {
                                Text = item.Value.Description,
                                Value = item.Value.UniqueIdentifier,
                                Selected = (this.Model.CurrentAmendment.Value.TypeOfContractCode.HasValue && this.Model.CurrentAmendment.Value.TypeOfContractCode.Value.Equals(item.Value.UniqueIdentifier.Value))};
                    })));
                // The field is assigned before the label, trigger and NodeId steps, since those
                // steps and the trigger's argument lambda all go through the field.
                @this._selTypeOfContractSelect = controlTemp;
                // The label field is used as it stands, so the label should be initialized first
                // or AssociatedLabel is left null.
                this._selTypeOfContractSelect.AssociatedLabel = this._lblTypeOfContractGen;
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger trigger;
                // On change, this trigger calls the ChangeTypeOfContract action of this controller
                // and area through an AJAX GET and blocks the form while the request runs.
                trigger = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                trigger.AreaName = AREA_NAME;
                trigger.ControllerName = CONTROLLER_NAME;
                trigger.ActionName = "ChangeTypeOfContract";
                trigger.UseAjax = true;
                trigger.BlockForm = true;
                trigger.Method = global::System.Web.Mvc.HttpVerbs.Get;
                // The one argument, typeOfContractSelected, takes its value from the select
                // element itself. That element is resolved through a lambda when the trigger
                // fires, and its value is URI-encoded before it goes into the GET request.
                trigger.Arguments = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                Name = "typeOfContractSelected",
                                Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                    Element = () => this._selTypeOfContractSelect,
                                    AddEncodeUri = true}}});
                // The trigger is added to the OnChange list, not put in place of it, so triggers
                // added elsewhere also run.
                this._selTypeOfContractSelect.OnChange.Add(trigger);
                // A NodeId is attached only when an amendment exists, its contract-type node is
                // not null and that node is enabled; a disabled or missing node gets no
                // identifier.
                if ((this.Model.CurrentAmendment.HasValue && (!object.ReferenceEquals(this.Model.CurrentAmendment.Value.TypeOfContractCode, null) && this.Model.CurrentAmendment.Value.TypeOfContractCode.IsEnabled)))
                {
                    // The identifier links the model node to this select by name and gives it the
                    // display label and the label's sentence code, not the select's own key.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.TypeOfContractCode);
                    nodeIdentifier.Name = "selTypeOfContractSelect";
                    nodeIdentifier.Label = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Type of Contract");
                    nodeIdentifier.SentenceCode = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessLine.Tendering.ChangeObjectClassificationForAmendment.lblTypeOfContractGen");
                    this.Model.CurrentAmendment.Value.TypeOfContractCode.NodeId = nodeIdentifier;
                }
                this.GetServiceActionConfiguration(new string[] {
                            "ChangeObjectClassificationForAmendmentSupport.ChangeTypeOfContract"}, this._selTypeOfContractSelect);
                // Registration comes last, so the element is registered only once it is fully
                // configured.
                this.AddViewElementInstance("TypeOfContractSelect", this._selTypeOfContractSelect);
            }
        }
        
        /// <summary>
        /// Initializes view element 'RowTypeOfContractCell3'.
        /// </summary>
        public virtual void InitializeRowTypeOfContractCell3Element()
        {
            // Builds the third cell of the contract-type row, with CssClass Validation and no
            // child elements of its own.
            if ((this._trRowTypeOfContractTdCell3 == null))
            {
                global::AlneDex.BLTemplate.Mvc.Tendering.Controllers.ChangeObjectClassificationForAmendmentSupportController @this = ((global::AlneDex.BLTemplate.Mvc.Tendering.Controllers.ChangeObjectClassificationForAmendmentSupportController)(this));
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell controlTemp = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                controlTemp.Controller = this;
                controlTemp.Id = "trRowTypeOfContract_tdCell3";
                controlTemp.CssClass = "Validation";
                // The parent row is read from its field at this point, so the row should already
                // have been built.
                controlTemp.ParentElement = this._trRowTypeOfContract;
                @this._trRowTypeOfContractTdCell3 = controlTemp;
                this.AddViewElementInstance("RowTypeOfContractCell3", this._trRowTypeOfContractTdCell3);
            }
        }
        
        /// <summary>
        /// Initializes view element 'RowJustificationTypeOfContract'.
        /// </summary>
        public virtual void InitializeRowJustificationTypeOfContractElement()
        {
            // Builds the justification row and its two cells, in the order label cell and then
            // field cell.
            if ((this._trRowJustificationTypeOfContract == null))
            {
                global::AlneDex.BLTemplate.Mvc.Tendering.Controllers.ChangeObjectClassificationForAmendmentSupportController @this = ((global::AlneDex.BLTemplate.Mvc.Tendering.Controllers.ChangeObjectClassificationForAmendmentSupportController)(this));
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow controlTemp = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                controlTemp.Controller = this;
                controlTemp.Id = "trRowJustificationTypeOfContract";
                // The visibility delegate runs each time it is evaluated. The row shows only when
                // the justification node is visible and a contract type has been chosen, so a
                // visible node with no selected type keeps the row hidden.
                controlTemp.IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => ((bool)(this.Model.CurrentAmendment.Value.JustificationTypeOfContractCode.IsVisible && this.Model.CurrentAmendment.Value.TypeOfContractCode.HasValue)));
                // The row's parent is the object-classification table field, read once at build
                // time.
                controlTemp.ParentElement = this._fdsObjectClassificationAmendmentTblObjectClassificationTable;
                // The row field is set before the cells are built, because each cell initializer
                // reads it as its ParentElement.
                @this._trRowJustificationTypeOfContract = controlTemp;
                // The collection must exist before the Add calls below; cells are added in the
                // order their initializers are called.
                this._trRowJustificationTypeOfContract.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeRowJustificationTypeOfContractCell1Element();
                // The cell is added from its field after its initializer has run; if the field was
                // already set, the existing instance is added.
                this._trRowJustificationTypeOfContract.Cells.Add(this._trRowJustificationTypeOfContractTdCell1);
                this.InitializeRowJustificationTypeOfContractCell2Element();
                this._trRowJustificationTypeOfContract.Cells.Add(this._trRowJustificationTypeOfContractTdCell2);
                this.AddViewElementInstance("RowJustificationTypeOfContract", this._trRowJustificationTypeOfContract);
            }
        }
        
        /// <summary>
        /// Initializes view element 'RowJustificationTypeOfContractCell1'.
        /// </summary>
        public virtual void InitializeRowJustificationTypeOfContractCell1Element()
        {
            // Builds the label cell of the justification row, with CssClass Label.
            if ((this._trRowJustificationTypeOfContractTdCell1 == null))
            {
                global::AlneDex.BLTemplate.Mvc.Tendering.Controllers.ChangeObjectClassificationForAmendmentSupportController @this = ((global::AlneDex.BLTemplate.Mvc.Tendering.Controllers.ChangeObjectClassificationForAmendmentSupportController)(this));
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell controlTemp = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                controlTemp.Controller = this;
                controlTemp.Id = "trRowJustificationTypeOfContract_tdCell1";
                controlTemp.CssClass = "Label";
                controlTemp.ParentElement = this._trRowJustificationTypeOfContract;
                @this._trRowJustificationTypeOfContractTdCell1 = controlTemp;
                // The child collection is created before the label initializer, which reads this
                // cell's field as its parent.
                this._trRowJustificationTypeOfContractTdCell1.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeJustificationTypeOfContractGenElement();
                this._trRowJustificationTypeOfContractTdCell1.ChildElements.Add(this._lblJustificationTypeOfContractGen);
                this.AddViewElementInstance("RowJustificationTypeOfContractCell1", this._trRowJustificationTypeOfContractTdCell1);
            }
        }
        
        /// <summary>
        /// Initializes view element 'JustificationTypeOfContractGen'.
        /// </summary>
        public virtual void InitializeJustificationTypeOfContractGenElement()
        {
            if ((this._lblJustificationTypeOfContractGen == null))
            {
                // The same English text wrapper is used for help text, title and label text.
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextWrapper = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Justification type of contract");
                global::AlneDex.BLTemplate.Mvc.Tendering.Controllers.ChangeObjectClassificationForAmendmentSupportController @this = ((global::AlneDex.BLTemplate.Mvc.Tendering.Controllers.ChangeObjectClassificationForAmendmentSupportController)(this));
                // The constructor argument is the same sentence key used for the contract-type
                // NodeId's pattern, here for the justification label.
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel controlTemp = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ChangeObjectClassificationForAmendment.lblJustificationTypeOfContractGen");
                controlTemp.Controller = this;
                controlTemp.Id = "lblJustificationTypeOfContractGen";
                controlTemp.ParentElement = this._trRowJustificationTypeOfContractTdCell1;
                controlTemp.HelpText = helpTextWrapper;
                controlTemp.Title = helpTextWrapper;
                controlTemp.Text = helpTextWrapper;
                @this._lblJustificationTypeOfContractGen = controlTemp;
                // The branch runs only when the label text is a format wrapper; it then exposes
                // the format's values to the client.
                if ((this._lblJustificationTypeOfContractGen.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> attributeValues = new System.Collections.Generic.List<object>();
                    global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatSentence = (this._lblJustificationTypeOfContractGen.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    // Each format value becomes an object with an empty sentence code and its
                    // label, and a value without a result gives an empty label, so the list keeps
                    // one entry per format value in order.
                    foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValue in stringFormatSentence.Values)
                    {
                        attributeValues.Add(new {
                                    ValueSentenceCode = string.Empty,
                                    ValueLabel = @sentenceValue.HasValue ? sentenceValue.Value : string.Empty});
                    }
                    // The list is serialized as JSON into the data-sentencevalues attribute of the
                    // rendered label.
                    this._lblJustificationTypeOfContractGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValues);
                }
                this.AddViewElementInstance("JustificationTypeOfContractGen", this._lblJustificationTypeOfContractGen);
            }
        }
        
        /// <summary>
        /// Initializes view element 'RowJustificationTypeOfContractCell2'.
        /// </summary>
        public virtual void InitializeRowJustificationTypeOfContractCell2Element()
        {
            // Builds the field cell of the justification row, with CssClass Field, holding the
            // justification select.
            if ((this._trRowJustificationTypeOfContractTdCell2 == null))
            {
                global::AlneDex.BLTemplate.Mvc.Tendering.Controllers.ChangeObjectClassificationForAmendmentSupportController @this = ((global::AlneDex.BLTemplate.Mvc.Tendering.Controllers.ChangeObjectClassificationForAmendmentSupportController)(this));
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell controlTemp = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                controlTemp.Controller = this;
                controlTemp.Id = "trRowJustificationTypeOfContract_tdCell2";
                controlTemp.CssClass = "Field";
                controlTemp.ParentElement = this._trRowJustificationTypeOfContract;
                @this._trRowJustificationTypeOfContractTdCell2 = controlTemp;
                // The child collection is created before the select initializer runs, and the
                // select is added from its field only after that initializer has run.
                this._trRowJustificationTypeOfContractTdCell2.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeJustificationTypeOfContractSelectedElement();
                this._trRowJustificationTypeOfContractTdCell2.ChildElements.Add(this._selJustificationTypeOfContractSelected);
                this.AddViewElementInstance("RowJustificationTypeOfContractCell2", this._trRowJustificationTypeOfContractTdCell2);
            }
        }
    }
}
