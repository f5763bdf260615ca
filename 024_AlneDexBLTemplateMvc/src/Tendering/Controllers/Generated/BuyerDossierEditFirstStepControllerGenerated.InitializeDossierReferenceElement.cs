namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ActionResults;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Validators;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    public abstract partial class BuyerDossierEditFirstStepControllerGenerated : ProcedureDocumentControllerBaseBase<BuyerDossierEditFirstStepModel>
    {
        public virtual void InitializeDossierReferenceElement()
        {
            // Initialization is idempotent. Once the field is set, later calls return without
            // creating or registering a second text box.
            if ((_txtDossierReference == null))
            {
                // An empty wrapper is shared as both help text and title for the text box.
                StringValueWrapper emptyHelp = new StringValueWrapper("");
                BuyerDossierEditFirstStepControllerGenerated _instance = this;
                // The view element's constructor is called
                MVCViewTextBox _element = new MVCViewTextBox("BusinessLine.Tendering.BuyerDossierEditFirstStep.txtDossierReference");
                // Setting the properties of the object
                _element.Controller = this;
                _element.Id = "txtDossierReference";
                _element.Name = "txtDossierReference";
                // ValueNode is a delegate, so it reads the current Reference node each time it is
                // invoked. Value below is read once, while the element is built.
                _element.ValueNode = delegate() { return Model.CurrentDossier.Value.Reference; };
                // The view element is given its parent (required by some)
                _element.ParentElement = _trDossierReferenceRowTdCell2;
                _element.HelpText = emptyHelp;
                _element.Title = emptyHelp;
                // This is a snapshot taken at initialization. It reads CurrentDossier.Value, which
                // requires the dossier to be present at this point.
                _element.Value = Model.CurrentDossier.Value.Reference;
                // Setting the properties of the object
                _element.MaxLength = 50;
                // The text box renders its value directly rather than another representation of
                // the node.
                _element.ValueMode = RenderValueMode.Value;
                // The new element instance is attached to the controller
                _instance._txtDossierReference = _element;
                // Setting the properties of the object
                _txtDossierReference.AssociatedLabel = _lblDossierReferenceGen;
                // The same rule applies to the reference: an identifier is only set when a dossier
                // is present, the Reference node exists and the node is enabled.
                if ((Model.CurrentDossier.HasValue && (Model.CurrentDossier.Value.Reference != null)))
                {
                    if (Model.CurrentDossier.Value.Reference.IsEnabled)
                    {
                        MVCViewElementNodeIdentifier _identifier = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.Reference);
                        _identifier.Name = "txtDossierReference";
                        _identifier.Label = new StringValueWrapper("Dossier Reference");
                        // The sentence code points at the reference label, not the text box, so
                        // node messages share the label's translation.
                        _identifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.BuyerDossierEditFirstStep.lblDossierReferenceGen");
                        Model.CurrentDossier.Value.Reference.NodeId = _identifier;
                    }
                }
                // The element is registered under the key "DossierReference". Each key is
                // registered once per controller because of the null guard above.
                this.AddViewElementInstance("DossierReference", _txtDossierReference);
            }
        }
        
        public virtual void InitializeDossierReferenceRowCell3Element()
        {
            if ((_trDossierReferenceRowTdCell3 == null))
            {
                BuyerDossierEditFirstStepControllerGenerated _instance = this;
                // The view element's constructor is called
                MVCViewTableCell _element = new MVCViewTableCell();
                // Setting the properties of the object
                _element.Controller = this;
                _element.Id = "trDossierReferenceRow_tdCell3";
                // The third cell only carries the "Validation" CSS class and has no child
                // elements.
                _element.CssClass = "Validation";
                // The view element is given its parent (required by some)
                _element.ParentElement = _trDossierReferenceRow;
                // The new element instance is attached to the controller
                _instance._trDossierReferenceRowTdCell3 = _element;
                this.AddViewElementInstance("DossierReferenceRowCell3", _trDossierReferenceRowTdCell3);
            }
        }
        
        public virtual void InitializeDossierNameRowElement()
        {
            if ((_trDossierNameRow == null))
            {
                BuyerDossierEditFirstStepControllerGenerated _instance = this;
                // The view element's constructor is called
                MVCViewTableRow _element = new MVCViewTableRow();
                // Setting the properties of the object
                _element.Controller = this;
                _element.Id = "trDossierNameRow";
                // Visibility is resolved when the delegate is evaluated, not now. It reads
                // CurrentDossier.Value, so the dossier must be present by then.
                _element.IsVisible = new DelegateValueWrapper<Nullable<bool>>(delegate() { return Model.CurrentDossier.Value.Name.IsVisible; });
                // The view element is given its parent (required by some)
                _element.ParentElement = _tblHeaderTable;
                // The new element instance is attached to the controller
                _instance._trDossierNameRow = _element;
                _trDossierNameRow.Cells = new MVCViewTableCellCollection();
                // Cells are built and added in the order 1, 2, 3, which gives the label, field and
                // validation columns. Cell 1 creates the title label, and the text box in cell 2
                // reads that label for AssociatedLabel, so the label must already exist.
                this.InitializeDossierNameRowCell1Element();
                // Adding the view element to the collection
                _trDossierNameRow.Cells.Add(_trDossierNameRowTdCell1);
                this.InitializeDossierNameRowCell2Element();
                // Adding the view element to the collection
                _trDossierNameRow.Cells.Add(_trDossierNameRowTdCell2);
                this.InitializeDossierNameRowCell3Element();
                // Adding the view element to the collection
                _trDossierNameRow.Cells.Add(_trDossierNameRowTdCell3);
                // The row is registered only after all three cells are attached.
                this.AddViewElementInstance("DossierNameRow", _trDossierNameRow);
            }
        }
        
        public virtual void InitializeDossierNameRowCell1Element()
        {
            if ((_trDossierNameRowTdCell1 == null))
            {
                BuyerDossierEditFirstStepControllerGenerated _instance = this;
                // The view element's constructor is called
                MVCViewTableCell _element = new MVCViewTableCell();
                // Setting the properties of the object
                _element.Controller = this;
                _element.Id = "trDossierNameRow_tdCell1";
                // The "Label" class marks the first column, which holds the title label.
                _element.CssClass = "Label";
                // The view element is given its parent (required by some)
                _element.ParentElement = _trDossierNameRow;
                // The new element instance is attached to the controller
                _instance._trDossierNameRowTdCell1 = _element;
                // The child collection is created before the label is built, so the Add call below
                // has a collection to add to.
                _trDossierNameRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDossierTitleGenElement();
                // Adding the view element to the collection
                _trDossierNameRowTdCell1.ChildElements.Add(_lblDossierTitleGen);
                this.AddViewElementInstance("DossierNameRowCell1", _trDossierNameRowTdCell1);
            }
        }
        
        public virtual void InitializeDossierTitleGenElement()
        {
            if ((_lblDossierTitleGen == null))
            {
                // This is the help text for the element
                StringValueWrapper emptyHelp = new StringValueWrapper("Dossier Title");
                BuyerDossierEditFirstStepControllerGenerated _instance = this;
                // The view element's constructor is called
                MVCViewLabel _element = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierEditFirstStep.lblDossierTitleGen");
                // Setting the properties of the object
                _element.Controller = this;
                _element.Id = "lblDossierTitleGen";
                // The view element is given its parent (required by some)
                _element.ParentElement = _trDossierNameRowTdCell1;
                _element.HelpText = emptyHelp;
                _element.Title = emptyHelp;
                // Text is a plain string wrapper here, so the format branch below applies only if
                // that wrapper is a format wrapper.
                _element.Text = emptyHelp;
                // Setting the properties of the object
                _element.AssociatedElementId = "txtDossierName";
                // The new element instance is attached to the controller
                _instance._lblDossierTitleGen = _element;
                // Only a label whose text is a format wrapper gets format values attached. Each
                // value is sent to the client as a Key/Value pair, and an unset value is sent as
                // an empty string, never as null.
                if ((_lblDossierTitleGen.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> _sentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper _format = (_lblDossierTitleGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> _value in _format.Values)
                    {
                        _sentenceValues.Add(new {Key = string.Empty, Value = _value.HasValue ? _value.Value : string.Empty});
                    }
                    // The serialized list is stored in the data-sentencevalues attribute, so
                    // client-side translation can refill the placeholders in the same order as the
                    // format's Values.
                    _lblDossierTitleGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }
                this.AddViewElementInstance("DossierTitleGen", _lblDossierTitleGen);
            }
        }
        
        public virtual void InitializeDossierNameRowCell2Element()
        {
            if ((_trDossierNameRowTdCell2 == null))
            {
                BuyerDossierEditFirstStepControllerGenerated _instance = this;
                // The view element's constructor is called
                MVCViewTableCell _element = new MVCViewTableCell();
                // Setting the properties of the object
                _element.Controller = this;
                _element.Id = "trDossierNameRow_tdCell2";
                // The "Field" class marks the second column, which holds the title input.
                _element.CssClass = "Field";
                // The view element is given its parent (required by some)
                _element.ParentElement = _trDossierNameRow;
                // The new element instance is attached to the controller
                _instance._trDossierNameRowTdCell2 = _element;
                // The child collection is created before the text box is added.
                _trDossierNameRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDossierNameElement();
                // Adding the view element to the collection
                _trDossierNameRowTdCell2.ChildElements.Add(_txtDossierName);
                this.AddViewElementInstance("DossierNameRowCell2", _trDossierNameRowTdCell2);
            }
        }
        
        public virtual void InitializeDossierNameElement()
        {
            if ((_txtDossierName == null))
            {
                // Help text and title both use the same empty wrapper instance.
                StringValueWrapper emptyHelp = new StringValueWrapper("");
                BuyerDossierEditFirstStepControllerGenerated _instance = this;
                // The view element's constructor is called
                MVCViewTextBox _element = new MVCViewTextBox("BusinessLine.Tendering.BuyerDossierEditFirstStep.txtDossierName");
                // Setting the properties of the object
                _element.Controller = this;
                _element.Id = "txtDossierName";
                _element.Name = "txtDossierName";
                // The node is read lazily on every call. The Value set below is fixed when the
                // element is built.
                _element.ValueNode = delegate() { return Model.CurrentDossier.Value.Name; };
                // The view element is given its parent (required by some)
                _element.ParentElement = _trDossierNameRowTdCell2;
                _element.HelpText = emptyHelp;
                _element.Title = emptyHelp;
                _element.Value = Model.CurrentDossier.Value.Name;
                // Setting the properties of the object
                _element.MaxLength = 200;
                // The title text box renders its value the same way as the reference text box.
                _element.ValueMode = RenderValueMode.Value;
                // The new element instance is attached to the controller
                _instance._txtDossierName = _element;
                // Setting the properties of the object
                _txtDossierName.AssociatedLabel = _lblDossierTitleGen;
                // An identifier is only created when a dossier is present, the Name node is
                // non-null and the node is enabled. Disabled or absent nodes keep any NodeId they
                // already had.
                if ((Model.CurrentDossier.HasValue && (Model.CurrentDossier.Value.Name != null)))
                {
                    if (Model.CurrentDossier.Value.Name.IsEnabled)
                    {
                        MVCViewElementNodeIdentifier _identifier = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.Name);
                        _identifier.Name = "txtDossierName";
                        // The identifier reuses the title label's sentence code, so messages about
                        // this node are translated with the label's key.
                        _identifier.Label = new StringValueWrapper("Dossier Title");
                        _identifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.BuyerDossierEditFirstStep.lblDossierTitleGen");
                        Model.CurrentDossier.Value.Name.NodeId = _identifier;
                    }
                }
                this.AddViewElementInstance("DossierName", _txtDossierName);
            }
        }
        
        public virtual void InitializeDossierNameRowCell3Element()
        {
            if ((_trDossierNameRowTdCell3 == null))
            {
                BuyerDossierEditFirstStepControllerGenerated _instance = this;
                // The view element's constructor is called
                MVCViewTableCell _element = new MVCViewTableCell();
                // Setting the properties of the object
                _element.Controller = this;
                _element.Id = "trDossierNameRow_tdCell3";
                // The validation cell is left empty here, and only its class marks its role.
                _element.CssClass = "Validation";
                // The view element is given its parent (required by some)
                _element.ParentElement = _trDossierNameRow;
                // The new element instance is attached to the controller
                _instance._trDossierNameRowTdCell3 = _element;
                this.AddViewElementInstance("DossierNameRowCell3", _trDossierNameRowTdCell3);
            }
        }
        
        public virtual void InitializeDescriptionRowElement()
        {
            if ((_trDescriptionRow == null))
            {
                BuyerDossierEditFirstStepControllerGenerated _instance = this;
                // The view element's constructor is called
                MVCViewTableRow _element = new MVCViewTableRow();
                // Setting the properties of the object
                _element.Controller = this;
                _element.Id = "trDescriptionRow";
                // As with the name row, the description row's visibility follows the Description
                // node each time it is evaluated.
                _element.IsVisible = new DelegateValueWrapper<Nullable<bool>>(delegate() { return Model.CurrentDossier.Value.Description.IsVisible; });
                // The view element is given its parent (required by some)
                _element.ParentElement = _tblHeaderTable;
                // The new element instance is attached to the controller
                _instance._trDescriptionRow = _element;
                // Same build order as the name row: the row field is assigned first, then its
                // cells are built and added in column order.
                _trDescriptionRow.Cells = new MVCViewTableCellCollection();
                this.InitializeDescriptionRowCell1Element();
                // Adding the view element to the collection
                _trDescriptionRow.Cells.Add(_trDescriptionRowTdCell1);
                this.InitializeDescriptionRowCell2Element();
                // Adding the view element to the collection
                _trDescriptionRow.Cells.Add(_trDescriptionRowTdCell2);
                this.InitializeDescriptionRowCell3Element();
                // Adding the view element to the collection
                _trDescriptionRow.Cells.Add(_trDescriptionRowTdCell3);
                // The description row is registered after its three cells are attached.
                this.AddViewElementInstance("DescriptionRow", _trDescriptionRow);
            }
        }
    }
}
